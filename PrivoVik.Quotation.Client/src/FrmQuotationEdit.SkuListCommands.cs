/*
 * Commands of the quotation edit form that work on the line items in the qt_sku table of
 * dsQuotation: adding a blank item, copying or deleting the selected items, filling each item with
 * its last known prices, editing add-on costs in a dialog, and sending reminders or an email. Add,
 * copy and delete keep related rows in step by item: bs_sku_biz_cost rows follow their item
 * through biz_sku_id = qt_sku_id, and qt_expres rows go once no item with the same name and
 * material is left. Copy and delete end by calling UpdateProjectFromSku. Rows are chosen through
 * two grids, grvSkuList for items and SkuView2 for the row an item is linked to. The header fields
 * come from drwCurrentQuotation, and reminders are written through dsSchedule and bizSchedule.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zaldevan.Common.CLib;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Quotation.Client;
using PrivoVik.Quotation.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Product.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using PrivoVik.SCM.Common;
using PrivoVik.SCM.Client;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Appends one blank item to qt_sku, filled with fixed default units and currency and with
        /// the header's spin-edit values. The row is built inside BeginEdit/EndEdit and is only
        /// added to the table at the end, so the grid sees it once it is complete.
        /// </summary>
        private void AddSkuList()
        {
            //添加1个新的空白品种
            DataRow drwNew = dsQuotation.Tables["qt_sku"].NewRow();
            drwNew.BeginEdit();
            drwNew["qt_sku_id"] = CUtil.NewId();
            drwNew["qt_id"] = drwCurrentQuotation["qt_id"];
            //如果grvsku中有数据，则读取该行的sku_id并附值给添加的行
            if (SkuView2.RowCount > 0)
            {
                // The new item takes the sku_id of the row focused in SkuView2, so it shares that
                // row's id; with an empty SkuView2 a fresh id is made instead.
                drwNew["sku_id"] = SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["sku_id"].ToString();
            }
            else
            {
                drwNew["sku_id"] = CUtil.NewId();
            }
            drwNew["project_type"] = "S";
            drwNew["set_uom"] = "SET"; //套
            drwNew["length_total_uom"] = "M";  //米
            drwNew["pc_uom"] = "PC";  //件
            drwNew["area_uom"] = "M2";  //平方米
            drwNew["weight_uom"] = "T";  //吨
            drwNew["volume_uom"] = "M3";  //立方米
            drwNew["piece_uom"] = "PC";  //片
            drwNew["in_currency"] = "RMB";  //元
            // The chained assignment runs right to left: size_uom gets "MM" first, then
            // height_uint, then length_uint.
            drwNew["length_uint"] = drwNew["height_uint"] = drwNew["size_uom"] = "MM"; //毫米
            //同步主表利润
            if (spnProfit.Text.ToString() != "")
            {
                // Each header value is copied only when its spin edit has text; an empty field
                // leaves the column at its default. Convert.ToDecimal parses the text with the
                // current culture.
                drwNew["Profit"] = Convert.ToDecimal(spnProfit.Text);
            }
            //同步主表名称汇率
            if (spnRateToRMB.Text.ToString() != "")
            {
                drwNew["rate_to_rmb"] = Convert.ToDecimal(spnRateToRMB.Text);
            }
            //同步主表名称密度
            if (spnDensity.Text.ToString() != "")
            {
                drwNew["densitys"] = Convert.ToDecimal(spnDensity.Text);
            }
            //同步主表海运费
            if (spnOceanShipping.Text.ToString() != "")
            {
                drwNew["OceanShipping"] = Convert.ToDecimal(spnOceanShipping.Text);
            }
            //同步主表工包费
            if (spnWorkCharge.Text.ToString() != "")
            {
                drwNew["WorkCharge"] = Convert.ToDecimal(spnWorkCharge.Text);
            }
            //同步主表运费
            if (spnFreightHeft.Text.ToString() != "")
            {
                drwNew["freight"] = Convert.ToDecimal(spnFreightHeft.Text);
            }
            //同步主表FOBYT数
            if (spnFOBYT.Text.ToString() != "")
            {
                drwNew["FOBYT"] = Convert.ToDecimal(spnFOBYT.Text);
            }
            //同步主表磨损率
            if (spnAttrition.Text.ToString() != "")
            {
                drwNew["Attrition"] = Convert.ToDecimal(spnAttrition.Text);
            }
            //同步主表落尘率
            if (spnDrip.Text.ToString() != "")
            {
                drwNew["Drip"] = Convert.ToDecimal(spnDrip.Text);
            }
            //同步主表事故率
            if (spnSlip.Text.ToString() != "")
            {
                drwNew["Slip"] = Convert.ToDecimal(spnSlip.Text);
            }
            //牢度价格
            if (spnFastnessPrice.Text.ToString() != "")
            {
                drwNew["fastness_price"] = Convert.ToDecimal(spnFastnessPrice.Text);
            }
            // Links the item to the row focused in SkuView2 by storing that row's qt_sku_id in
            // project_id. With no row in SkuView2, project_id is left unset.
            if (SkuView2.RowCount > 0)
                drwNew["project_id"] = SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["qt_sku_id"].ToString();
            // Both branches come to RowCount + 1: with 3 items shown in grvSkuList the new one
            // gets sku_index 4, and with none it gets 1.
            if (grvSkuList.RowCount == 0)
            {
                drwNew["sku_index"] = 1;
            }
            else
            {
                drwNew["sku_index"] = grvSkuList.RowCount + 1;
            }
            drwNew.EndEdit();
            dsQuotation.Tables["qt_sku"].Rows.Add(drwNew);
        }

        /// <summary>
        /// Duplicates every selected item together with its add-on cost rows. The copies are
        /// numbered after the items already shown in the grid.
        /// </summary>
        private void CopySkuList()
        {
            //如果没有选中,则退出
            if (grvSkuList.FocusedRowHandle < 0) return;
            // copyflag is raised for the length of the copy and lowered again before
            // UpdateProjectFromSku runs.
            copyflag = true;
            //定义新的dataRow集合
            int[] selectRow = grvSkuList.GetSelectedRows();
            List<DataRow> lstNew = new List<DataRow>();
            //复制几条语句同时变化地址在列表中的显示
            int nCurrentRowCount = this.grvSkuList.RowCount;
            //for循环体依次循环选中的每一行
            for (int i = 0; i < selectRow.Length; i++)
            {
                DataRow drw = grvSkuList.GetDataRow(selectRow[i]);
                //生成一个新的datarow
                DataRow drwNew = dsQuotation.Tables["qt_sku"].NewRow();
                drwNew["qt_sku_id"] = CUtil.NewId();
                drwNew["sku_id"] = CUtil.NewId();
                // noCopyField holds column names in square brackets, and any column listed there
                // keeps its new or default value. sku_id is never copied, so each copy keeps the
                // fresh sku_id from the line above. The fresh qt_sku_id survives only if
                // noCopyField contains "[qt_sku_id]", because otherwise the loop copies the source
                // value over it.
                foreach (DataColumn column in dsQuotation.Tables["qt_sku"].Columns)
                {
                    if (noCopyField.IndexOf("[" + column.ColumnName + "]") < 0)
                    {
                        if (column.ColumnName != "sku_id")
                            drwNew[column.ColumnName] = drw[column.ColumnName];
                    }
                }
                // Numbers the copies after the current row count: with 5 items shown and 2
                // selected, the copies get 6 and 7.
                drwNew["sku_index"] = ++nCurrentRowCount;
                drwNew.EndEdit();
                lstNew.Add(drwNew);
                try
                {
                    // Clones the source item's cost rows, giving each a new sku_cost_id and
                    // pointing biz_sku_id at the copy. Unlike the items, these rows go into
                    // bs_sku_biz_cost at once. An exception stops the cloning for this item only,
                    // and the loop goes on.
                    DataRow[] drwsbsbiz = dsQuotation.Tables["bs_sku_biz_cost"].Select("biz_sku_id='" + drw["qt_sku_id"].ToString() + "'");
                    foreach (DataRow drwbsbiz in drwsbsbiz)
                    {
                        DataRow dr = dsQuotation.Tables["bs_sku_biz_cost"].NewRow();
                        dr["sku_cost_id"] = CUtil.NewId();
                        dr["biz_sku_id"] = drwNew["qt_sku_id"];
                        foreach (DataColumn column in dsQuotation.Tables["bs_sku_biz_cost"].Columns)
                        {
                            if (column.ColumnName != "biz_sku_id" && column.ColumnName != "sku_cost_id")
                            {
                                dr[column.ColumnName] = drwbsbiz[column.ColumnName];
                            }
                        }
                        dr.EndEdit();
                        dsQuotation.Tables["bs_sku_biz_cost"].Rows.Add(dr);
                    }
                }
                catch
                {
                }
                System.Windows.Forms.Application.DoEvents();   //使用该句代码来解决页面的假死问题
            }
            //将新行添加到品种表中
            foreach (DataRow drwNew in lstNew)
            {
                dsQuotation.Tables["qt_sku"].Rows.Add(drwNew);
            }
            copyflag = false;
            UpdateProjectFromSku();
        }

        /// <summary>
        /// Deletes the selected items and their cost rows, then numbers the remaining items again
        /// and refreshes the project data.
        /// </summary>
        private void DeleteSkuList()
        {
            //如果没有选中,则退出
            if (grvSkuList.FocusedRowHandle < 0) return;

            //获取选中的行
            int[] selectRow = grvSkuList.GetSelectedRows();
            //批量删除条款
            if (selectRow.Length > 1)
            {
                // With several rows selected, the loop runs from the last selected handle to the
                // first. Each deletion takes its row out of the grid and moves the rows after it
                // up, so going backwards keeps the handles still to be read pointing at the same
                // rows.
                string skuname;
                string materials;

                DataTable dt;
                for (int j = selectRow.Length - 1; j >= 0; j--)
                {
                    skuname = grvSkuList.GetDataRow(selectRow[j])["sku_name_cn"].ToString();
                    materials = grvSkuList.GetDataRow(selectRow[j])["materials"].ToString();
                    // Cost rows are removed before the item itself, while the item's qt_sku_id can
                    // still be read.
                    DeleteSkuCost(grvSkuList.GetDataRow(selectRow[j]));//删除品种费用
                    grvSkuList.GetDataRow(selectRow[j]).Delete();
                    // Single quotes in the name and material are doubled for the filter
                    // expression, so O'Neil becomes 'O''Neil'. DefaultView shows only current rows
                    // by default, so the row just deleted is not counted. If no other item has the
                    // same name and material, the matching qt_expres rows are deleted too.
                    dsQuotation.Tables["qt_sku"].DefaultView.RowFilter = "sku_name_cn= '" + skuname.Replace("'", "''") + "' and materials='" + materials.Replace("'", "''") + "'";
                    dt = dsQuotation.Tables["qt_sku"].DefaultView.ToTable();
                    if (dt.Rows.Count <= 0)
                    {
                        foreach (DataRow dw in dsQuotation.Tables["qt_expres"].Rows)
                        {
                            if (dw.RowState != DataRowState.Deleted && dw["sku_name"].ToString() == skuname && dw["materials"].ToString() == materials)
                            {
                                dw.Delete();
                            }
                        }
                    }
                }

            }
            else
            {
                //单个删除
                string skuname = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["sku_name_cn"].ToString();
                // With one row selected, the focused row is used and the same steps follow as for
                // each row of a batch.
                string materials = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["materials"].ToString();
                DataTable dt;
                DeleteSkuCost(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle));//删除品种费用
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle).Delete();
                dsQuotation.Tables["qt_sku"].DefaultView.RowFilter = "sku_name_cn= '" + skuname.Replace("'", "''") + "' and materials='" + materials.Replace("'", "''") + "'";
                dt = dsQuotation.Tables["qt_sku"].DefaultView.ToTable();
                if (dt.Rows.Count <= 0)
                {
                    foreach (DataRow dw in dsQuotation.Tables["qt_expres"].Rows)
                    {
                        if (dw.RowState != DataRowState.Deleted && dw["sku_name"].ToString() == skuname && dw["materials"].ToString() == materials)
                        {
                            dw.Delete();
                        }
                    }

                }
            }

            //修改删除后的值
            for (int i = 0; i < grvSkuList.RowCount; i++)
            {
                // Numbers sku_index again from 1 in the grid's display order, so deletions leave
                // no gaps: items 1, 2, 3, 4 with item 2 deleted become 1, 2, 3.
                grvSkuList.GetDataRow(i)["sku_index"] = i + 1;
            }
            //删除时如果没有品种，则删除运价信息
            if (dsQuotation.Tables["qt_sku"].Rows.Count <= 0)
            {
                // Rows.Count still counts rows marked Deleted, so qt_expres is cleared only when
                // qt_sku holds no rows at all.
                dsQuotation.Tables["qt_expres"].Clear();
            }
            UpdateProjectFromSku();
        }

        /// <summary>
        /// For each item that is not of project type "P", asks bizQpOperator.SearchSkuAll for
        /// historical prices and writes them into the last_* columns. A wait dialog is shown during
        /// the lookup and is closed in finally.
        /// </summary>
        private void GenerateFactcoryCostInfo()
        {
            try
            {
                //系统提取历史参考数据中，请稍候...
                CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统提取历史参考数据中，请稍候...");
                CCltUtil.waitForm.StartPosition = FormStartPosition.CenterScreen;
                // When the office config "qt.moreuom" is "T", the unit is read from more_uom
                // instead of main_uom, but it is always sent under the key main_uom.
                string strMainUom = "main_uom";
                //更多单位
                if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    strMainUom = "more_uom";
                }
                string strFilter = "";
                DataRow _drwSkuHistory;
                object lastPrice;
                //循环报价输入行
                foreach (DataRow drw in dsQuotation.Tables["qt_sku"].Rows)
                {
                    if (drw.RowState != DataRowState.Deleted
                        && drw["project_type"].ToString() != "P")
                    {
                        // The filter is a chain of "key|value;" pairs, and empty fields are left
                        // out. For materials "PP", length 100 and no other values it becomes
                        // "materials|PP;length|100;ToGenerateFacCostInfo|T;". The size unit is
                        // sent under the key length_uom.
                        strFilter = "";
                        if (drw["materials"].ToString() != "")
                        {
                            strFilter = strFilter + "materials|" + drw["materials"].ToString() + ";";
                        }
                        if (drw["length"].ToString() != "")
                        {
                            strFilter = strFilter + "length|" + drw["length"].ToString() + ";";
                        }
                        if (drw["width"].ToString() != "")
                        {
                            strFilter = strFilter + "width|" + drw["width"].ToString() + ";";
                        }
                        if (drw["height"].ToString() != "")
                        {
                            strFilter = strFilter + "height|" + drw["height"].ToString() + ";";
                        }
                        if (drw["size_uom"].ToString() != "")
                        {
                            strFilter = strFilter + "length_uom|" + drw["size_uom"].ToString() + ";";
                        }
                        if (drw[strMainUom].ToString() != "")
                        {
                            strFilter = strFilter + "main_uom|" + drw[strMainUom].ToString() + ";";
                        }
                        if (drwCurrentQuotation["cust_id"].ToString() != "")
                        {
                            strFilter = strFilter + "cust_id|" + drwCurrentQuotation["cust_id"].ToString() + ";";
                        }
                        strFilter += "ToGenerateFacCostInfo|T;";
                        DataSet _dsSkuHistoryInfo = bizQpOperator.SearchSkuAll(strFilter);
                        // The six result tables are read by position: last inquiry, last purchase,
                        // last price quoted to this customer, last order from this customer, last
                        // market quote and last market order. If a table is missing, the exception
                        // goes to the outer catch, which ends the whole loop.
                        if (_dsSkuHistoryInfo != null && _dsSkuHistoryInfo.Tables.Count > 0)
                        {
                            // Only the first row of each result table is used. When a table is
                            // empty, the matching columns are set to DBNull.
                            lastPrice = 0;
                            //上次询价
                            if (_dsSkuHistoryInfo.Tables[0].Rows.Count > 0)
                            {
                                _drwSkuHistory = _dsSkuHistoryInfo.Tables[0].Rows[0];
                                lastPrice = _drwSkuHistory["qpprice"];
                                // An empty price, including DBNull whose ToString is "", becomes 0
                                // before conversion, so a history row with no price stores 0
                                // rather than DBNull.
                                drw["last_qp_price"] = Convert.ToDecimal(string.IsNullOrEmpty(lastPrice.ToString()) ? 0 : lastPrice);
                                drw["last_qp_uom"] = _drwSkuHistory["fac_uom"];
                            }
                            else
                            {
                                drw["last_qp_price"] = DBNull.Value;
                                drw["last_qp_uom"] = DBNull.Value;
                            }
                            //上次采购
                            if (_dsSkuHistoryInfo.Tables[1].Rows.Count > 0)
                            {
                                _drwSkuHistory = _dsSkuHistoryInfo.Tables[1].Rows[0];
                                lastPrice = _drwSkuHistory["poprice"];
                                drw["last_po_price"] = Convert.ToDecimal(string.IsNullOrEmpty(lastPrice.ToString()) ? 0 : lastPrice);
                                drw["last_po_uom"] = _drwSkuHistory["fac_uom"];
                            }
                            else
                            {
                                drw["last_po_price"] = DBNull.Value;
                                drw["last_po_uom"] = DBNull.Value;
                            }
                            //上次报给客户
                            if (_dsSkuHistoryInfo.Tables[2].Rows.Count > 0)
                            {
                                _drwSkuHistory = _dsSkuHistoryInfo.Tables[2].Rows[0];
                                lastPrice = _drwSkuHistory["qtprice"];
                                drw["last_qt_price"] = Convert.ToDecimal(string.IsNullOrEmpty(lastPrice.ToString()) ? 0 : lastPrice);
                            }
                            else
                            {
                                drw["last_qt_price"] = DBNull.Value;
                            }
                            //上次同客户下单
                            if (_dsSkuHistoryInfo.Tables[3].Rows.Count > 0)
                            {
                                _drwSkuHistory = _dsSkuHistoryInfo.Tables[3].Rows[0];
                                lastPrice = _drwSkuHistory["soprice"];
                                drw["last_so_price"] = Convert.ToDecimal(string.IsNullOrEmpty(lastPrice.ToString()) ? 0 : lastPrice);
                            }
                            else
                            {
                                drw["last_so_price"] = DBNull.Value;
                            }
                            //上次同市场报价(不考虑客户)
                            if (_dsSkuHistoryInfo.Tables[4].Rows.Count > 0)
                            {
                                _drwSkuHistory = _dsSkuHistoryInfo.Tables[4].Rows[0];
                                lastPrice = _drwSkuHistory["qtprice"];
                                drw["last_market_qt_price"] = Convert.ToDecimal(string.IsNullOrEmpty(lastPrice.ToString()) ? 0 : lastPrice);
                            }
                            else
                            {
                                drw["last_market_qt_price"] = DBNull.Value;
                            }
                            //上次同市场下单(不考虑客户)
                            if (_dsSkuHistoryInfo.Tables[5].Rows.Count > 0)
                            {
                                _drwSkuHistory = _dsSkuHistoryInfo.Tables[5].Rows[0];
                                lastPrice = _drwSkuHistory["soprice"];
                                drw["last_market_so_price"] = Convert.ToDecimal(string.IsNullOrEmpty(lastPrice.ToString()) ? 0 : lastPrice);
                            }
                            else
                            {
                                drw["last_market_so_price"] = DBNull.Value;
                            }
                            drw.EndEdit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                CCltUtil.waitForm.Close();
            }
        }

        /// <summary>
        /// Opens FrmSkuBizCost for the focused item. The dialog works on a copy of the whole
        /// dataset, and its add-on cost results are taken back only when it returns OK.
        /// </summary>
        private void EditSubjoinAmount(string DataShowType)
        {
            try
            {
                // EndEdit runs before the dataset is copied, so whatever it commits is part of the
                // copy the dialog gets.
                EndEdit();
                PrivoVik.BaseData.Client.FrmSkuBizCost frmSubjoinAmount = new PrivoVik.BaseData.Client.FrmSkuBizCost();
                DataRow drwSku;
                // For "Sku" the row comes from grvSkuList, and the dialog is read-only once the
                // quotation is confirmed. Any other value takes the row from SkuView2 and always
                // opens the dialog read-only.
                if (DataShowType == "Sku")
                {
                    drwSku = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);
                    frmSubjoinAmount.IsReadOnly = this.IsConfirmed;
                }
                else
                {
                    drwSku = SkuView2.GetDataRow(SkuView2.FocusedRowHandle);
                    frmSubjoinAmount.IsReadOnly = true;
                }
                frmSubjoinAmount.bizType = "QT";
                frmSubjoinAmount.DataShowType = DataShowType;
                frmSubjoinAmount.bizId = CurrentQtId;
                frmSubjoinAmount.bizProjectId = drwSku["project_id"] == DBNull.Value ? "" : drwSku["project_id"].ToString();
                frmSubjoinAmount.bizSkuId = drwSku["qt_sku_id"].ToString();
                // The dialog gets a copy, so its edits reach dsQuotation only through the merge
                // below and are dropped on cancel.
                frmSubjoinAmount.dsAll = dsQuotation.Copy();
                if (frmSubjoinAmount.ShowDialog() == DialogResult.OK)
                {
                    bChanged = true;
                    // Clear removes the cost rows outright instead of marking them Deleted. After
                    // the merge, the dialog's rows, with their own row states, are all that
                    // bs_sku_biz_cost holds.
                    dsQuotation.Tables["bs_sku_biz_cost"].Clear();
                    dsQuotation.Merge(frmSubjoinAmount.dsAll.Tables["bs_sku_biz_cost"]);
                    // With IsChangeCostPrice "F", only this item takes the dialog's total.
                    // Otherwise every non-deleted item that is not of type "P" copies
                    // subjoin_price from the row with the same qt_sku_id in the dialog's qt_sku.
                    if (frmSubjoinAmount.IsChangeCostPrice == "F")
                    {
                        drwSku["subjoin_price"] = frmSubjoinAmount.decSubjoinAmount;
                        drwSku.EndEdit();
                    }
                    else
                    {
                        DataTable dtChange = frmSubjoinAmount.dsAll.Tables["qt_sku"].Copy();
                        foreach (DataRow drw in dsQuotation.Tables["qt_sku"].Rows)
                        {
                            if (drw.RowState != DataRowState.Deleted && drw["project_type"].ToString() != "P")
                            {
                                DataRow[] drws = dtChange.Select("qt_sku_id='" + drw["qt_sku_id"].ToString() + "'");
                                if (drws.Length > 0)
                                {
                                    drw["subjoin_price"] = drws[0]["subjoin_price"];
                                }
                                drw.EndEdit();
                            }
                        }
                        // Each SkuView2 row is focused in turn so that ComputePjtRowAmount works
                        // on it. Focus stays on the last row afterwards.
                        for (int i = 0; i < SkuView2.RowCount; i++)
                        {
                            SkuView2.FocusedRowHandle = i;
                            ComputePjtRowAmount();
                        }
                    }
                    SkuView2.RefreshData();
                    grvSkuList.RefreshData();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 批量删除品种费用
        /// </summary>
        /// <param name="drwSku"></param>
        private void DeleteSkuCost(DataRow drwSku)
        {
            // A null row is ignored. Select returns a separate array, so marking its rows Deleted
            // does not disturb the loop, and any exception is caught and dropped.
            if (drwSku == null) return;
            try
            {
                DataRow[] drws = dsQuotation.Tables["bs_sku_biz_cost"].Select("biz_sku_id='" + drwSku["qt_sku_id"].ToString() + "'");
                for (int i = drws.Length - 1; i >= 0; i--)
                {
                    drws[i].Delete();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 审核完成时自动提醒角色
        /// </summary>
        private void autojl()
        {
            try
            {

                // Joins the quoter and the input user with ';' and splits them again, so one
                // reminder row is made for each of the two, and one more for every extra ';'
                // inside an id.
                String strActors = drwCurrentQuotation["quoter_id"].ToString() + ";" + drwCurrentQuotation["input_user_id"].ToString();
                String[] arrActors = strActors.Split(';');
                for (int k = 0; k < arrActors.Length; k++)
                {

                    DataRow drwNew = dsSchedule.InnerTable.NewRow();
                    drwNew["schedule_id"] = CUtil.NewId();
                    drwNew["schedule_title"] = "报价单" + drwCurrentQuotation["qt_no"].ToString();
                    drwNew["start_date"] = System.DateTime.Now;
                    drwNew["grand"] = "2";
                    drwNew["alarm_minute"] = "1";
                    drwNew["need_alarm"] = "T";
                    drwNew["biz_id"] = drwCurrentQuotation["qt_id"];
                    drwNew["biz_type"] = "qt.Quotation";
                    drwNew["schedule_content"] = "审核通过";
                    drwNew["input_user_id"] = CApp.CurrentSession.UserId;
                    drwNew["input_user_code"] = CApp.CurrentSession.UserName;
                    drwNew["input_office_id"] = CApp.CurrentSession.OfficeID;
                    drwNew["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    drwNew["input_date"] = System.DateTime.Now;
                    drwNew["is_close"] = "F";
                    // The alarm is set one minute after the moment the row is built.
                    drwNew["alarm_time"] = System.DateTime.Now.AddMinutes(1);

                    //查找receiver的信息
                    DataRow[] drw = dsUser.Tables["bs_user"].Select("user_id='" + arrActors[k] + "'");
                    if (drw.Length > 0)
                    {
                        drwNew["actor_id"] = drw[0]["user_id"];
                        drwNew["actor_code"] = drw[0]["user_code"];
                        drwNew["actor_office_id"] = drw[0]["office_id"];
                        drwNew["actor_office_code"] = drw[0]["office_code"];
                    }
                    drwNew.EndEdit();
                    dsSchedule.InnerTable.Rows.Add(drwNew);
                }
                // All reminder rows are saved together in one call after the loop.
                bizSchedule.Update(dsSchedule);
            }
            catch
            {
            }
            CMsgUtil.ShowMessage("审核并自动提醒成功!");
        }

        private void SendEmail()
        {
            // Does nothing when CanClose refuses or the quotation is empty.
            if (!this.CanClose()) return;
            if (IsEmpty) return;
            System.Data.DataSet dsResult = bizSsOperator.GetQuotationPrintData(CurrentQtId);
            if (dsResult != null)
            {
                // The first two tables of the print data are renamed qt_header and qt_sku, and the
                // name qt_sku is passed to the email form along with "sku_logo", "Q" and the
                // attachment list.
                dsResult.Tables[0].TableName = "qt_header";
                dsResult.Tables[1].TableName = "qt_sku";
                //查找附件
                List<string> lstFile = new List<string>();
                lstFile = ctlAttachment1.getlist(false);
                string[] attAddress = lstFile.ToArray();
                // The email form is created by its type name, and the "as" cast gives null if the
                // created object is not a Form.
                Form frm = CApp.CreateObject("PrivoVik.EmailManage.Client.FrmEmailSale", new object[] { dsResult, dsResult.Tables[1].TableName, "sku_logo", "Q", attAddress }) as Form;
                this.MainFrom.AddForm(frm, null, false);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }
        }

        /// <summary>
        /// 保存报价单并提醒报价员进行采购报价。
        /// </summary>
        private void RemindPurchaseQuote()
        {
            #region 先保存单据
            try
            {
                // Sets the quote flag to "T" and saves the quotation before the quoter is told
                // about it.
                drwCurrentQuotation["quote"] = "T";
                drwCurrentQuotation.EndEdit();
                _SaveData();
                //发送对应消息
                string quoter_id = drwCurrentQuotation["quoter_id"].ToString();
                // With no quoter set, the method returns here, so neither the history refresh nor
                // the success message below runs.
                if (String.IsNullOrEmpty(quoter_id)) return;
                // dsSchedule is cleared first, so only this one reminder is passed to
                // bizSchedule.Update.
                dsSchedule.Clear();
                DataRow drwNew = dsSchedule.InnerTable.NewRow();
                drwNew["schedule_id"] = CUtil.NewId();
                drwNew["schedule_title"] = "报价单" + drwCurrentQuotation["qt_no"].ToString() + "已有修改！";
                drwNew["start_date"] = System.DateTime.Now;
                drwNew["grand"] = "2";
                drwNew["alarm_minute"] = "1";
                drwNew["need_alarm"] = "T";
                drwNew["biz_id"] = drwCurrentQuotation["qt_id"];
                drwNew["biz_type"] = "qt.Quotation";
                drwNew["schedule_content"] = "请采购报价";
                drwNew["input_user_id"] = CApp.CurrentSession.UserId;
                drwNew["input_user_code"] = CApp.CurrentSession.UserName;
                drwNew["input_office_id"] = CApp.CurrentSession.OfficeID;
                drwNew["input_office_code"] = CApp.CurrentSession.OfficeCode;
                drwNew["input_date"] = System.DateTime.Now;
                drwNew["is_close"] = "F";
                drwNew["alarm_time"] = System.DateTime.Now.AddMinutes(1);

                //查找receiver的信息
                DataRow[] drw = dsUser.Tables["bs_user"].Select("user_id='" + quoter_id + "'");
                if (drw.Length > 0)
                {
                    drwNew["actor_id"] = drw[0]["user_id"];
                    drwNew["actor_code"] = drw[0]["user_code"];
                    drwNew["actor_office_id"] = drw[0]["office_id"];
                    drwNew["actor_office_code"] = drw[0]["office_code"];
                }
                drwNew.EndEdit();
                dsSchedule.InnerTable.Rows.Add(drwNew);
                bizSchedule.Update(dsSchedule);
            }
            catch (System.Exception ex)
            {
                // Any failure in saving or in writing the reminder is shown to the user as the
                // full exception text, and the method then goes on.
                CMsgUtil.ShowMessage(ex.ToString());
            }
            // When the office config "qt.GetSkuHistoryPrice" is "T", the last prices of every item
            // are fetched again after saving.
            if (CFunctionConfigUtil.CurrentConfig["qt.GetSkuHistoryPrice", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                GenerateFactcoryCostInfo();
            }
            #endregion
            CMsgUtil.ShowMessage("提醒成功");
        }
    }
}
