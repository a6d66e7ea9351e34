/*
 * Handles the buttons and grid events of the quotation edit form. Most handlers read the focused
 * row of one of two SKU grids (grvSkuList or SkuView2) together with the quotation header row
 * drwCurrentQuotation. They then do one of three things: copy values into the focused row, build a
 * semicolon-separated key=value parameter string for NavigateForm, or create schedule rows.
 * PriceTermChanged reconfigures the cost editors and the price and amount columns for the row's
 * price term. The AutoPrice and QtSku_ColumnChangedEnable flags are cleared before bulk row
 * changes and set again afterwards, so other handlers sharing these flags see them off only during
 * those changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Product.Client;
using PrivoVik.Product.Common;
using PrivoVik.Quotation.Common;

namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// 报价单修改的摘要说明。
    /// </summary>
    public partial class FrmQuotationEdit : frmBase
    {
        /// <summary>
        /// Copies the dimension and measure values of the row chosen in frmSelectSpecModel onto the
        /// focused grvSkuList row. Every column maps by the same name except the source "pcs",
        /// which goes to "pc_quantity". Each assignment is a separate DataRow write, so the table's
        /// column-change events fire once per column, nine times in all.
        /// </summary>
        void btnSpecModel_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so the dialog is not opened and
            // nothing is written.
            if (grvSkuList.FocusedRowHandle < 0)
                return;
            if (frmSelectSpecModel.ShowDialog() == DialogResult.OK)
            {
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length"] = frmSelectSpecModel.SelectedRow["length"];
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["width"] = frmSelectSpecModel.SelectedRow["width"];
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["height"] = frmSelectSpecModel.SelectedRow["height"];
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"] = frmSelectSpecModel.SelectedRow["pcs"];
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length_total"] = frmSelectSpecModel.SelectedRow["length_total"];
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["cai"] = frmSelectSpecModel.SelectedRow["cai"];
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["area"] = frmSelectSpecModel.SelectedRow["area"];
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["volume"] = frmSelectSpecModel.SelectedRow["volume"];
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["size_uom"] = frmSelectSpecModel.SelectedRow["size_uom"];
            }

        }

        /// <summary>
        /// Sets up the cost spin editors and the SKU grid price columns from the row's price_term.
        /// Only the exact strings "CNF", "FOB" and "FOB AND CNF" get their own layouts; any other
        /// non-empty term gets generic captions. Price captions carry the currency in parentheses,
        /// but amount captions do not. For example, currency "USD" gives cc "(USD)", so the
        /// captions become "FOB单价(USD)" and "FOB金额".
        /// </summary>
        void PriceTermChanged(DataRow e)
        {
            // If anything throws, for example a column name that is not found in
            // grvSkuList.Columns, the method stops at that point with no message. Settings applied
            // before that point stay in effect.
            try
            {
                if (IsEmpty)
                {
                    return;
                }
                // When currency is blank, cc stays empty and the price captions get no
                // parentheses.
                string cc = "";
                if (!string.IsNullOrEmpty(e["currency"].ToString()))
                {
                    cc = "(" + e["currency"].ToString() + ")";
                }
                // An empty price term leaves the current layout and editors untouched and skips
                // EndEdit on the row.
                if (string.IsNullOrEmpty(e["price_term"].ToString()))
                {
                    return;
                }
                else
                {
                    // The comparison is exact and case-sensitive, so a value such as "fob" falls
                    // through to the generic branch.
                    if (e["price_term"].ToString() == "CNF")
                    {
                        // In CNF mode the ocean shipping editor is enabled and the domestic
                        // transport editor (spnFOBYT) is disabled; FOB mode reverses these two.
                        spnWorkCharge.Enabled = true;//厂费
                        spnOceanShipping.Enabled = true;//海运
                        spnFOBYT.Enabled = false;//国内运输
                        spnProfit.Enabled = true;//利润
                        spnFreightHeft.Enabled = true;//工人搬运费
                        spnDensity.Enabled = true;//密度

                        // Every recognised branch resets all eight captions, so switching between
                        // terms or currencies never leaves an old currency suffix on a hidden
                        // column.
                        gridColumn12.Caption = "FOB单价" + cc;
                        gridColumn14.Caption = "FOB金额";
                        colPrice.Caption = "FOB单价" + cc;
                        colAmount.Caption = "FOB金额";
                        gridColumn01.Caption = "CNF单价" + cc;
                        gridColumn02.Caption = "CNF金额";
                        gridColumn72.Caption = "CNF单价" + cc;
                        gridColumn71.Caption = "CNF金额";
                        // CNF layout: colPrice/colAmount and gridColumn12/14 are hidden, while
                        // gridColumn72/71 and gridColumn01/02 are shown.
                        colPrice.Visible = false;
                        colAmount.Visible = false;
                        gridColumn72.Visible = true;
                        gridColumn71.Visible = true;
                        gridColumn12.Visible = false;
                        gridColumn14.Visible = false;
                        // The CNF pair is placed directly after main_uom. For example, if main_uom
                        // is at visible index 5, gridColumn01 goes to 6 and gridColumn02 to 7.
                        gridColumn01.VisibleIndex = grvSkuList.Columns["main_uom"].VisibleIndex + 1;
                        gridColumn01.Width = 90;
                        gridColumn01.Visible = true;
                        gridColumn02.VisibleIndex = grvSkuList.Columns["main_uom"].VisibleIndex + 2;
                        gridColumn02.Width = 90;
                        gridColumn02.Visible = true;
                        grvSkuList.Columns["OceanShipping"].Width = 95;
                        grvSkuList.Columns["OceanShipping"].Visible = true;
                        grvSkuList.Columns["WorkCharge"].Width = 95;
                        grvSkuList.Columns["WorkCharge"].Visible = true;
                        // The FOBYT column is hidden here, which matches the disabled spnFOBYT
                        // editor above.
                        grvSkuList.Columns["FOBYT"].Visible = false;

                        // In this branch each column's ShowInCustomizationForm flag matches its
                        // visibility, so hidden columns do not appear in the grid's customization
                        // form.
                        colPrice.OptionsColumn.ShowInCustomizationForm = false;
                        colAmount.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn72.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn71.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn12.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn14.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn01.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn02.OptionsColumn.ShowInCustomizationForm = true;
                        grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = true;
                        grvSkuList.Columns["WorkCharge"].OptionsColumn.ShowInCustomizationForm = true;
                        grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = false;
                    }
                    else if (e["price_term"].ToString() == "FOB")
                    {
                        // FOB mode: ocean shipping is disabled, domestic transport is enabled, and
                        // the other four editors stay enabled.
                        spnWorkCharge.Enabled = true;//厂费
                        spnOceanShipping.Enabled = false;//海运
                        spnFOBYT.Enabled = true;//国内运输
                        spnProfit.Enabled = true;//利润
                        spnFreightHeft.Enabled = true;//工人搬运费
                        spnDensity.Enabled = true;//密度

                        gridColumn12.Caption = "FOB单价" + cc;
                        gridColumn14.Caption = "FOB金额";
                        colPrice.Caption = "FOB单价" + cc;
                        colAmount.Caption = "FOB金额";
                        gridColumn01.Caption = "CNF单价" + cc;
                        gridColumn02.Caption = "CNF金额";
                        gridColumn72.Caption = "CNF单价" + cc;
                        gridColumn71.Caption = "CNF金额";
                        colPrice.Visible = true;
                        colAmount.Visible = true;
                        gridColumn72.Visible = false;
                        gridColumn71.Visible = false;
                        // The FOB price and amount pair goes directly after main_uom, and the CNF
                        // columns gridColumn01/02 are hidden.
                        gridColumn12.VisibleIndex = grvSkuList.Columns["main_uom"].VisibleIndex + 1;
                        gridColumn12.Visible = true;
                        gridColumn14.VisibleIndex = grvSkuList.Columns["main_uom"].VisibleIndex + 2;
                        gridColumn14.Visible = true;
                        gridColumn01.Visible = false;
                        gridColumn02.Visible = false;
                        grvSkuList.Columns["OceanShipping"].Visible = false;
                        grvSkuList.Columns["WorkCharge"].Visible = true;
                        // FOBYT is placed right after the freight column. For example, if freight
                        // is at index 10, FOBYT moves to 11.
                        grvSkuList.Columns["FOBYT"].VisibleIndex = grvSkuList.Columns["freight"].VisibleIndex + 1;
                        grvSkuList.Columns["FOBYT"].Visible = true;

                        colPrice.OptionsColumn.ShowInCustomizationForm = true;
                        colAmount.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn72.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn71.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn12.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn14.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn01.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn02.OptionsColumn.ShowInCustomizationForm = false;
                        grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = false;
                        // WorkCharge stays visible in FOB mode but is kept out of the
                        // customization form. Once a user hides it, it cannot be brought back from
                        // that form while this layout is active.
                        grvSkuList.Columns["WorkCharge"].OptionsColumn.ShowInCustomizationForm = false;
                        grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = true;
                    }
                    else if (e["price_term"].ToString() == "FOB AND CNF")
                    {
                        // The combined term enables all six cost editors and shows both the FOB
                        // and the CNF columns.
                        spnWorkCharge.Enabled = true;//厂费
                        spnOceanShipping.Enabled = true;//海运
                        spnFOBYT.Enabled = true;//国内运输
                        spnProfit.Enabled = true;//利润
                        spnFreightHeft.Enabled = true;//工人搬运费
                        spnDensity.Enabled = true;//密度

                        gridColumn12.Caption = "FOB单价" + cc;
                        gridColumn14.Caption = "FOB金额";
                        colPrice.Caption = "FOB单价" + cc;
                        colAmount.Caption = "FOB金额";
                        gridColumn01.Caption = "CNF单价" + cc;
                        gridColumn02.Caption = "CNF金额";
                        gridColumn72.Caption = "CNF单价" + cc;
                        gridColumn71.Caption = "CNF金额";
                        colPrice.Visible = true;
                        colAmount.Visible = true;
                        gridColumn72.Visible = true;
                        gridColumn71.Visible = true;
                        // Four columns follow main_uom in the order FOB price, FOB amount, CNF
                        // price, CNF amount. With main_uom at 5, that gives 6, 7, 8 and 9.
                        // colPrice/colAmount and gridColumn72/71 are shown, but their positions
                        // are not set here.
                        gridColumn12.VisibleIndex = grvSkuList.Columns["main_uom"].VisibleIndex + 1;
                        gridColumn12.Visible = true;
                        gridColumn14.VisibleIndex = grvSkuList.Columns["main_uom"].VisibleIndex + 2;
                        gridColumn14.Visible = true;
                        gridColumn01.VisibleIndex = grvSkuList.Columns["main_uom"].VisibleIndex + 3;
                        gridColumn01.Width = 90;
                        gridColumn01.Visible = true;
                        gridColumn02.VisibleIndex = grvSkuList.Columns["main_uom"].VisibleIndex + 4;
                        gridColumn02.Width = 90;
                        gridColumn02.Visible = true;
                        // Widths of 90 and 95 are set only in the branches that show these
                        // columns.
                        grvSkuList.Columns["OceanShipping"].Width = 95;
                        grvSkuList.Columns["OceanShipping"].Visible = true;
                        grvSkuList.Columns["WorkCharge"].Width = 95;
                        grvSkuList.Columns["WorkCharge"].Visible = true;
                        grvSkuList.Columns["FOBYT"].VisibleIndex = grvSkuList.Columns["freight"].VisibleIndex + 1;
                        grvSkuList.Columns["FOBYT"].Visible = true;

                        colPrice.OptionsColumn.ShowInCustomizationForm = true;
                        colAmount.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn72.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn71.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn12.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn14.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn01.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn02.OptionsColumn.ShowInCustomizationForm = true;
                        grvSkuList.Columns["OceanShipping"].OptionsColumn.ShowInCustomizationForm = true;
                        grvSkuList.Columns["WorkCharge"].OptionsColumn.ShowInCustomizationForm = true;
                        grvSkuList.Columns["FOBYT"].OptionsColumn.ShowInCustomizationForm = true;
                    }
                    else
                    {
                        // An unrecognised term gets plain captions and only the FOB-side columns
                        // are shown. The spin editors and the OceanShipping, WorkCharge and FOBYT
                        // columns are not touched, so they keep whatever the previous term set.
                        gridColumn12.Caption = "单价" + cc;
                        gridColumn14.Caption = "金额";
                        colPrice.Caption = "单价" + cc;
                        colAmount.Caption = "金额";
                        gridColumn72.Visible = false;
                        gridColumn71.Visible = false;
                        gridColumn01.Visible = false;
                        gridColumn02.Visible = false;
                        colPrice.Visible = true;
                        colAmount.Visible = true;
                        gridColumn12.Visible = true;
                        gridColumn14.Visible = true;
                        gridColumn72.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn71.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn01.OptionsColumn.ShowInCustomizationForm = false;
                        gridColumn02.OptionsColumn.ShowInCustomizationForm = false;
                        colPrice.OptionsColumn.ShowInCustomizationForm = true;
                        colAmount.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn12.OptionsColumn.ShowInCustomizationForm = true;
                        gridColumn14.OptionsColumn.ShowInCustomizationForm = true;
                    }
                }
                // Commits any pending edit on the passed row. This is reached only for a non-empty
                // price term when nothing threw.
                e.EndEdit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the focused SKU row changes, this refreshes the SKU info popup and narrows dvList
        /// to the rows that belong to the new selection.
        /// </summary>
        void grvSku_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The popup is refreshed only if it is already visible; it is never opened here. The
            // null check skips handles that have no data row.
            if (SkuMiniInfoForm.GetForm().Visible && SkuView2.GetDataRow(e.FocusedRowHandle) != null)
            {
                string skuid = SkuView2.GetDataRow(e.FocusedRowHandle)["sku_id"].ToString();
                SkuMiniInfoForm.GetForm().ShowInfo(skuid);
            }
            // With no focused data row, the dvList filter and GenIndex are left as they were.
            if (SkuView2.FocusedRowHandle < 0)
                return;
            // In project mode, dvList keeps only type 'S' rows whose project_id equals the focused
            // row's qt_sku_id. For example, a qt_sku_id of "A1" gives "project_type='S' and
            // project_id='A1'". Otherwise every type 'S' row is shown.
            if (IsProject)
            {
                if (SkuView2.FocusedRowHandle < 0)
                {
                    dvList.RowFilter = "1<>1";
                }
                else
                {
                    dvList.RowFilter = "project_type='S' and project_id='" + SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["qt_sku_id"].ToString() + "'";
                }
            }
            else
            {
                dvList.RowFilter = "project_type='S'";
            }
            // GenIndex runs only after a filter has been applied for a focused data row.
            GenIndex();
        }

        /// <summary>
        /// Before the linkman lookup is used, this limits it to the contacts of the selected
        /// customer.
        /// </summary>
        private void lueLinkman_Enter(object sender, EventArgs e)
        {
            // With no customer selected, the lookup's table name is cleared and the method
            // returns. RemoteFilters keeps whatever the last entry set.
            if (lueCust.KeyValue == null || lueCust.KeyValue == "")
            {
                lueLinkman.CodeTableName = "";
                return;
            }
            else
            {
                lueLinkman.CodeTableName = "crm_linkman";
            }

            // A new filter group is built on each entry, so the filter always matches the customer
            // selected at that moment.
            CXmlFilterGroup xmlFilterGroup = new CXmlFilterGroup();
            xmlFilterGroup.Filters.Add(new CXmlFilter("cust_id", lueCust.KeyValue));
            lueLinkman.RemoteFilters = xmlFilterGroup;

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintData();
        }


        /// <summary>
        /// Opens the price calculator with the RMB rate and writes its result into the focused
        /// SkuView2 row. QtSku_ColumnChangedEnable is off while the two cells are set, so handlers
        /// that check this flag skip these writes.
        /// </summary>
        private void rpiBteTool_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            QtSku_ColumnChangedEnable = false;
            frmCalculatePrice.CalCulatePrice(0, spnRateToRMB.Value);
            if (frmCalculatePrice.DialogResult == DialogResult.OK)
            {
                DataRow drw = SkuView2.GetDataRow(SkuView2.FocusedRowHandle);
                // The price is rounded to three decimals and the amount is that rounded price
                // times quantity. For example, 12.34567 becomes 12.346, and with a quantity of 10
                // the amount is 123.460.
                SkuView2.SetRowCellValue(SkuView2.FocusedRowHandle, colPrice, Math.Round(frmCalculatePrice.Price, 3));
                // When quantity is empty the amount cell is left unchanged. The cast assumes the
                // quantity column holds a decimal.
                if (!string.IsNullOrEmpty(drw["quantity"].ToString()))
                {
                    SkuView2.SetRowCellValue(SkuView2.FocusedRowHandle, colAmount, Math.Round(frmCalculatePrice.Price, 3) * (decimal)drw["quantity"]);
                }
            }
            QtSku_ColumnChangedEnable = true;
        }

        private void btnShowSkuInfo_Click(object sender, EventArgs e)
        {
        }

        private void btnSchedule_Click(object sender, EventArgs e)
        {
            // Opens the related schedule form for the quotation header row currently loaded.
            frmRelateSchedule.ShowForm(drwCurrentQuotation);
        }

        private void btnautoyw_Click(object sender, EventArgs e)
        {
            RemindPurchaseQuote();
        }

        /// <summary>
        /// Creates one review reminder schedule row for each designated reviewer and saves them
        /// together. Afterwards, if the quotation was confirmed, it is reopened.
        /// </summary>
        private void btnautocg_Click(object sender, EventArgs e)
        {
            string sdesignatedreviewers = drwCurrentQuotation["designated_reviewers_id"].ToString();
            if (string.IsNullOrEmpty(sdesignatedreviewers))
            {
                CMsgUtil.ShowMessage("请选择指定审核人");
                return;
            }
            // designated_reviewers_id holds user ids separated by ';'. For example, "u1;u2"
            // produces two schedule rows.
            string[] designatedreviewers = sdesignatedreviewers.Split(';');

            try
            {
                for (int i = 0; i < designatedreviewers.Length; i++)
                {
                    // Each row gets a new id, points back to the quotation through biz_id and
                    // biz_type, is stamped with the current session user and office, and has its
                    // alarm set one minute after now.
                    DataRow drw = dsSchedule.InnerTable.NewRow();
                    drw["schedule_id"] = CUtil.NewId();
                    drw["schedule_title"] = "报价单" + drwCurrentQuotation["qt_no"].ToString();
                    drw["start_date"] = DateTime.Now;
                    drw["grand"] = "2";
                    drw["alarm_minute"] = "1";
                    drw["need_alarm"] = "T";
                    drw["biz_id"] = drwCurrentQuotation["qt_id"];
                    drw["biz_type"] = "qt.Quotation";
                    drw["schedule_content"] = "请审核报价";
                    drw["input_user_id"] = CApp.CurrentSession.UserId;
                    drw["input_user_code"] = CApp.CurrentSession.UserName;
                    drw["input_office_id"] = CApp.CurrentSession.OfficeID;
                    drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    drw["input_date"] = DateTime.Now;
                    drw["is_close"] = "F";
                    drw["alarm_time"] = DateTime.Now.AddMinutes(1);
                    // The reviewer is looked up in the already loaded bs_user table. If no row
                    // matches the id, the actor fields stay unset, but the schedule row is still
                    // added.
                    DataRow[] drwu = dsUser.Tables["bs_user"].Select("user_id='" + designatedreviewers[i] + "'");
                    if (drwu.Length > 0)
                    {
                        drw["actor_id"] = drwu[0]["user_id"];
                        drw["actor_code"] = drwu[0]["user_code"];
                        drw["actor_office_id"] = drwu[0]["office_id"];
                        drw["actor_office_code"] = drwu[0]["office_code"];
                    }
                    drw.EndEdit();
                    dsSchedule.InnerTable.Rows.Add(drw);
                }
                // All new rows are saved in one Update. If it throws, the error text is shown and
                // the quotation is left unchanged, but the added rows stay in
                // dsSchedule.InnerTable in memory.
                bizSchedule.Update(dsSchedule);
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(ex.Message);
                return;
            }
            // A confirmed quotation is reopened for review: it is marked changed, unconfirmed,
            // re-dated to now and saved. This step and the success message run only when the
            // schedule update succeeded.
            if (drwCurrentQuotation["confirmed"].ToString() == "T")
            {
                drwCurrentQuotation["is_change"] = "T";
                drwCurrentQuotation["confirmed"] = "F";
                drwCurrentQuotation["qt_date"] = DateTime.Now;
                drwCurrentQuotation.EndEdit();
                SaveData();
            }
            // The success message is shown whether or not the quotation had been confirmed.
            CMsgUtil.ShowMessage("提醒成功");
        }

        private void btnautojl_Click(object sender, EventArgs e)
        {
            autojl();
        }

        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            SendEmail();
        }

        /// <summary>
        /// Opens quotation history for the focused SkuView2 item. Each non-empty value is added as
        /// "key=value;" and the results are sorted by qt_date, newest first. For example, customer
        /// C01, materials M1 and a blank name give
        /// "cust=C01;materials=M1;index_field=qt_date;index_type=desc;".
        /// </summary>
        private void btnQuoteHistory_Click(object sender, EventArgs e)
        {
            if (IsEmpty || SkuView2.FocusedRowHandle < 0)
                return;
            string param = "";
            if (drwCurrentQuotation["cust_id"].ToString() != "")
            {
                param = param + "cust=" + drwCurrentQuotation["cust_id"].ToString() + ";";
            }
            DataRow drw = SkuView2.GetDataRow(SkuView2.FocusedRowHandle);
            if (drw["materials"].ToString() != "")
            {
                param = param + "materials=" + drw["materials"].ToString() + ";";
            }
            if (drw["sku_name_cn"].ToString() != "")
            {
                param = param + "skuname=" + drw["sku_name_cn"].ToString() + ";";
            }
            param = param + "index_field=qt_date;index_type=desc;";
            NavigateForm("qt.QuotationHistory", param);
        }

        /// <summary>
        /// Opens the purchase price comparison for the focused SkuView2 item. Unlike the history
        /// query it leaves out the customer, adds quantity when present, and sorts by input_date,
        /// newest first.
        /// </summary>
        private void btnQueryPrice_Click(object sender, EventArgs e)
        {
            if (IsEmpty || SkuView2.FocusedRowHandle < 0)
                return;
            string param = "";
            DataRow drw = SkuView2.GetDataRow(SkuView2.FocusedRowHandle);
            if (drw["materials"].ToString() != "")
            {
                param = param + "materials=" + drw["materials"].ToString() + ";";
            }
            if (drw["sku_name_cn"].ToString() != "")
            {
                param = param + "skuname=" + drw["sku_name_cn"].ToString() + ";";
            }
            if (drw["quantity"].ToString() != "")
            {
                param = param + "quantity=" + drw["quantity"].ToString() + ";";
            }
            param = param + "index_field=input_date;index_type=desc;";
            NavigateForm("scm.qp.QueryPriceCompare", param);
        }

        /// <summary>
        /// Opens the SKU price list filtered by customer, materials and name. No sort keys are
        /// passed, so the target form uses its own order.
        /// </summary>
        private void btnViewSkuPrice_Click(object sender, EventArgs e)
        {
            if (IsEmpty || SkuView2.FocusedRowHandle < 0)
                return;
            string param = "";
            if (drwCurrentQuotation["cust_id"].ToString() != "")
            {
                param = param + "cust=" + drwCurrentQuotation["cust_id"].ToString() + ";";
            }
            DataRow drw = SkuView2.GetDataRow(SkuView2.FocusedRowHandle);
            if (drw["materials"].ToString() != "")
            {
                param = param + "materials=" + drw["materials"].ToString() + ";";
            }
            if (drw["sku_name_cn"].ToString() != "")
            {
                param = param + "skuname=" + drw["sku_name_cn"].ToString() + ";";
            }
            NavigateForm("pr.SkuPriceInfoList", param);
        }

        /// <summary>
        /// Offers to add the focused quotation item to the bs_sku product table. It refuses when
        /// materials or name is blank, or when a product with the same materials, name, spec and
        /// model already exists.
        /// </summary>
        private void btnGenerateSku_Click(object sender, EventArgs e)
        {
            if (IsEmpty || SkuView2.FocusedRowHandle < 0)
                return;
            DataRow drw = SkuView2.GetDataRow(SkuView2.FocusedRowHandle);
            string materials_id = drw["materials"].ToString();
            string sku_name = drw["sku_name_cn"].ToString();
            string sku_spec = drw["sku_spec_cn"].ToString();
            string sku_model = drw["sku_model_cn"].ToString();
            if (materials_id == "" || sku_name == "")
            {
                CMsgUtil.ShowMessage("请先维护石种和产品品名.");
                return;
            }
            // Spec and model are always added as filters, even when they are empty strings.
            CXmlCriteria xmlSearch = new CXmlCriteria("bs_sku");
            xmlSearch.Filters.Filters.Add(new CXmlFilter("materials", materials_id));
            xmlSearch.Filters.Filters.Add(new CXmlFilter("sku_name", sku_name));
            xmlSearch.Filters.Filters.Add(new CXmlFilter("sku_spec", sku_spec));
            xmlSearch.Filters.Filters.Add(new CXmlFilter("sku_model", sku_model));

            DataSet ds = bizBsSku.Select(xmlSearch.GetXml());
            // A null result counts as no duplicate, so the new-product form still opens.
            if (ds != null && ds.Tables["bs_sku"].Rows.Count > 0)
            {
                CMsgUtil.ShowMessage("产品已存在产品库中,不能生成重复产品!");
                return;
            }

            // The new-product form gets the item's fields as "key=value" pairs joined by ';'.
            // Unlike the navigation strings, this one has no trailing separator.
            string parameter = "optype=new;materials=" + materials_id + ";skuname="
                + sku_name + ";skuspec=" + sku_spec + ";skumodel=" + sku_model
                + ";skunameen=" + drw["sku_name_en"].ToString()
                + ";mainuom=" + drw["main_uom"].ToString();

            FrmSkuEdit frm = new FrmSkuEdit();
            MainFrom.AddForm(frm, parameter, true);
            return;
        }

        /// <summary>
        /// Automatic pricing is off while the selected items are added and reindexed, then turned
        /// back on. An exception in between would leave AutoPrice false.
        /// </summary>
        private void btnAddSkuBySelectList_Click(object sender, EventArgs e)
        {
            AutoPrice = false;
            AddSkuBySelectList();
            GenSkuIndex();
            AutoPrice = true;
        }

        private void btnAddSkuList_Click(object sender, EventArgs e)
        {
            // Uses the same AutoPrice guard and reindexing as the select-list variant, but with
            // AddSkuList.
            AutoPrice = false;
            AddSkuList();
            GenSkuIndex();
            AutoPrice = true;
        }

        private void btnCopySkuList_Click(object sender, EventArgs e)
        {
            AutoPrice = false;
            // EndEdit runs first so that pending grid edits are committed before the rows are
            // copied. No reindex follows the copy.
            EndEdit();
            CopySkuList();
            AutoPrice = true;
        }

        private void btnDeleteSkuList_Click(object sender, EventArgs e)
        {
            DeleteSkuList();
        }

        /// <summary>
        /// Works like the SkuView2 history button, but reads the focused row of grvSkuList.
        /// </summary>
        private void btnQuoteHistoryList_Click(object sender, EventArgs e)
        {
            if (IsEmpty || grvSkuList.FocusedRowHandle < 0)
                return;
            string param = "";
            if (drwCurrentQuotation["cust_id"].ToString() != "")
            {
                param = param + "cust=" + drwCurrentQuotation["cust_id"].ToString() + ";";
            }
            DataRow drw = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);
            if (drw["materials"].ToString() != "")
            {
                param = param + "materials=" + drw["materials"].ToString() + ";";
            }
            if (drw["sku_name_cn"].ToString() != "")
            {
                param = param + "skuname=" + drw["sku_name_cn"].ToString() + ";";
            }
            param = param + "index_field=qt_date;index_type=desc;";
            NavigateForm("qt.QuotationHistory", param);
        }

        /// <summary>
        /// Works like the SkuView2 price query, but reads grvSkuList and passes neither quantity
        /// nor sort keys.
        /// </summary>
        private void btnQueryPriceList_Click(object sender, EventArgs e)
        {
            if (IsEmpty || grvSkuList.FocusedRowHandle < 0)
                return;
            string param = "";
            DataRow drw = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);
            if (drw["materials"].ToString() != "")
            {
                param = param + "materials=" + drw["materials"].ToString() + ";";
            }
            if (drw["sku_name_cn"].ToString() != "")
            {
                param = param + "skuname=" + drw["sku_name_cn"].ToString() + ";";
            }
            NavigateForm("scm.qp.QueryPriceCompare", param);
        }
    }
}
