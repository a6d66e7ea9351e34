/*
 * Event handlers for the quotation edit form cover the SKU grid, the change-history tab, per-SKU
 * cost expressions, the whole-order forecast and writing rows back to the product library. Most
 * handlers read the focused or selected rows of grvSkuList and then do one of three things: build
 * a "key=value;" parameter string for another form, query the library, or edit tables in the
 * shared dsQuotation with drwCurrentQuotation as the current header row. The history search builds
 * a "field|value;" filter from the search controls and the pager, sends it to bizHistory and
 * stores the result in dsHistorylist. The expression and forecast dialogs each edit a copied
 * table, and their changes are merged back into dsQuotation only when the dialog returns OK.
 * bChanged records that the quotation has been edited.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Quotation.Common;
using PrivoVik.Product.Common;
using DevExpress.XtraGrid.Columns;
using PrivoVik.BaseData.Client;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Zaldevan.Common.CLib;
using DevExpress.XtraGrid;
using PrivoVik.CRM.Common;
namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// 报价单详细信息编辑界面
    /// </summary>
    public partial class FrmQuotationEdit : frmBase
    {
        /// <summary>
        /// Builds a "key=value;" parameter string from the focused SKU row and opens the
        /// "so.SkuPriceAll" form with it. Blank fields are skipped entirely. For example, materials
        /// "M1", length 60 and an empty width give "materials=M1;length=60;" before the
        /// config-dependent part. An empty form or no focused row does nothing.
        /// </summary>
        private void btnViewSkuPriceList_Click(object sender, EventArgs e)
        {
            if (IsEmpty || grvSkuList.FocusedRowHandle < 0) return;
            string aa = "";
            DataRow drwSku = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);
            if (drwSku["materials"].ToString() != "")
            {
                aa = aa + "materials=" + drwSku["materials"].ToString() + ";";
            }
            if (drwSku["length"].ToString() != "")
            {
                aa = aa + "length=" + drwSku["length"].ToString() + ";";
            }
            if (drwSku["width"].ToString() != "")
            {
                aa = aa + "width=" + drwSku["width"].ToString() + ";";
            }
            if (drwSku["height"].ToString() != "")
            {
                aa = aa + "height=" + drwSku["height"].ToString() + ";";
            }
            // The office-level "qt.changemachiningtitle" setting chooses which filter is sent.
            // Only the exact value "F" sends units, show_each_top and the customer. Any other
            // value sends just the Chinese SKU name.
            if (CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle",CApp.CurrentSession.OfficeID].ToString() == "F")
            {
                if (drwSku["size_uom"].ToString() != "")
                {
                    aa = aa + "length_uom=" + drwSku["size_uom"].ToString() + ";";
                }
                // With "qt.moreuom" set to "T", the value is read from the more_uom column but is
                // still sent under the main_uom key, so the price form sees one key whichever
                // column is used.
                string main_uom = "main_uom"; 
                if(CFunctionConfigUtil.CurrentConfig["qt.moreuom",CApp.CurrentSession.OfficeID].ToString() =="T")
                {
                    main_uom ="more_uom";
                }
                if (drwSku[main_uom].ToString() != "")
                {
                    aa = aa + "main_uom=" + drwSku[main_uom].ToString() + ";";
                }
                aa = aa + "show_each_top=T;";
                // cust_id comes from the quotation header, not the SKU row, and is appended even
                // when it is empty.
                aa = aa + "cust_id=" + drwCurrentQuotation["cust_id"].ToString() + ";";
            }
            else
            {
                if (drwSku["sku_name_cn"].ToString() != "")
                {
                    aa = aa + "skuname=" + drwSku["sku_name_cn"].ToString() + ";";
                }
            }
            NavigateForm("so.SkuPriceAll", aa);
        }

        #region 菜单响应方法
        // 导入产品
        private void btnImportSkuList_Click(object sender, EventArgs e)
        {
            // EndEdit commits any cell still being edited so that the import sees current data.
            // AutoPrice is off only while ImportSku runs and is set back to true when it returns
            // normally.
            this.EndEdit();
            this.AutoPrice = false;
            ImportSku();
            this.AutoPrice = true;
        }
        // 导出产品
        private void btnOutputSkuList_Click(object sender, EventArgs e)
        {
            OutputSku();
        }
        // 计算金额
        private void btnPrice_Click(object sender, EventArgs e)
        {
            SumPrice();
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// RunWorkerAsync throws if the worker is already running, so a click during a search is
        /// ignored. btnClose is disabled before the run starts.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (bgWorker.IsBusy)
            {
                return;
            }
            btnClose.Enabled = false;
            bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Builds m_filter as "name|value;" pairs: bill_ID always comes first, then each non-empty
        /// search box, then paging. For example, quotation id "Q1", field name "price", page 0 and
        /// size 20 give "bill_ID|Q1;field_name|price;pageindex|0;pagesize|20;". The key names are
        /// sent exactly as spelled here, and the result replaces dsHistorylist.
        /// </summary>
        private void SearchHistory()
        {
            m_filter = "";
            m_filter = "bill_ID|" + CurrentQtId + ";";
            if (!string.IsNullOrEmpty(this.txtFieldName.Text.ToString()))
            {
                m_filter = m_filter + "field_name|" + this.txtFieldName.Text.ToString() + ";";
            }

            if (!string.IsNullOrEmpty(this.txtOriginal.Text.ToString()))
            {
                m_filter = m_filter + "field_orignal_value|" + this.txtOriginal.Text.ToString() + ";";
            }

            if (!string.IsNullOrEmpty(this.txtCurrent.Text.ToString()))
            {
                m_filter = m_filter + "field_current_value|" + this.txtCurrent.Text.ToString() + ";";
            }

            if (!string.IsNullOrEmpty(this.lkpmodifier.Text.ToString()))
            {
                m_filter = m_filter + "modifer_name|" + this.lkpmodifier.Text.ToString() + ";";
            }

            // The masked date editor shows "____-__-__" when no date is entered. Any other text
            // adds the editor's EditValue, not its displayed text.
            if (this.dteModifieTime.Text != "____-__-__")
            {
                m_filter = m_filter + "modifer_datetime|" + this.dteModifieTime.EditValue.ToString() + ";";
            }

            // Page index and size are always appended last, so every search follows the pager's
            // current state.
            this.m_filter = this.m_filter + "pageindex|" + this.pgcHistory.PageIndex.ToString() + ";";
            this.m_filter = this.m_filter + "pagesize|" + this.pgcHistory.PageSize.ToString() + ";";
            dsHistorylist = bizHistory.SearchHistory(m_filter);
        }

        /// <summary>
        /// A page click starts the same background run as the search button, and SearchHistory
        /// reads the new page from pgcHistory itself.
        /// </summary>
        private void pgcHistory_PageClick(int pageIndex)
        {
            if (bgWorker.IsBusy)
            {
                return;
            }
            btnClose.Enabled = false;
            bgWorker.RunWorkerAsync();
        }

        #endregion

        #region Events

        /// <summary>
        /// The first column change in qt_header or qt_sku sets bChanged and then detaches this
        /// handler from both tables, so later edits are not tracked until it is attached again.
        /// Removing a newly created delegate works because delegates compare equal on target and
        /// method.
        /// </summary>
        private void Table_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            bChanged = true;
            this.dsQuotation.Tables["qt_header"].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.Table_Changed);
            this.dsQuotation.Tables["qt_sku"].ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.Table_Changed);
        }

        /// <summary>
        /// Ctrl+V in the SKU grid runs the same paste routine as the mnupratoExcel menu item.
        /// </summary>
        private void grdSkuList_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                CtrlPra();
            }
        }

        #endregion

        #region 我添加的代码
        /// <summary>
        /// Opens the expression editor for the focused SKU with a copy of the qt_expres rows that
        /// match its name and materials. On OK, edits are merged back, rows whose expres_id appears
        /// in frm.list are deleted, and the current quotation id is stamped on the remaining rows.
        /// </summary>
        private void btnExpres_Click(object sender, EventArgs e)
        {
            if (grvSkuList.FocusedRowHandle < 0)
            {
                return;
            }
            FrmEditExpres frm = new FrmEditExpres();
            if (frm.ds.HasChanges())
            {
                dsQuotation.Tables["qt_expres"].Merge(frm.ds.Tables["qt_expres"]);
                frm.ds.AcceptChanges();
            }
            string skuid = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["sku_id"].ToString();
            string skuname = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["sku_name_cn"].ToString();
            string materials = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["materials"].ToString();
            // Single quotes are doubled so that a name such as O'Neil becomes 'O''Neil' and does
            // not break the RowFilter syntax. The filter stays set on the table's shared
            // DefaultView after this method ends.
            dsQuotation.Tables["qt_expres"].DefaultView.RowFilter = "sku_name='" + skuname.Replace("'", "''") + "' and materials='" + materials.Replace("'", "''") + "'";
            frm.ds.Clear();
            // ToTable copies the filtered rows into a new table, so the dialog edits a copy and
            // its edits only reach dsQuotation through the Merge calls.
            frm.ds.Tables.Add(dsQuotation.Tables["qt_expres"].DefaultView.ToTable("qt_expres"));
            frm.tablename = "qt_sku";
            frm.skuname = skuname + "-" + materials;
            frm.skuid = skuid;
            frm.comfired = drwCurrentQuotation["confirmed"].ToString();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.ds.HasChanges())
                {
                    dsQuotation.Tables["qt_expres"].Merge(frm.ds.Tables["qt_expres"]);
                    if (frm.list.Count > 0)
                    {
                        // For each id in frm.list, the table is scanned from the end and only the
                        // first non-deleted row with that expres_id is deleted. break stops the
                        // scan, so duplicate ids need duplicate list entries.
                        for (int j = 0; j < frm.list.Count; j++)
                        {
                            for (int i = dsQuotation.Tables["qt_expres"].Rows.Count - 1; i >= 0; i--)
                            {
                                if (dsQuotation.Tables["qt_expres"].Rows[i].RowState != DataRowState.Deleted && dsQuotation.Tables["qt_expres"].Rows[i]["expres_id"].ToString() == frm.list[j].ToString())
                                {
                                    dsQuotation.Tables["qt_expres"].Rows[i].Delete();
                                    break;
                                }
                            }
                        }
                    }
                    frm.list.Clear();


                    frm.ds.AcceptChanges();
                    // qt_id is written to every non-deleted row in qt_expres, not only the rows
                    // shown in the dialog.
                    foreach (DataRow dr in dsQuotation.Tables["qt_expres"].Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            dr["qt_id"] = this.drwCurrentQuotation["qt_id"];
                            dr.EndEdit();
                        }
                    }
                }
            }
        }
        //转换比较费用
        private void GetExpres(string custid, string skuname, string materials)
        {
            // Queries the SKU library by customer, materials and name. The third returned table
            // supplies the expression scheme. Only its first row is copied into one new qt_expres
            // row, which gets a new id and the current quotation id. Nothing is added when that
            // table is empty.
            string strWhe = "cust|" + custid + ";materials|" + materials + ";name|" + skuname;
            DataSet dsTemp = BizSku.GetSkuList(strWhe, false);
            if (dsTemp.Tables[2].Rows.Count > 0)
            {
                DataRow dr = dsQuotation.Tables["qt_expres"].NewRow();
                dr["expres_id"] = CUtil.NewId();
                dr["cust_id"] = dsTemp.Tables[2].Rows[0]["cust_id"];
                dr["qt_id"] = drwCurrentQuotation["qt_id"];
                dr["scheme_name"] = dsTemp.Tables[2].Rows[0]["scheme_name"];
                dr["scheme_name_cn"] = dsTemp.Tables[2].Rows[0]["scheme_name_cn"];
                dr["scheme_name_en"] = dsTemp.Tables[2].Rows[0]["scheme_name_en"];
                dr["user_defined"] = dsTemp.Tables[2].Rows[0]["user_defined"];
                dr["use_scheme"] = dsTemp.Tables[2].Rows[0]["use_scheme"];
                dr["column_name"] = dsTemp.Tables[2].Rows[0]["column_name"];

                dr["sku_id"] = dsTemp.Tables[2].Rows[0]["sku_id"];
                dr["materials"] = dsTemp.Tables[2].Rows[0]["materials"];
                dr["sku_name"] = dsTemp.Tables[2].Rows[0]["sku_name"];
                dr.EndEdit();
                dsQuotation.Tables["qt_expres"].Rows.Add(dr);
            }
        }
        /// <summary>
        /// Runs the same calculation as btnPrice.
        /// </summary>
        private void btnLastPrice_Click(object sender, EventArgs e)
        {
            SumPrice();
        }

        /// <summary>
        /// For each non-deleted SKU row, finds the qt_expres rows that match its name and
        /// materials. It evaluates each row's scheme_name_en with an Expression bound to that SKU
        /// row and stores the result in the column named by column_name. ComputeProfitRate then
        /// runs for every non-deleted row, including rows with no expressions.
        /// </summary>
        private void btnExpresPrice_Click(object sender, EventArgs e)
        {
            DataTable Dt;
            Expression expression;
            ParseResult pr;
            foreach (DataRow dr in dsQuotation.Tables["qt_sku"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dsQuotation.Tables["qt_expres"].DefaultView.RowFilter = "sku_name='" + dr["sku_name_cn"].ToString().Replace("'", "''") + "' and materials= '" + dr["materials"].ToString().Replace("'", "''") + "'";
                    Dt = dsQuotation.Tables["qt_expres"].DefaultView.ToTable();
                    if (Dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < Dt.Rows.Count; i++)
                        {

                            string column =Dt.Rows[i]["column_name"].ToString();
                            // Strips brackets, dots and the table name from the stored column
                            // reference. For example, "[qt_sku].[price]" becomes "qt_sku.price",
                            // then "qt_skuprice", then "price". Any other occurrence of "qt_sku"
                            // or a dot inside the name is removed too.
                            column = column.Replace("[", "").Replace("]", "").Replace(".", "").Replace("qt_sku", "");
                            expression = new Expression();
                            expression.DataRow = dr;
                            pr = expression.Parse(Dt.Rows[i]["scheme_name_en"].ToString());
                            // When the expression yields no type or a null value, the column is
                            // set to DBNull instead of keeping its previous value.
                            if (pr.DataType == ResultDataType.None || pr.Value == null)
                            {
                                dr[column] = DBNull.Value;
                            }
                            else
                            {
                                dr[column] = pr.Value;
                            }
                            dr.EndEdit();
                        }
                    }
                    ComputeProfitRate(dr);
                }
            }
        }
        /// <summary>
        /// Creates or updates the single whole-order forecast row and then opens the forecast
        /// dialog on a copy of qt_forecast. profit = amount×rmb − cost − WorkCharge −
        /// OceanShipping×rmb − charge. For example, amount 1000, rate 7, cost 5000, WorkCharge 300,
        /// OceanShipping 50 and charge 200 give 7000 − 5000 − 300 − 350 − 200 = 1150, and
        /// profit_rate 1150 / 7000 × 100 = 16.428571.
        /// </summary>
        private void btnforecastAll_Click(object sender, EventArgs e)
        {
            // Rows.Count includes rows marked deleted. With no rows at all, the forecast row is
            // left untouched and only the dialog opens.
            if (dsQuotation.Tables["qt_sku"].Rows.Count > 0)
            {
                decimal amount = new decimal();
                decimal cost = new decimal();
                decimal charge = new decimal();
                decimal WorkCharge = new decimal();
                decimal OceanShipping = new decimal();
                decimal rmb= new decimal();
                object sumS = dsQuotation.Tables["qt_sku"].Compute("Sum(amount)", "project_type = 'S'");
                // Compute returns DBNull when no row has project_type 'S', and that case is
                // treated as an amount of 0.
                amount = sumS is DBNull ? 0 : System.Convert.ToDecimal(sumS);
                if (drwCurrentQuotation["rate_to_rmb"].ToString() != "")
                {
                    rmb = System.Convert.ToDecimal(drwCurrentQuotation["rate_to_rmb"].ToString());
                }
                // Only the first non-deleted, non-'P' row supplies WorkCharge and OceanShipping.
                // cost adds Computecost over all such rows, while amount counts only 'S' rows.
                bool f = false;
                foreach (DataRow dr in dsQuotation.Tables["qt_sku"].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if (dr["project_type"].ToString() == "P")
                        {
                            continue;
                        }
                        if (f == false)
                        {
                            if (dr["WorkCharge"].ToString() != "")
                                WorkCharge = System.Convert.ToDecimal(dr["WorkCharge"].ToString());
                            if (dr["OceanShipping"].ToString() != "")
                                OceanShipping = System.Convert.ToDecimal(dr["OceanShipping"].ToString());
                        }
                        f = true;
                        cost += Computecost(dr);
                    }
                }
                // The whole-order forecast row is found by qt_sku_id holding the quotation id, and
                // only the first match is updated. charge is kept from that row. A newly created
                // row starts with charge 0.
                DataRow[] dc = dsQuotation.Tables["qt_forecast"].Select("qt_sku_id = '" + drwCurrentQuotation["qt_id"].ToString() + "'");
                if (dc.Length > 0)
                {
                    if (dc[0]["charge"].ToString() != "")
                        charge = System.Convert.ToDecimal(dc[0]["charge"].ToString());
                    dc[0]["amount"] = amount;
                    dc[0]["cost"] = cost;
                    dc[0]["WorkCharge"] = WorkCharge;
                    dc[0]["OceanShipping"] = OceanShipping;
                    // profit_rate is set to 0 when amount or rate is zero, to avoid dividing by
                    // zero. profit is still computed without this guard.
                    if (amount != 0 && rmb != 0)
                    {
                        dc[0]["profit_rate"] = Math.Round((amount * rmb - cost - WorkCharge - OceanShipping * rmb - charge) / (amount * rmb) * 100, 6);
                    }
                    else
                    {
                        dc[0]["profit_rate"] = 0;
                    }
                    dc[0]["profit"] = amount * rmb - cost - WorkCharge - OceanShipping * rmb - charge;
                    dc[0].EndEdit();
                }
                else
                {
                    DataRow dr = dsQuotation.Tables["qt_forecast"].NewRow();
                    dr["qt_id"] = dr["qt_sku_id"] = drwCurrentQuotation["qt_id"];
                    dr["forecast_id"] = CUtil.NewId();
                    dr["amount"] = amount;
                    dr["cost"] = cost;
                    dr["WorkCharge"] = WorkCharge;
                    dr["OceanShipping"] = OceanShipping;
                    dr["charge"] = charge;
                    // Benchmark_Profit is copied from the office config "so.BenchmarkProfit" as
                    // text. Rmb_rate is written only when the row is first created.
                    dr["Benchmark_Profit"] = CFunctionConfigUtil.CurrentConfig["so.BenchmarkProfit", CApp.CurrentSession.OfficeID].ToString();
                    dr["Rmb_rate"] = rmb;
                    if (amount != 0 && rmb != 0)
                    {

                        dr["profit_rate"] = Math.Round((amount * rmb - cost - WorkCharge - OceanShipping * rmb - charge) / (amount * rmb) * 100, 6);
                    }
                    else
                    {
                        dr["profit_rate"] = 0;
                    }
                    dr["profit"] = amount * rmb - cost - WorkCharge - OceanShipping * rmb - charge;
                    dr["sku_index"] = 0;
                    // sku_index 0 and the label "整单预测" (whole-order forecast) mark this row as the
                    // order-level entry.
                    dr["mark"] = "整单预测";
                    dr.EndEdit();
                    dsQuotation.Tables["qt_forecast"].Rows.Add(dr);
                }
            }
            // The dialog gets a copy of the qt_forecast rows visible through the table's
            // DefaultView. On OK, its changes are merged back and bChanged is set, and frm.update
            // triggers UpdateRmbRate.
            FrmForecast frm = new FrmForecast();
            if (frm.dsforecast.HasChanges())
            {
                dsQuotation.Tables["qt_forecast"].Merge(frm.dsforecast.Tables["qt_forecast"]);
                frm.dsforecast.AcceptChanges();
            }
            frm.dsforecast.Clear();
            frm.dsforecast.Tables.Add(dsQuotation.Tables["qt_forecast"].DefaultView.ToTable("qt_forecast"));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.dsforecast.HasChanges())
                {
                    dsQuotation.Tables["qt_forecast"].Merge(frm.dsforecast.Tables["qt_forecast"]);
                    frm.dsforecast.AcceptChanges();
                    bChanged = true;
                }
                if (frm.update)
                {
                    this.UpdateRmbRate("H");
                }
            }
        }

        /// <summary>
        /// For the original and current value columns of the history grid, fields named "国家"
        /// (country) and "客户来源" (customer source) get a lookup editor bound to a code table, so
        /// stored codes are shown through it. Other fields keep the column's default editor. A new
        /// editor is created on each call.
        /// </summary>
        private void grvHistory_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == colOriginalValue || e.Column == colCurrentValue)
            {
                DataRow drw = grvHistory.GetDataRow(e.RowHandle);
                switch (drw["field_name"].ToString().ToUpper())
                {
                    case "国家":
                        CRepositoryItemLookUpEdit item = new CRepositoryItemLookUpEdit();
                        item.CodeTableName = "bs_countrycn";
                        e.RepositoryItem = item;
                        break;
                    case "客户来源":
                        CRepositoryItemLookUpEdit sourceItem = new CRepositoryItemLookUpEdit();
                        sourceItem.CodeTableName = "bs_codedict_custsource";
                        e.RepositoryItem = sourceItem;
                        break;
                    default:
                        return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Batch fill: copies the focused column's value from the first handle returned by
        /// GetSelectedRows into every selected row. Columns that do not allow editing are refused
        /// with a message.
        /// </summary>
        private void mnuChangeHei_Click(object sender, EventArgs e)
        {
            if (grvSkuList.FocusedRowHandle < 0)
            {
                return;
            }
            if (!grvSkuList.FocusedColumn.OptionsColumn.AllowEdit)
            {
                CMsgUtil.ShowMessage("该列不允许批量修改");
                return;
            }
            int[] temps = grvSkuList.GetSelectedRows();
            for (int i = temps.Length - 1; i >= 0; i--)
            {
                // The loop runs down to index 0, so temps[0] is also written, with its own value.
                grvSkuList.GetDataRow(temps[i])[grvSkuList.FocusedColumn.FieldName] = grvSkuList.GetDataRow(temps[0])[grvSkuList.FocusedColumn.FieldName];
            }
        }

        /// <summary>
        /// Menu entry for the same paste routine as Ctrl+V.
        /// </summary>
        private void mnupratoExcel_Click(object sender, EventArgs e)
        {
            CtrlPra();
        }

        /// <summary>
        /// Before a new product is created from the focused row, the library is checked for a
        /// product matching all nine fields, and if one exists the method stops. Otherwise
        /// FrmSkuEdit is opened with an "optype=new;..." parameter string. Materials and the
        /// Chinese SKU name are required. The values come from length_uom and main_uom, whereas the
        /// price-list handler reads size_uom.
        /// </summary>
        private void btnGenerateSkuList_Click(object sender, EventArgs e)
        {
            if (IsEmpty || grvSkuList.FocusedRowHandle < 0) return;
            DataRow drw = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);
            string materials = drw["materials"].ToString();//石种
            string skuname, skunameen;
            skuname = drw["sku_name_cn"].ToString();
            skunameen = drw["sku_name_en"].ToString();
            string length = drw["length"].ToString();//长
            string width = drw["width"].ToString();//宽
            string height = drw["height"].ToString();//高
            string length_uom = drw["length_uom"].ToString();//尺寸单位
            string sku_model = drw["sku_model_cn"].ToString(); //款号
            string main_uom = drw["main_uom"].ToString();
            if (materials == "" || skuname == "")
            {
                CMsgUtil.ShowMessage("请先维护石种和产品品名.");
                return;
            }
            CXmlCriteria criteria = new CXmlCriteria("bs_sku");
            criteria.Filters.Filters.Add(new CXmlFilter("materials", materials));
            criteria.Filters.Filters.Add(new CXmlFilter("sku_name", skuname));
            criteria.Filters.Filters.Add(new CXmlFilter("sku_name_en", skunameen));
            criteria.Filters.Filters.Add(new CXmlFilter("length", length));
            criteria.Filters.Filters.Add(new CXmlFilter("width", width));
            criteria.Filters.Filters.Add(new CXmlFilter("height", height));
            criteria.Filters.Filters.Add(new CXmlFilter("length_uom", length_uom));
            criteria.Filters.Filters.Add(new CXmlFilter("sku_model", sku_model));
            criteria.Filters.Filters.Add(new CXmlFilter("main_uom", main_uom));
            DataSet ds = bizBsSku.Select(criteria.GetXml());
            // A null result skips the duplicate check. When it is not null, the "bs_sku" table is
            // expected to be present.
            if (ds != null && ds.Tables["bs_sku"].Rows.Count > 0)
            {
                CMsgUtil.ShowMessage("产品已存在产品库中,不能生成重复产品!");
                return;
            }
            // Values are inserted as they are, and the string has no trailing semicolon.
            string codeParam = "optype=new;materials=" + materials + ";skuname=" + skuname + ";skunameen=" + skunameen + ";length=" + length
                + ";width=" + width + ";height=" + height + ";length_uom=" + length_uom
                + ";sku_model=" + sku_model + ";main_uom=" + main_uom;
            Product.Client.FrmSkuEdit frmEdit = new Product.Client.FrmSkuEdit();
            MainFrom.AddForm(frmEdit, codeParam, true);
        }
        #region 回填产品库

        /// <summary>
        /// Writes the selected quotation rows back to the product library in two passes. The first
        /// pass stops at the first 'S' row that is missing materials or the Chinese name. The
        /// second pass handles every non-'P' row: it reports rows already in the library by
        /// materials and name, and adds the others as new bs_sku rows with a linked bs_picture row.
        /// </summary>
        private void btnaddtosku_Click(object sender, EventArgs e)
        {
            bool missingName = false;
            this.EndEdit();
            // Pending grid edits are committed first. With no focused row, the method returns
            // without a message.
            if (grvSkuList.FocusedRowHandle < 0) return;
            int[] temps = grvSkuList.GetSelectedRows();
            if (temps.Length > 0)
            {
                for (int i = temps.Length - 1; i >= 0; i--)
                {
                    DataRow drw = grvSkuList.GetDataRow(temps[i]);
                    string materials = "";
                    string skuname = "";
                    materials = drw["materials"].ToString();
                    skuname = drw["sku_name_cn"].ToString();
                    if (drw["project_type"].ToString().ToUpper() == "S")
                    {
                        if (materials.Trim() == "" || skuname.Trim() == "")
                        {
                            missingName = true;
                            break;
                        }
                    }

                }
                if (missingName == false)
                {
                    string existingSkus = "";
                    bool skuAdded = false;
                    for (int i = temps.Length - 1; i >= 0; i--)
                    {
                        DataRow drw = grvSkuList.GetDataRow(temps[i]);
                        if (drw["project_type"].ToString().ToUpper() != "P")
                        {
                            string materials = "";
                            string skuname = "";
                            materials = drw["materials"].ToString();
                            skuname = drw["sku_name_cn"].ToString();

                            CXmlCriteria criteria = new CXmlCriteria("bs_sku");
                            criteria.Filters.Filters.Add(new CXmlFilter("materials", materials));
                            criteria.Filters.Filters.Add(new CXmlFilter("sku_name", skuname));
                            DataSet ds = bizBsSku.Select(criteria.GetXml());
                            if (ds != null && ds.Tables["bs_sku"].Rows.Count > 0)
                            {
                                existingSkus = existingSkus + "产品:" + materials + "-" + skuname + "\r\n";
                            }
                            else
                            {
                                skuAdded = true;
                                DataRow drbsku = SkuSet.Tables["bs_sku"].NewRow();
                                drbsku.BeginEdit();
                                // sku_id and sku_logo share one new id, which is also the
                                // picture's id and name, linking the picture to the product.
                                drbsku["sku_id"] = drbsku["sku_logo"] = CUtil.NewId();
                                drbsku["deleted"] = "F";
                                drbsku["group_id"] = "A";
                                drbsku["cost_price_currcd"] = "RMB";
                                drbsku["fob_currcd"] = "RMB";
                                drbsku["input_date"] = System.DateTime.Now;
                                drbsku["input_user_id"] = CApp.CurrentSession.UserId;
                                drbsku["input_user_code"] = CApp.CurrentSession.UserCode;
                                drbsku["input_office_id"] = CApp.CurrentSession.OfficeID;
                                drbsku["input_office_code"] = CApp.CurrentSession.OfficeCode;
                                drbsku["materials"] = drw["materials"];
                                drbsku["sku_name"] = drw["sku_name_cn"];
                                drbsku["sku_name_cn"] = drw["sku_name_cn"];
                                drbsku["materials_en"] = drw["materials_en"];
                                drbsku["sku_name_en"] = drw["sku_name_en"];
                                drbsku["height"] = drw["height"];
                                drbsku["width"] = drw["width"];
                                drbsku["length"] = drw["length"];
                                drbsku["other_spec"] = drw["other_spec"];
                                drbsku["sku_model"] = drw["sku_model"];
                                drbsku["sku_model_cn"] = drw["sku_model_cn"];
                                drbsku["density"] = drw["densitys"];
                                drbsku["main_uom"] = drw["main_uom"];
                                drbsku["length_uom"] = drw["size_uom"];
                                drbsku["weight_uom"] = drw["weight_uom"];
                                drbsku["fob"] = drw["price"];
                                drbsku["describe"] = drw["remark"];
                                drbsku["supply_name"] = drw["supplier_name"];
                                drbsku["supply_id"] = drw["supplier_name"];
                                DataRow pic = DsPic.Tables["bs_picture"].NewRow();
                                pic.BeginEdit();
                                pic["picture_id"] = drbsku["sku_logo"];
                                pic["picture_name"] = drbsku["sku_logo"];
                                pic["picture_content"] = drw["picture_con"];
                                pic.EndEdit();
                                DsPic.Tables["bs_picture"].Rows.Add(pic);

                                drbsku.EndEdit();
                                SkuSet.Tables["bs_sku"].Rows.Add(drbsku);
                                // Each product is saved as soon as it is built, and AcceptChanges
                                // afterwards keeps the next GetChanges to that one row. An
                                // exception here ends the loop with earlier rows already saved.
                                BizSku.SaveSkuData(SkuSet.GetChanges(), null, null, null);
                                BizPic.Update(DsPic.GetChanges());
                                DsPic.AcceptChanges();
                                SkuSet.AcceptChanges();
                            }
                        }
                    }
                    // The list of existing products is shown only when at least one product was
                    // added. If none were added, only the "nothing to write back" message appears.
                    if (existingSkus != "")
                    {
                        existingSkus = existingSkus + "已存在.\r\n";
                    }
                    if (skuAdded)
                    {
                        CMsgUtil.ShowMessage(existingSkus + "回填完毕!");
                    }
                    else
                    {
                        CMsgUtil.ShowMessage("没有可回填的产品!");
                    }
                }
                else
                {
                    CMsgUtil.ShowMessage("请先维护石种和产品品名.");
                }
            }
            else
                CMsgUtil.ShowMessage("没有可回填的产品!");
        }

        /// <summary>
        /// Attachments are loaded each time the tab captioned "相关文档" (related documents) is
        /// selected for a saved quotation. The tab is matched by its caption text, so renaming the
        /// caption stops the load.
        /// </summary>
        private void tbcQuotation_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Text == "相关文档" && !IsNew)
            {
                this.ctlAttachment1.GetAttachmentInfo(CurrentQtId, drwCurrentQuotation, IsLock);
            }
        }
        #endregion
    }
}
