/*
 * Builds profit forecasts for a sale order and imports order lines pasted from a spreadsheet, as
 * part of the sale-order edit form. The two forecast handlers first create or refresh rows in the
 * so_forecast table: one row for the whole order, or one row per detail line. They then pass a
 * copy of that table to FrmForecast for editing and merge the edited rows back if the user
 * confirms. UpdateRmbRate copies the exchange rate from the whole-order forecast row back onto the
 * order header. CtrlPra reads tab-separated clipboard text and adds one so_sku row per data line,
 * either by header names or by a fixed column order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using PrivoVik.Common;

using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Client.Controls;
using PrivoVik.SCM.Client;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using PrivoVik.Product.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : frmBase
    {
         #region 预测

        /// <summary>
        /// Builds or refreshes the single whole-order forecast row from the sum of the order's 'S'
        /// lines and the order's rate to RMB. It then opens the forecast dialog on a copy of all
        /// forecast rows. Confirmed edits are merged back, and the rate may be copied back to the
        /// order.
        /// </summary>
        private void btnforecastAll_Click(object sender, System.EventArgs e)
        {
            
            // With no so_sku rows at all, no forecast row is touched and the dialog opens on
            // whatever so_forecast already holds.
            if (dsSaleOrder.Tables["so_sku"].Rows.Count > 0)
            {
                decimal Amount = 0;
                decimal Cost = 0;
                decimal WorkCharge = 0;
                decimal Ocean = 0;
                decimal charge = 0;
                decimal rmb = 0;
                // Only lines with project_type 'S' are summed, matching the lines that
                // btnforecastSku_Click forecasts. When no row matches, Compute returns DBNull,
                // whose text is empty, so Amount stays 0.
                if (dsSaleOrder.Tables["so_sku"].Compute("Sum(amount)", "project_type = 'S'").ToString() != "")
                {
                    Amount = Convert.ToDecimal(dsSaleOrder.Tables["so_sku"].Compute("Sum(amount)", "project_type = 'S'"));
                }
                // An empty rate leaves rmb at 0, which makes Amount * rmb zero and sends both
                // branches below to a profit_rate of 0.
                if (drwCurrentSaleOrder["rate_to_rmb"].ToString() != "")
                {
                    rmb = Convert.ToDecimal(drwCurrentSaleOrder["rate_to_rmb"].ToString());
                }
                // The whole-order row is the one whose so_sku_id holds the order's so_id, as set
                // when it is created below. UpdateRmbRate finds it with the same key. Only the
                // first match is used.
                DataRow[] drs = dsSaleOrder.Tables["so_forecast"].Select("so_sku_id = '" + drwCurrentSaleOrder["so_id"].ToString() + "'");
                if (drs.Length > 0)
                {
                    // For an existing row, the cost figures are read back from the row itself
                    // rather than from configuration, so values edited earlier in the dialog are
                    // kept when the figures are recomputed.
                    if (drs[0]["charge"].ToString() != "")
                    {
                        charge = Convert.ToDecimal(drs[0]["charge"].ToString());
                    }
                    if (drs[0]["WorkCharge"].ToString() != "")
                    {
                        WorkCharge = Convert.ToDecimal(drs[0]["WorkCharge"].ToString());
                    }
                    if (drs[0]["OceanShipping"].ToString() != "")
                    {
                        Ocean = Convert.ToDecimal(drs[0]["OceanShipping"].ToString());
                    }
                    if (drs[0]["cost"].ToString() != "")
                    {
                        Cost = Convert.ToDecimal(drs[0]["cost"].ToString());
                    }
                    // Only amount, profit_rate and profit are rewritten here. The row's stored
                    // Rmb_rate and cost columns stay as they are.
                    drs[0]["amount"] = Amount;
                    
                    // The division guard: revenue is Amount * rmb. Amount and OceanShipping are
                    // multiplied by the rate, while Cost, WorkCharge and charge are subtracted as
                    // stored. Example: Amount 1000, rmb 7, Cost 5000, WorkCharge 300, Ocean 50 and
                    // charge 200 give 7000 - 5000 - 300 - 350 - 200 = 1150, and 1150 / 7000 * 100
                    // rounds to 16.428571.
                    if ((Amount) * rmb != 0)
                    {
                        drs[0]["profit_rate"] = Math.Round(((Amount) * rmb - Cost - WorkCharge - Ocean * rmb - charge) / ((Amount) * rmb) * 100, 6);
                    }
                    else
                    {
                        drs[0]["profit_rate"] = 0;
                    }
                    // Profit is the same numerator as the rate above, left undivided, so the two
                    // columns always agree.
                    drs[0]["profit"] = (Amount) * rmb - Cost - WorkCharge - Ocean * rmb - charge;
                    drs[0].EndEdit();
                }
                else
                {

                    // A new whole-order row takes WorkCharge and OceanShipping from the per-office
                    // settings. An empty setting leaves the value at 0. Cost and charge start at 0
                    // here.
                    if (CFunctionConfigUtil.CurrentConfig["qt.WorkCharge", CApp.CurrentSession.OfficeID].ToString() != "")
                    {
                        WorkCharge = Convert.ToDecimal(CFunctionConfigUtil.CurrentConfig["qt.WorkCharge", CApp.CurrentSession.OfficeID].ToString());
                    }
                    if (CFunctionConfigUtil.CurrentConfig["qt.OceanShipping", CApp.CurrentSession.OfficeID].ToString() != "")
                    {
                        Ocean = Convert.ToDecimal(CFunctionConfigUtil.CurrentConfig["qt.OceanShipping", CApp.CurrentSession.OfficeID].ToString());
                    }

                    DataRow drsku = dsSaleOrder.Tables["so_forecast"].NewRow();
                    // Both keys get the order id. so_sku_id holding so_id is what marks this row
                    // as the whole-order row for the lookups above and in UpdateRmbRate.
                    drsku["so_id"] = drsku["so_sku_id"] = drwCurrentSaleOrder["so_id"];

                    drsku["forecast_id"] = CUtil.NewId();
                    drsku["amount"] = Amount;
                    drsku["cost"] = Cost;
                    drsku["WorkCharge"] = WorkCharge;
                    drsku["OceanShipping"] = Ocean;
                    drsku["charge"] = charge;
                    drsku["Rmb_rate"] = rmb;
                    // The benchmark is stored as the setting's text, and no check is made that it
                    // is a number.
                    drsku["Benchmark_Profit"] = CFunctionConfigUtil.CurrentConfig["so.BenchmarkProfit", CApp.CurrentSession.OfficeID].ToString();


                    // At creation Cost and charge are 0. Example: Amount 1000, rmb 7, WorkCharge
                    // 300 and Ocean 50 give 7000 - 300 - 350 = 6350, and 6350 / 7000 * 100 rounds
                    // to 90.714286.
                    if ((Amount) * rmb != 0)
                    {
                        drsku["profit_rate"] = Math.Round(((Amount) * rmb - Cost - WorkCharge - Ocean*rmb - charge) / ((Amount) * rmb) * 100, 6);
                    }
                    else
                    {
                        drsku["profit_rate"] = 0;
                    }
                    drsku["profit"] = (Amount) * rmb - Cost - WorkCharge - Ocean*rmb - charge;
                    // sku_index 0 and the mark "整单预测" set this row apart from the per-line rows,
                    // which get the line's sku_idx and the mark "明细预测".
                    drsku["sku_index"] = 0;
                    drsku["mark"] = "整单预测";


                    drsku.EndEdit();

                    // The row is added to the order's dataset before the dialog opens, so it stays
                    // there even if the dialog is cancelled.
                    dsSaleOrder.Tables["so_forecast"].Rows.Add(drsku);
                }
            }
           

            // The dialog works on its own dataset, and nothing reaches dsSaleOrder until the merge
            // after OK.
            PrivoVik.Quotation.Client.FrmForecast frm = new PrivoVik.Quotation.Client.FrmForecast();
            // DataSet.Clear removes rows only. The table added next is a new DataTable named
            // so_forecast.
            frm.dsforecast.Clear();
            // ToTable copies the rows visible through the default view into a separate table, so
            // edits in the dialog do not touch the order's rows directly.
            frm.dsforecast.Tables.Add(dsSaleOrder.Tables["so_forecast"].DefaultView.ToTable("so_forecast"));
          
            // On Cancel nothing is merged, but rows created or recomputed above remain in
            // so_forecast without bChanged being set.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.dsforecast.HasChanges())
                {
                    // Merge writes the dialog's rows back into the order's so_forecast table.
                    dsSaleOrder.Tables["so_forecast"].Merge(frm.dsforecast.Tables["so_forecast"]);
                    // Only the dialog's copy is accepted. The merged rows in dsSaleOrder keep
                    // their pending changes so that they can still be saved.
                    frm.dsforecast.AcceptChanges();
                    // Marks the order as modified, which the rest of the form reads when deciding
                    // whether there is anything to save.
                    bChanged = true;
                }
                // When the dialog reports an update, the rate stored on the whole-order forecast
                // row is pushed back to the order header.
                if (frm.update)
                {
                    UpdateRmbRate();
                }
               
            }
             
            
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // in both the OK and Cancel paths.
            frm.Dispose();
        }
        /// <summary>
        /// Creates or refreshes one forecast row per live 'S' detail line, keyed by that line's
        /// so_sku_id, then runs the same dialog round trip as the whole-order forecast. Unlike that
        /// handler, it does not copy the rate back to the order.
        /// </summary>
        private void btnforecastSku_Click(object sender, System.EventArgs e)
        {
            
            if (dsSaleOrder.Tables["so_sku"].Rows.Count > 0)
            {
                decimal Amount = 0;
                decimal Cost = 0;
                decimal WorkCharge = 0;
                decimal Ocean = 0;
                decimal charge = 0;
                decimal rmb = 0;
                // Each detail line is handled on its own, using the shared accumulators that are
                // reset at the end of each pass.
                foreach (DataRow dr in dsSaleOrder.Tables["so_sku"].Rows)
                {
                    // Fields of a deleted row cannot be read through the default version, so
                    // deleted lines are skipped before any column is accessed.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // 'P' lines are skipped, the same split that the whole-order sum makes
                        // with its 'S' filter.
                        if (dr["project_type"].ToString() == "P")
                        {
                            continue;
                        }
                        else
                        {
                            // Amount is assigned only when the cell is non-empty. An empty amount
                            // therefore relies on the reset at the end of the previous pass to
                            // read as 0.
                            if (dr["amount"].ToString() != "")
                            {
                                Amount = Convert.ToDecimal(dr["amount"]);
                            }
                            // The rate comes from the order header, so every line uses the same
                            // rate.
                            if (drwCurrentSaleOrder["rate_to_rmb"].ToString() != "")
                            {
                                rmb = Convert.ToDecimal(drwCurrentSaleOrder["rate_to_rmb"].ToString());
                            }
                            // Per-line rows are found by the line's own so_sku_id, which never
                            // equals the order id used by the whole-order row, so the two kinds of
                            // row do not collide.
                            DataRow[] drs = dsSaleOrder.Tables["so_forecast"].Select("so_sku_id = '" + dr["so_sku_id"].ToString() + "'");
                            if (drs.Length > 0)
                            {
                                if (drs[0]["charge"].ToString() != "")
                                {
                                    charge = Convert.ToDecimal(drs[0]["charge"].ToString());
                                }
                                if (drs[0]["WorkCharge"].ToString() != "")
                                {
                                    WorkCharge = Convert.ToDecimal(drs[0]["WorkCharge"].ToString());
                                }
                                if (drs[0]["OceanShipping"].ToString() != "")
                                {
                                    Ocean = Convert.ToDecimal(drs[0]["OceanShipping"].ToString());
                                }
                                if (drs[0]["cost"].ToString() != "")
                                {
                                    Cost = Convert.ToDecimal(drs[0]["cost"].ToString());
                                }
                                // As in the whole-order case, only amount, profit_rate and profit
                                // are refreshed, and the stored cost figures are reused.
                                drs[0]["amount"] = Amount;
                              
                                // Same formula and zero guard as the whole-order forecast, applied
                                // to this one line's amount.
                                if ((Amount) * rmb != 0)
                                {
                                    drs[0]["profit_rate"] = Math.Round(((Amount) * rmb - Cost - WorkCharge - Ocean*rmb - charge) / ((Amount) * rmb) * 100, 6);
                                }
                                else
                                {
                                    drs[0]["profit_rate"] = 0;
                                }
                                drs[0]["profit"] = (Amount) * rmb - Cost - WorkCharge - Ocean * rmb - charge;
                                drs[0].EndEdit();
                            }
                            else
                            {

                                // New per-line rows take WorkCharge and OceanShipping from the
                                // office settings. Cost and charge are 0 because of the reset
                                // after the previous line.
                                if (CFunctionConfigUtil.CurrentConfig["qt.WorkCharge", CApp.CurrentSession.OfficeID].ToString() != "")
                                {
                                    WorkCharge = Convert.ToDecimal(CFunctionConfigUtil.CurrentConfig["qt.WorkCharge", CApp.CurrentSession.OfficeID].ToString());
                                }
                                if (CFunctionConfigUtil.CurrentConfig["qt.OceanShipping", CApp.CurrentSession.OfficeID].ToString() != "")
                                {
                                    Ocean = Convert.ToDecimal(CFunctionConfigUtil.CurrentConfig["qt.OceanShipping", CApp.CurrentSession.OfficeID].ToString());
                                }
                                DataRow drsku = dsSaleOrder.Tables["so_forecast"].NewRow();
                                // so_id links the row to the order, while so_sku_id links it to
                                // the detail line it forecasts.
                                drsku["so_id"] = drwCurrentSaleOrder["so_id"];
                                drsku["so_sku_id"] = dr["so_sku_id"];

                                drsku["forecast_id"] = CUtil.NewId();
                                drsku["amount"] = Amount;
                                drsku["cost"] = Cost;
                                drsku["WorkCharge"] = WorkCharge;
                                drsku["OceanShipping"] = Ocean;
                                drsku["charge"] = charge;
                                drsku["Rmb_rate"] = rmb;
                                drsku["Benchmark_Profit"] = CFunctionConfigUtil.CurrentConfig["so.BenchmarkProfit", CApp.CurrentSession.OfficeID].ToString();
                                if ((Amount) * rmb != 0)
                                {
                                    drsku["profit_rate"] = Math.Round(((Amount) * rmb - Cost - WorkCharge - Ocean*rmb - charge) / ((Amount) * rmb) * 100, 6);
                                }
                                else
                                {
                                    drsku["profit_rate"] = 0;
                                }
                                drsku["profit"] = (Amount) * rmb - Cost - WorkCharge - Ocean * rmb - charge;
                                // The row takes the line's display index, so forecast rows can be
                                // matched to grid lines by number.
                                drsku["sku_index"] = dr["sku_idx"];
                                drsku["mark"] = "明细预测";

                                drsku.EndEdit();

                                dsSaleOrder.Tables["so_forecast"].Rows.Add(drsku);
                            }

                            // Clearing these values keeps one line's costs from leaking into the
                            // next line. rmb is not cleared because it is re-read from the same
                            // header field on every pass.
                            Amount = 0;
                            Cost = 0;
                            WorkCharge = 0;
                            Ocean = 0;
                            charge = 0;

                        }
                        

                    }

                }

            }
            // Same copy, dialog, merge and dispose sequence as btnforecastAll_Click. The dialog's
            // update flag is not checked on this path.
            PrivoVik.Quotation.Client.FrmForecast frm = new PrivoVik.Quotation.Client.FrmForecast();
            frm.dsforecast.Clear();
            frm.dsforecast.Tables.Add(dsSaleOrder.Tables["so_forecast"].DefaultView.ToTable("so_forecast"));

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.dsforecast.HasChanges())
                {
                    dsSaleOrder.Tables["so_forecast"].Merge(frm.dsforecast.Tables["so_forecast"]);
                    frm.dsforecast.AcceptChanges();
                    bChanged = true;
                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// Looks up the whole-order forecast row by the order id in so_sku_id and copies its
        /// Rmb_rate onto the order's rate_to_rmb. When no such row exists, the order is left
        /// unchanged.
        /// </summary>
        private void UpdateRmbRate()
        {
            DataRow[] drs = dsSaleOrder.Tables["so_forecast"].Select("so_sku_id = '" + drwCurrentSaleOrder["so_id"].ToString() + "'");
            if (drs.Length > 0)
            {
                // Only the first matching row is used, which matches the single row that
                // btnforecastAll_Click maintains.
                drwCurrentSaleOrder["rate_to_rmb"] = drs[0]["Rmb_rate"];
            }

        }
        #endregion

        #region Excel复制
        /// <summary>
        /// Menu handler that only delegates, so the paste logic can be called from elsewhere in the
        /// form.
        /// </summary>
        private void mnupratoExcel_Click(object sender, EventArgs e)
        {
            CtrlPra();
        }
        /// <summary>
        /// Turns clipboard text into new so_sku rows. Lines are separated by CRLF and cells by
        /// tabs. A line naming any known column becomes the current header, and every other line
        /// becomes one new row. Any exception stops the import and shows one error message.
        /// </summary>
        private void CtrlPra()
        {
            // Every failure in the import goes to the single catch below, including short lines, a
            // bad focused row and values a column cannot convert.
            try
            {
                IDataObject iData = Clipboard.GetDataObject();
                // Only text on the clipboard is used, converted from other formats if possible.
                // Without it the method does nothing.
                if (iData.GetDataPresent(DataFormats.Text, true))
                {
                    String iText = (String)iData.GetData(DataFormats.Text, true);
                    string strClipboardData;
                    // Lines are split on the line break, so a ';' inside a cell stays in that cell.
                    strClipboardData = iText;
                    string[] strSplitData;
                    // Splitting on CRLF only means that a lone LF or CR stays inside a line.
                    strSplitData = strClipboardData.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    string strFieldName = "";
                    // The loop stops before the last piece. When the copied text ends with a line
                    // break, as spreadsheet copies usually do, that piece is the empty string
                    // after it.
                    for (int i = 0; i < strSplitData.Length - 1; i++)
                    {
                        //Field rule
                        string[] lineCells = strSplitData[i].Split('\t');
                        // Some names handled by the switch below, such as "唛头" and "片数", are not
                        // in this list. A line holding only such names is read as data, but they
                        // are still mapped once a recognized header line is present.
                        if (Array.IndexOf(lineCells, "序号") >= 0 || Array.IndexOf(lineCells, "厚度") >= 0
                            || Array.IndexOf(lineCells, "计量单位") >= 0 || Array.IndexOf(lineCells, "石种") >= 0 || Array.IndexOf(lineCells, "图纸号") >= 0 || Array.IndexOf(lineCells, "编号") >= 0
                            || Array.IndexOf(lineCells, "客户石种") >= 0 || Array.IndexOf(lineCells, "英文品名") >= 0 || Array.IndexOf(lineCells, "中文品名") >= 0 || Array.IndexOf(lineCells, "尺寸单位") >= 0
                            || Array.IndexOf(lineCells, "长度") >= 0 || Array.IndexOf(lineCells, "宽度") >= 0 || Array.IndexOf(lineCells, "加工方式(英文)") >= 0 || Array.IndexOf(lineCells, "加工方式(中文)") >= 0
                            || Array.IndexOf(lineCells, "销售数量") >= 0 || Array.IndexOf(lineCells, "销售单位") >= 0 || Array.IndexOf(lineCells, "单价") >= 0 || Array.IndexOf(lineCells, "金额") >= 0
                            || Array.IndexOf(lineCells, "附加金额") >= 0 || Array.IndexOf(lineCells, "密度") >= 0 || Array.IndexOf(lineCells, "施工部位") >= 0 || Array.IndexOf(lineCells, "备注") >= 0
                            || Array.IndexOf(lineCells, "板面价") >= 0 || Array.IndexOf(lineCells, "板面价单位") >= 0 || Array.IndexOf(lineCells, "边加工1命令") >= 0 || Array.IndexOf(lineCells, "边加工1米数") >= 0 
                            || Array.IndexOf(lineCells, "边加工1单价") >= 0 || Array.IndexOf(lineCells, "边加工2命令") >= 0 || Array.IndexOf(lineCells, "边加工2米数") >= 0 || Array.IndexOf(lineCells, "边加工2单价") >= 0
                            || Array.IndexOf(lineCells, "边加工3命令") >= 0 || Array.IndexOf(lineCells, "边加工3米数") >= 0 || Array.IndexOf(lineCells, "边加工3单价") >= 0 || Array.IndexOf(lineCells, "件数") >= 0
                            )
                        {
                            // Any line with a cell holding one of these header names is kept as the
                            // header for the data lines that follow it. A later header line replaces it.
                            strFieldName = strSplitData[i];
                        }
                        else
                        {
                            string strs = null;
                            string sId = null;
                            
                            // In project mode the new lines are attached to the focused row of
                            // grvProject: they take its so_sku_id as project_id and share its
                            // sku_id.
                            if (IsProject)
                            {
                                strs = grvProject.GetDataRow(grvProject.FocusedRowHandle)["so_sku_id"].ToString();
                                sId = grvProject.GetDataRow(grvProject.FocusedRowHandle)["sku_id"].ToString();
                            }
                            

                            // Each data line becomes one new row with a fresh so_sku_id, so
                            // pasting the same text twice adds duplicate lines rather than
                            // updating existing ones.
                            DataRow NavGridDR = dsSaleOrder.Tables["so_sku"].NewRow();
                            NavGridDR.BeginEdit();
                            NavGridDR["so_sku_id"] = CUtil.NewId();
                            // CurrentSoId ties the pasted lines to the order being edited.
                            NavGridDR["so_id"] = CurrentSoId;
                            if (IsProject)
                            {
                                NavGridDR["sku_id"] = sId;
                            }
                            else
                            {
                                // Outside project mode each line gets its own new sku_id, and
                                // project_id stays null because strs is never set.
                                NavGridDR["sku_id"] = CUtil.NewId();
                            }
                            // Pasted lines are always 'S', so they count toward the whole-order
                            // forecast sum and get per-line forecasts.
                            NavGridDR["project_type"] = "S";
                            NavGridDR["project_id"] = strs;
                            // These unit defaults apply unless a header-mapped cell below supplies
                            // a non-empty value for the same column.
                            NavGridDR["quantity_uom"] = "PC";
                            NavGridDR["length_total_uom"] = "M";
                            NavGridDR["area_uom"] = "M2";
                            NavGridDR["volume_uom"] = "M3";
                            NavGridDR["weight_uom"] = "KG";


                            // Header mode: once a header has been seen, cells are matched to
                            // columns by the name in the same position of the header line.
                            if (strFieldName != "")
                            {
                                string[] sr = strSplitData[i].Split('\t');
                                string[] sf = strFieldName.Split('\t');

                                // The loop runs over the header's cell count. A data line with
                                // fewer cells than the header throws on sr[k] and ends in the
                                // error message.
                                for (int k = 0; k < sf.Length; k++)
                                {
                                    // Header names not listed here are ignored. Empty cells are
                                    // skipped, so defaults and earlier values stay. If a name
                                    // appears twice, the later non-empty cell wins. Values are
                                    // assigned as text, and typed columns convert them on
                                    // assignment.
                                    switch (sf[k])
                                    {
                                        case "序号":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["sku_idx"] = sr[k].ToString();
                                            break;
                                        case "唛头":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["project_title"] = sr[k].ToString();
                                            break;
                                        case "图纸号":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["pic_num"] = sr[k].ToString();
                                            break;
                                        case "编号":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["item"] = sr[k].ToString();
                                            break;
                                        case "石种":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["materials"] = sr[k].ToString();
                                            break;
                                        case "客户石种":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["materials_en"] = sr[k].ToString();
                                            break;
                                        case "英文品名":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["sku_name_en"] = sr[k].ToString();
                                            break;
                                        case "中文品名":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["sku_name_cn"] = sr[k].ToString();
                                            break;
                                        case "尺寸单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["length_uom"] = sr[k].ToString();
                                            break;
                                        case "长度":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["length"] = sr[k].ToString();
                                            break;
                                        case "宽度":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["width"] = sr[k].ToString();
                                            break;
                                        case "厚度":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["height"] = sr[k].ToString();
                                            break;
                                        case "加工方式(英文)":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["sku_model"] = sr[k].ToString();
                                            break;
                                        case "加工方式(中文)":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["sku_model_cn"] = sr[k].ToString();
                                            break;
                                        case "销售数量":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["cal_quantity"] = sr[k].ToString();
                                            break;
                                        case "销售单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["main_uom"] = sr[k].ToString();
                                            break;
                                        case "板面价":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["bmsum"] = sr[k].ToString();
                                            break;
                                        case "板面价单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["bm_uom"] = sr[k].ToString();
                                            break;
                                        case "单价":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["price"] = sr[k].ToString();
                                            break;
                                        case "金额":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["amount"] = sr[k].ToString();
                                            break;
                                        case "附加金额":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["subjoin_amount"] = sr[k].ToString();
                                            break;
                                        case "片数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["quantity"] = sr[k].ToString();
                                            break;
                                        case "片数单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["quantity_uom"] = sr[k].ToString();
                                            break;
                                        case "米数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["length_total"] = sr[k].ToString();
                                            break;
                                        case "米数单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["length_total_uom"] = sr[k].ToString();
                                            break;
                                        case "平方米数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["area"] = sr[k].ToString();
                                            break;
                                        case "平方数单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["area_uom"] = sr[k].ToString();
                                            break;
                                        case "立方数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["volume"] = sr[k].ToString();
                                            break;
                                        case "立方数单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["volume_uom"] = sr[k].ToString();
                                            break;
                                        case "才数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["cai"] = sr[k].ToString();
                                            break;
                                        case "套数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["set_quantity"] = sr[k].ToString();
                                            break;
                                        case "套数单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["set_uom"] = sr[k].ToString();
                                            break;
                                        case "密度":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["density"] = sr[k].ToString();
                                            break;
                                        case "重量":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["weight"] = sr[k].ToString();
                                            break;
                                        case "重量单位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["weight_uom"] = sr[k].ToString();
                                            break;
                                        case "每件装量":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["piece"] = sr[k].ToString();
                                            break;
                                        case "件数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["one_quantity"] = sr[k].ToString();
                                            break;
                                        case "备注":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["remark"] = sr[k].ToString();
                                            break;
                                        case "包装":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["casing"] = sr[k].ToString();
                                            break;
                                        case "施工部位":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["construction_spot"] = sr[k].ToString();
                                            break;
                                        case "现场":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["scene"] = sr[k].ToString();
                                            break;
                                        case "客户名称":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["customer"] = sr[k].ToString();
                                            break;
                                        case "包装要求":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["packing_instru"] = sr[k].ToString();
                                            break;
                                        case "边加工1命令":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Attritioncmd"] = sr[k].ToString();
                                            break;
                                        case "边加工1米数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Attritionmi"] = sr[k].ToString();
                                            break;
                                        case "边加工1单价":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Attrition"] = sr[k].ToString();
                                            break;
                                        case "边加工2命令":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Dripcmd"] = sr[k].ToString();
                                            break;
                                        case "边加工2米数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Dripmi"] = sr[k].ToString();
                                            break;
                                        case "边加工2单价":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Drip"] = sr[k].ToString();
                                            break;
                                        case "边加工3命令":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Slipcmd"] = sr[k].ToString();
                                            break;
                                        case "边加工3米数":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Slipmi"] = sr[k].ToString();
                                            break;
                                        case "边加工3单价":
                                            if (sr[k].ToString() != "")
                                                NavGridDR["Slip"] = sr[k].ToString();
                                            break;
                                        default:
                                            break;
                                    }
                                }

                            }
                            else
                            {
                                // Without a header the line must follow a fixed 34-column layout,
                                // indexes 0 to 33. Fewer cells throw and end the import, and extra
                                // cells are ignored. Here even empty cells are written.
                                string[] sField = strSplitData[i].Split('\t');
                                NavGridDR["sku_idx"] = sField[0].ToString();
                                NavGridDR["project_title"] = sField[1].ToString();
                                NavGridDR["pic_num"] = sField[2].ToString();
                                NavGridDR["item"] = sField[3].ToString();
                                NavGridDR["materials"] = sField[4].ToString();
                                NavGridDR["materials_en"] = sField[5].ToString();
                                NavGridDR["sku_name_en"] = sField[6].ToString();
                                NavGridDR["sku_name_cn"] = sField[7].ToString();
                                NavGridDR["size_uom"] = sField[8].ToString();
                                NavGridDR["length"] = sField[9].ToString(); 
                                NavGridDR["width"] = sField[10].ToString();
                                NavGridDR["height"] = sField[11].ToString();
                                NavGridDR["sku_model"] = sField[12].ToString();
                                NavGridDR["sku_model_cn"] = sField[13].ToString();
                                NavGridDR["cal_quantity"] = sField[14].ToString();
                                NavGridDR["main_uom"] = sField[15].ToString();
                                NavGridDR["price"] = sField[16].ToString();
                                NavGridDR["amount"] = sField[17].ToString();
                                NavGridDR["subjoin_amount"] = sField[18].ToString();
                                NavGridDR["density"] = sField[19].ToString();
                                NavGridDR["construction_spot"] = sField[20].ToString();
                                NavGridDR["remark"] = sField[21].ToString();
                                NavGridDR["bmsum"] = sField[22].ToString();
                                NavGridDR["bm_uom"] = sField[23].ToString();
                                NavGridDR["Attritioncmd"] = sField[24].ToString();
                                NavGridDR["Attritionmi"] = sField[25].ToString();
                                NavGridDR["Attrition"] = sField[26].ToString();
                                NavGridDR["Dripcmd"] = sField[27].ToString();
                                NavGridDR["Dripmi"] = sField[28].ToString();
                                NavGridDR["Drip"] = sField[29].ToString();
                                NavGridDR["Slipcmd"] = sField[30].ToString();
                                NavGridDR["Slipmi"] = sField[31].ToString();
                                NavGridDR["Slip"] = sField[32].ToString();
                                NavGridDR["one_quantity"] = sField[33].ToString();
                                
                            }
                            // EndEdit closes the edit started above before the row joins the
                            // table.
                            NavGridDR.EndEdit();
                            // Rows are added one by one, so lines processed before a failing line
                            // stay in so_sku after the error.
                            dsSaleOrder.Tables["so_sku"].Rows.Add(NavGridDR);


                        }
                    }
                }
            }
            catch
            {
                // One message covers every failure. It shows no detail about which line or cell
                // caused the problem.
                CMsgUtil.ShowError("复制的格式不正确!请不要改变或删除模板中的字段与位置.");
            }

        } 
        #endregion
    }
}
