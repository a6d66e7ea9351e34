/*
 * Edits one query-price document: the header row drwCurrentQueryPrice sits in dsQp, its product
 * lines in the scm_qp_sku table, and its attachments in dsAttach. Toolbar buttons hand off to the
 * form's document and line methods. Two header edits trigger a lookup: changing supplier_id fills
 * in the supplier contact fields, and changing querier_id fills in the office fields. Adding lines
 * from quotations copies each picked quotation line into a new scm_qp_sku row and can then pull in
 * those quotations' attachments. The column-changed handlers are detached during bulk copies, and
 * the headerColumnChangedEnable flag stops a header handler from re-entering itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Product.Client;
using PrivoVik.SCM.Common;
using PrivoVik.Shipping.Common;

namespace PrivoVik.SCM.Client
{
    public partial class FrmQueryPriceEdit : frmBase
    { 
        #region Method
        /// <summary>
        /// Lets the user pick quotation lines and copies each picked line into a new scm_qp_sku row
        /// linked to the current qp_id. It can then import and save the attachments of every
        /// distinct quotation those lines came from.
        /// </summary>
        private void AddSkuFromQtList()
        {
            // With no current document there is no qp_id to link the new rows to.
            if (IsEmpty) return;
            // Clears the picker's status flag and all of its check marks first, so an earlier
            // selection is not offered again as checked.
            frmSelectQtSku.chkstatus = false;
            frmSelectQtSku.ChkStatus();
            frmSelectQtSku.checkall(false);
            // Nothing is added when the dialog is cancelled or it returns no selection list.
            if (frmSelectQtSku.ShowDialog() == DialogResult.OK && frmSelectQtSku.drwSkusList != null)
            {
                try
                {
                    // Both change handlers are removed so that the field copies below, including
                    // the write to the header's qt_no, do not start a lookup for every column. The
                    // finally block adds them back even if a copy throws.
                    dsQp.InnerTable.ColumnChanged -= new DataColumnChangeEventHandler(QpHeader_ColumnChanged);
                    dsQp.Tables["scm_qp_sku"].ColumnChanged -= new DataColumnChangeEventHandler(QpSku_ColumnChanged);
                    foreach (DataRow drwSelected in frmSelectQtSku.drwSkusList)
                    {
                        DataRow drw = dsQp.Tables["scm_qp_sku"].NewRow();
                        // Each new line gets a fresh id, so picking the same quotation line twice
                        // gives two separate rows.
                        drw["qp_sku_id"] = CUtil.NewId();
                        drw["sku_id"] = drwSelected["sku_id"];
                        drw["qp_id"] = drwCurrentQueryPrice["qp_id"];
                        drw["materials"] = drwSelected["materials"];
                        drw["sku_name_en"] = drwSelected["sku_name_cn"];
                        drw["sku_model"] = drwSelected["sku_model_cn"];
                        drw["sku_spec"] = drwSelected["sku_spec_cn"];
                        drw["main_uom"] = drwSelected["main_uom"];
                        drw["min_quantity"] = drwSelected["quantity"];
                        // These two fixed values mark the row as taken from a quotation, and
                        // document_id below holds that quotation's number.
                        drw["project_type"] = "S";
                        drw["document_type"] = "报价单";
                        drw["sku_index"] = drwSelected["sku_index"];
                        // The parent project_id is taken from the grid's focused line. When the
                        // grid has no rows yet, project_id stays unset.
                        if (grvSku.RowCount > 0)
                        {
                            drw["project_id"] = this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["qp_sku_id"].ToString();                           
                        }
                        drw["qt_sku_id"] = drwSelected["qt_sku_id"];
                        drw["document_id"] = drwSelected["qt_no"];
                        drw["quote_unit"] = drwSelected["quote_unit"];
                        drw["length"] = drwSelected["length"];
                        drw["width"] = drwSelected["width"];
                        drw["height"] = drwSelected["height"];
                        drw["Lengths"] = drwSelected["lengths"];
                        drw["Widths"] = drwSelected["widths"];
                        drw["Heights"] = drwSelected["heights"];
                        drw["picture_num"] = drwSelected["picture_num"];
                        drw["length_uom"] = drwSelected["length_uom"];
                        drw["size_uom"] = drwSelected["size_uom"];
                        drw["item"] = drwSelected["item"];
                        drw["pc_quantity"] = drwSelected["pc_quantity"];
                        drw["length_total"] = drwSelected["length_total"];
                        drw["area"] =drwSelected["area"];
                        drw["volume"] = drwSelected["volume"];
                        drw["Attritionmi"] = drwSelected["Attritionmi"];
                        drw["Dripmi"] = drwSelected["Dripmi"];
                        drw["Slipmi"] = drwSelected["Slipmi"];
                        drw["sku_logo"] =drwSelected["picture_con"];
                        drw["other_spec"] = drwSelected["other_spec"];
                        drw["densitys"] = drwSelected["densitys"];
                        drw["netweight"] = drwSelected["netweight"];
                        drw["weight_uom"] = drwSelected["weight_uom"];
                        drw["qt_sku_remark"] = drwSelected["remark"];
                        drw.EndEdit();
                        dsQp.Tables["scm_qp_sku"].Rows.Add(drw);
                        // The header's qt_no is overwritten on every pass, so it ends up holding
                        // the last picked line's number. For example, lines from Q1, Q1, Q2 leave
                        // qt_no = Q2.
                        drwCurrentQueryPrice["qt_no"] = drwSelected["qt_no"];//显示报价单
                        drwCurrentQueryPrice.EndEdit();
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text is shown. Rows added before the failure stay in the
                    // table.
                    CMsgUtil.ShowMessage(ex.ToString());
                }
                finally
                {
                    dsQp.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(QpHeader_ColumnChanged);
                    dsQp.Tables["scm_qp_sku"].ColumnChanged += new DataColumnChangeEventHandler(QpSku_ColumnChanged);
                }
                
                //是否带相关文档
                if (CMsgUtil.ShowQuestion("是否带相应的相关文档？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Used only as a set of keys, to collect each qt_id once.
                    Hashtable qt_table = new Hashtable();
                    FrmSelectAttachment.Qtid = "";

                    // Clone copies the schema without rows, so dsAttach starts empty and is filled
                    // only by createAttachment.
                    dsAttach = this.FrmSelectAttachment.dsAttach.Clone();
                    for (int i = 0; i < frmSelectQtSku.drwSkusList.Length; i++)
                    {
                        if (!qt_table.ContainsKey(frmSelectQtSku.drwSkusList[i]["qt_id"].ToString()))
                        {
                            qt_table.Add(frmSelectQtSku.drwSkusList[i]["qt_id"].ToString(), null);
                            // Builds a quoted, comma-separated id list. For example, ids A, B, A
                            // give "'A','B',".
                            FrmSelectAttachment.Qtid += "'" + frmSelectQtSku.drwSkusList[i]["qt_id"].ToString() + "',";
                        }
                    }
                    // Drops the trailing comma, so "'A','B'," becomes "'A','B'".
                    FrmSelectAttachment.Qtid = FrmSelectAttachment.Qtid.Remove(FrmSelectAttachment.Qtid.Length - 1);
                    // When SearchData returns false, the dialog is not shown and nothing is saved.
                    if (this.FrmSelectAttachment.SearchData())
                    {
                        if (this.FrmSelectAttachment.ShowDialog() == DialogResult.OK)
                        {
                            createAttachment();
                        }

                        // Only rows that createAttachment added count as changes. AcceptChanges
                        // marks them as saved, and the attachment control is then reloaded to show
                        // them.
                        if (dsAttach != null && dsAttach.HasChanges())
                        {
                            bizAttach.UpdateAttach(dsAttach);
                            dsAttach.AcceptChanges();
                            ctlAttachment1.GetAttachmentInfo(CurrentQpId, drwCurrentQueryPrice, false);
                        }
                    }
                }
            }
        }
        #endregion

        #region 编号
        //项目号
        private void GenIndex()
        {
        }
        //skuproject 
        private void GenSkuIndex()
        {
        }
        #endregion

        #region Events
        private void tbcQp_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Matches the tab by its caption. Attachments load only for a document that is not
            // new.
            if (e.Page.Text == "相关文档" && !IsNew)
            {
                ctlAttachment1.GetAttachmentInfo(this.CurrentQpId, this.drwCurrentQueryPrice, false);
            }
        }
        //导入附件
        private void btnImportAttachment_Click(object sender, EventArgs e)
        {
            // Unlike the quotation-line path, this uses the single qtId field as the filter
            // instead of building an id list.
            FrmSelectAttachment.Qtid = qtId;
            if (FrmSelectAttachment.SearchData() && FrmSelectAttachment.ShowDialog() == DialogResult.OK)
            {
                // Starts from an empty copy of the dialog's schema, so only rows made by
                // createAttachment are sent to UpdateAttach.
                dsAttach = FrmSelectAttachment.dsAttach.Clone();
                createAttachment();
                if (dsAttach != null && dsAttach.HasChanges())
                {
                    bizAttach.UpdateAttach(dsAttach);
                    dsAttach.AcceptChanges();
                    ctlAttachment1.GetAttachmentInfo(this.CurrentQpId, drwCurrentQueryPrice, false);
                }
            }
        }
        //新建
        private void btnNew_Click(object sender, EventArgs e)
        {
            NewQueryPrcie();
        }
        //复制
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copying needs a current document to copy from.
            if (IsEmpty) return;
            this.CopyQueryPrcie(this.CurrentQpId);
        }
        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteQueryPrice();
        }
        //刷新
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }
        //取消
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.CancelData();
        }
        //确认
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The same method handles confirm and terminate, and the flag picks which one: true
            // confirms, false terminates.
            this.ConfirmQueryPrice(true);
        }
        //终止
        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            this.ConfirmQueryPrice(false);
        }
        //打印预览
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintData();
        }
        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAddSku_Click(object sender, EventArgs e)
        {
            AddSku();
            GenSkuIndex();
        }
        private void btnCopySku_Click(object sender, EventArgs e)
        {
            CopySku();
            GenSkuIndex();
        }
        private void btnDeleteSku_Click(object sender, EventArgs e)
        {
            DeleteSku();
            GenSkuIndex();
        }
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A negative handle means no data row is focused, so there is no line to pass to
            // SelectSku.
            if (this.grvSku.FocusedRowHandle < 0) return;
            this.SelectSku(this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle));
        }
        private void btnAddFromSo_Click(object sender, EventArgs e)
        {
            AddSkuFromSo();
            GenSkuIndex();
        }
        /// <summary>
        /// Fills dependent header fields when supplier_id or querier_id changes, and ignores every
        /// other column. The flag is cleared while it writes to e.Row, so those writes do not
        /// re-enter this handler. The finally block turns it back on even after an error.
        /// </summary>
        private void QpHeader_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (IsEmpty) return;
            if (!this.headerColumnChangedEnable) return;
            this.headerColumnChangedEnable = false;

            try
            {
                DataSet dsSupplier;
                switch (e.Column.ColumnName)
                {
                    case "supplier_id":
                        // A null or empty supplier clears all six contact fields.
                        if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                        {
                            e.Row["supplier_tel"] = DBNull.Value;
                            e.Row["supplier_fax"] = DBNull.Value;
                            e.Row["supplier_email"] = DBNull.Value;
                            e.Row["supplier_corporate"] = DBNull.Value;
                            e.Row["supplier_address"] = DBNull.Value;
                            e.Row["supplier_zip"] = DBNull.Value;
                        }
                        else
                        {
                            dsSupplier = this.bizSupplier.SelectById(e.ProposedValue);
                            // If the supplier lookup returns no row, the old contact values stay
                            // as they were.
                            if (dsSupplier != null && dsSupplier.Tables["vw_crm_supplier"].Rows.Count > 0)
                            {
                                e.Row["supplier_tel"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["tel"];
                                e.Row["supplier_fax"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["fax"];
                                e.Row["supplier_email"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["email"];
                                e.Row["supplier_corporate"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["linkman_name"];
                                e.Row["supplier_address"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["cust_address"];
                                e.Row["supplier_zip"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["cust_zip"];
                            }
                        }
                        e.Row.EndEdit();
                        break;
                    case "querier_id":
                        // A null or empty querier clears both office fields.
                        if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                        {
                            e.Row["querier_office_id"] = DBNull.Value;
                            e.Row["querier_office_name"] = DBNull.Value;
                        }
                        else
                        {
                            DataSet ds = this.bizUser.SelectById(e.ProposedValue.ToString());
                            // The table name is checked first because the returned set may not
                            // contain bs_user. When it has no row, the office fields are left
                            // unchanged.
                            if (ds != null && ds.Tables.Contains("bs_user") && ds.Tables["bs_user"].Rows.Count > 0)
                            {
                                // Both values are stored as strings. A DBNull office value becomes
                                // an empty string, not null.
                                e.Row["querier_office_id"] = ds.Tables["bs_user"].Rows[0]["office_id"].ToString();
                                e.Row["querier_office_name"] = ds.Tables["bs_user"].Rows[0]["office_code"].ToString();
                            }
                        }
                        e.Row.EndEdit();
                        break;
                }
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(ex.ToString());
            }
            finally
            {
                this.headerColumnChangedEnable = true;
            }
        }
        //从报价单获取产品明细
        private void btnAddFromQt_Click(object sender, EventArgs e)
        {
            AddSkuFromQt();
            GenSkuIndex();
        }
        //汇总
        private void btnsumsdprice_Click(object sender, EventArgs e)
        {
            // Sets each grid row's amount to the sum of five cost columns. Empty cells, including
            // DBNull (whose ToString is ""), count as zero. For example, bmprice 10, Attritionsum
            // 1.5, Dripsum empty, Slipsum 0.5 and transportation_price 2 give amount 14.
            for (int i = 0; i < grvSkuList.RowCount; i++)
            {
                    // The sum is reset for each row, so every amount covers only its own row.
                    decimal sum = new decimal(0);
                    if (grvSkuList.GetDataRow(i)["bmprice"].ToString() != "")
                    {
                        // Convert.ToDecimal parses the text with the current culture. Non-numeric
                        // text throws, and nothing here catches it, so the rows before that one
                        // keep their new amounts.
                        sum += Convert.ToDecimal(grvSkuList.GetDataRow(i)["bmprice"].ToString());
                    }
                    if (grvSkuList.GetDataRow(i)["Attritionsum"].ToString() != "")
                    {
                        sum += Convert.ToDecimal(grvSkuList.GetDataRow(i)["Attritionsum"].ToString());
                    }
                    if (grvSkuList.GetDataRow(i)["Dripsum"].ToString() != "")
                    {
                        sum += Convert.ToDecimal(grvSkuList.GetDataRow(i)["Dripsum"].ToString());
                    }
                    if (grvSkuList.GetDataRow(i)["Slipsum"].ToString() != "")
                    {
                        sum += Convert.ToDecimal(grvSkuList.GetDataRow(i)["Slipsum"].ToString());
                    }
                    if (grvSkuList.GetDataRow(i)["transportation_price"].ToString() != "")
                    {
                        sum += Convert.ToDecimal(grvSkuList.GetDataRow(i)["transportation_price"].ToString());
                    }
                    grvSkuList.GetDataRow(i)["amount"] = sum;
                    // EndEdit commits the new amount on the row before the loop moves to the next
                    // row.
                    grvSkuList.GetDataRow(i).EndEdit();
            }
            // Shown once, after every row has been totalled.
            CMsgUtil.ShowMessage("计算完成！");
        }

        private void btnAddSkuBySelect_Click(object sender, EventArgs e)
        {
            AddSkuBySelect();
            GenSkuIndex();
        }

        //产品导入
        private void btnImportSku_Click(object sender, EventArgs e)
        {
            ImportSku();
            GenSkuIndex();
        }
        #endregion

       
    }
}
