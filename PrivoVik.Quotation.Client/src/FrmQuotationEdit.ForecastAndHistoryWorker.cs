using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Quotation.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// FrmQuotationEdit 内容描述。
    /// </summary>
    public partial class FrmQuotationEdit : frmBase
    {
        /// <summary>
        /// 预测
        /// </summary>
        private void  btnforecastSku_Click(object sender, EventArgs e)
        {
            if (this.dsQuotation.Tables["qt_sku"].Rows.Count > 0) 
            {
                decimal dAmount = 0; //总金额
                decimal dToCost = 0; //总成本
                decimal dWorkCharge = 0; //工加费
                decimal dOceanShipping = 0; //海运费费
                decimal dCharge = 0; //管理费用
                decimal dRate = 0; //汇率

                DataRow[] drwSku;
                DataRow drwforecast;
                foreach (DataRow row in this.dsQuotation.Tables["qt_sku"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // Standard product lines get no forecast row, and an existing one is left
                        // untouched.
                        if (row["project_type"].ToString() == "P")
                        { //标准产品导入预测设备金额为0
                            continue;
                        }
                        if (row["amount"].ToString() != "")
                        { //总金额
                            dAmount = Convert.ToDecimal(row["amount"]);
                        }
                        if (row["OceanShipping"].ToString() != "")
                        { //海运费费
                            dOceanShipping = Convert.ToDecimal(row["OceanShipping"]);
                        }
                        if (row["rate_to_rmb"].ToString() != "")
                        { //汇率
                            dRate = Convert.ToDecimal(row["rate_to_rmb"]);
                        }
                        if (row["WorkCharge"].ToString() != "")
                        { //工加费
                            dWorkCharge = Convert.ToDecimal(row["WorkCharge"]);
                        }
                        dToCost = Computecost(row);

                        // Only the first matching forecast row is used. Its existing overhead is
                        // read back and kept in the profit, while amount, cost, labour and freight
                        // are overwritten from the quote line.
                        drwSku = this.dsQuotation.Tables["qt_forecast"].Select("qt_sku_id = '" + row["qt_sku_id"].ToString() + "'");
                        if (drwSku.Length > 0)
                        { //存在修改
                            if (drwSku[0]["charge"].ToString() != "")
                            { //管理费
                                dCharge = Convert.ToDecimal(drwSku[0]["charge"].ToString());
                            }
                            drwSku[0]["amount"] = dAmount;
                            drwSku[0]["cost"] = dToCost;
                            drwSku[0]["WorkCharge"] = dWorkCharge;
                            drwSku[0]["OceanShipping"] = dOceanShipping;
                            // Guards the division when the amount or the rate is zero. The profit rate is then
                            // stored as 0, but the profit below is still computed.
                            if (dAmount != 0 && dRate != 0)
                            {
                                // Amount and sea freight are converted with the exchange rate;
                                // cost, labour and overhead are used as they stand. Example:
                                // amount 1000, rate 7, cost 5000, labour 300, freight 50, overhead
                                // 200 gives 7000 - 5000 - 300 - 350 - 200 = 1150 profit and a rate
                                // of 1150 / 7000 * 100 = 16.428571.
                                drwSku[0]["profit_rate"] = Math.Round(((dAmount * dRate) - dToCost - dWorkCharge - (dOceanShipping * dRate) - dCharge) / (dAmount * dRate) * 100, 6);
                            }
                            else
                            {
                                drwSku[0]["profit_rate"] = 0;
                            }
               
                            drwSku[0]["profit"] = (dAmount * dRate) - dToCost - dWorkCharge - (dOceanShipping * dRate) - dCharge;
                            drwSku[0].EndEdit();
                        }
                        else
                        { //添加
                            drwforecast = this.dsQuotation.Tables["qt_forecast"].NewRow();
                            drwforecast["qt_id"] = drwCurrentQuotation["qt_id"];
                            drwforecast["qt_sku_id"] = row["qt_sku_id"];
                            drwforecast["forecast_id"] = CUtil.NewId();
                            drwforecast["amount"] = dAmount;
                            drwforecast["cost"] = dToCost;
                            drwforecast["WorkCharge"] = dWorkCharge;
                            drwforecast["OceanShipping"] = dOceanShipping;
                            // The overhead is still zero here after the reset, so a newly added
                            // forecast row always starts with a charge of 0.
                            drwforecast["charge"] = dCharge;
                            // The benchmark profit comes from configuration for the current office
                            // and is stored as text.
                            drwforecast["Benchmark_Profit"] = CFunctionConfigUtil.CurrentConfig["so.BenchmarkProfit", CApp.CurrentSession.OfficeID].ToString();
                            drwforecast["Rmb_rate"] = dRate;
                            if (dAmount != 0 && dRate != 0)
                            {
                                drwforecast["profit_rate"] = Math.Round(((dAmount * dRate) - dToCost - dWorkCharge - (dOceanShipping * dRate) - dCharge) / (dAmount * dRate) * 100, 6);
                            }
                            else
                            {
                                drwforecast["profit_rate"] = 0;
                            }
                         
                           drwforecast["profit"] = (dAmount * dRate) - dToCost - dWorkCharge - (dOceanShipping * dRate) - dCharge;
                           drwforecast["sku_index"] = row["sku_index"];
                           drwforecast["mark"] = "明细预测";
                           drwforecast.EndEdit();
                           this.dsQuotation.Tables["qt_forecast"].Rows.Add(drwforecast);
                        }
                       
                        // Reset after each row because each field above is only assigned when its
                        // cell is non-empty. Without this, a blank cell would reuse the previous
                        // row's value.
                        dAmount = 0;
                        dToCost = 0;
                        dWorkCharge = 0;
                        dOceanShipping = 0;
                        dCharge = 0;
                        dRate = 0;
                    }
                }
            }
            // The dialog opens even when the quote has no lines. It then shows the forecast rows
            // as they already are.
            FrmForecast frm = new FrmForecast();
            frm.dsforecast.Clear();
            // The dialog works on a copy of the visible forecast rows. It is named "qt_forecast"
            // so the merge below lands in the matching table.
            frm.dsforecast.Tables.Add(this.dsQuotation.Tables["qt_forecast"].DefaultView.ToTable("qt_forecast"));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.dsforecast.HasChanges())
                {
                    // Edits are merged back only on OK and only when the copy has changes.
                    // Cancelling discards them.
                    this.dsQuotation.Tables["qt_forecast"].Merge(frm.dsforecast.Tables["qt_forecast"]);
                    // Clears the copy's change state after the merge.
                    frm.dsforecast.AcceptChanges();
                    this.bChanged = true;
                }
                if (frm.update)
                {
                    this.UpdateRmbRate("S");
                }
            }
        }

        /// <summary>
        /// 相同项目快捷方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuChangeHei2_Click(object sender, EventArgs e)
        {
            // Nothing is copied unless a row has focus.
            if (this.SkuView2.FocusedRowHandle < 0)
                return;

            int[] iArr = this.SkuView2.GetSelectedRows();
            // Every selected row receives the value of the first selected row in the focused
            // column. Going backwards means that source row is written last, with its own value.
            for (int i = iArr.Length - 1; i >= 0; i--)
            {
                this.SkuView2.GetDataRow(iArr[i])[this.SkuView2.FocusedColumn.FieldName] = this.SkuView2.GetDataRow(iArr[0])[this.SkuView2.FocusedColumn.FieldName];
            }
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnupratoExcel2_Click(object sender, EventArgs e)
        {
            CtrlPraForProject();
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            SearchHistory();
        }

        /// <summary>
        /// 查询记录完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!this.bgWorker.IsBusy)
                {
                    if ((this.dsHistorylist != null) && (this.dsHistorylist.Tables.Count > 0) && (this.dsHistorylist.Tables[0].Rows.Count > 0))
                    {
                        foreach (DataRow drow in this.dsHistorylist.Tables[0].Rows)
                        {
                            string strOrigina = "";
                            string strCurrent = "";
                            string strChange = "";
                            // These fields store dictionary codes. The code type is found by
                            // matching the field name to a type name, and both old and new codes
                            // are then looked up for their display text.
                            if (drow["field_name"].ToString() == "客户等级" || drow["field_name"].ToString() == "客户来源")
                            {
                                DataSet ds = this.bizCodetype.SelectByField(new string[] { "type_id" }, "type_name", drow["field_name"].ToString());
                                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                                {
                                    strChange = ds.Tables[0].Rows[0][0].ToString();
                                }
                                CXmlCriteria criteria = new CXmlCriteria("bs_codedict");
                                criteria.Filters.Filters.Add(new CXmlFilter("type_id", strChange));
                                criteria.Filters.Filters.Add(new CXmlFilter("code_cd", drow["field_orignal_value"].ToString()));
                                DataSet dszidian = this.bizCodedict.Select(criteria.GetXml());
                                CXmlCriteria criteria2 = new CXmlCriteria("bs_codedict");
                                criteria2.Filters.Filters.Add(new CXmlFilter("type_id", strChange));
                                criteria2.Filters.Filters.Add(new CXmlFilter("code_cd", drow["field_current_value"].ToString()));
                                DataSet dszidian2 = this.bizCodedict.Select(criteria2.GetXml());
                                if (dszidian != null && dszidian.Tables.Count > 0 && dszidian.Tables[0].Rows.Count > 0)
                                {
                                    // Several matches are joined with a trailing ";" after each,
                                    // e.g. "A;B;". A single match is shown without one.
                                    if (dszidian.Tables[0].Rows.Count > 1)
                                    {
                                        foreach (DataRow dataRow in dszidian.Tables[0].Rows)
                                        {
                                            strOrigina = strOrigina + dataRow["display_value"].ToString() + ";";
                                          
                                        }
                                    }
                                    else
                                    {
                                        strOrigina = dszidian.Tables[0].Rows[0]["display_value"].ToString();
                                    }
                                }
                                
                                if (dszidian2 != null && dszidian2.Tables.Count > 0 && dszidian2.Tables[0].Rows.Count > 0)
                                {
                                    if (dszidian2.Tables[0].Rows.Count > 1)
                                    {
                                        foreach (DataRow dataRow in dszidian2.Tables[0].Rows)
                                        {
                                            strCurrent = strCurrent + dataRow["display_value"].ToString() + ";";
                                        }
                                    }
                                    else
                                    {
                                        strCurrent = dszidian2.Tables[0].Rows[0]["display_value"].ToString();
                                    }
                                }
                                // When no dictionary entry matches, the stored code is replaced by
                                // an empty string.
                                drow["field_orignal_value"] = strOrigina;
                                drow["field_current_value"] = strCurrent;
                                drow.EndEdit();
                            }

                            if (drow["field_name"].ToString() == "是否大客户" || drow["field_name"].ToString() == "已回复客户")
                            {
                                // Any value other than "T", including empty, is shown as 否.
                                if (drow["field_orignal_value"].ToString() == "T")
                                {
                                    drow["field_orignal_value"] = "是";
                                }
                                else
                                {
                                    drow["field_orignal_value"] = "否";
                                }
                                if (drow["field_current_value"].ToString() == "T")
                                {
                                    drow["field_current_value"] = "是";
                                }
                                else
                                {
                                    drow["field_current_value"] = "否";
                                }
                                drow.EndEdit();
                            }
                        }

                    }

                    // Cleared first so the grid rebinds to the replaced table.
                    this.grdHistory.DataSource = null;
                    this.grdHistory.DataSource = this.dsHistorylist.Tables[0];
                    // The second table is expected to hold the total record count for the pager.
                    // Any failure here or above is swallowed by the catch.
                    this.pgcHistory.RecordCount = Convert.ToInt32(this.dsHistorylist.Tables[1].Rows[0][0]);
                }
            }
            catch (Exception)
            {
            }
            // Outside the try, so the button is re-enabled even when loading the history fails.
            this.btnClose.Enabled = true;
        }

        private void label31_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
#if false // repeats Dispose of FrmQuotationEdit.cs (that one is built)
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
#endif
    }
}
