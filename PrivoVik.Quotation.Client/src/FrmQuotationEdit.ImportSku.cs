/*
 * Imports rows from a spreadsheet the user picks into the quotation's qt_sku table, and imports
 * their numbered cost columns into bs_sku_biz_cost. ImportSku reads the pricing spin editors once
 * and opens the shared FrmSkuImportForBiz dialog. It then turns each data row that has any
 * dimension or material value into a new item row: fixed units first, then the form-level pricing
 * values, then the values from template columns. Cost rows are totalled into subjoin_price.
 * ComputeOnImportOrSelect and ComputeRowAmount then run on each item before it is added, and
 * SumVolume runs once after the loop.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Quotation.Common;

using DevExpress.XtraEditors;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using PrivoVik.Product.Client;
using DevExpress.XtraEditors.Repository;
using PrivoVik.BaseData.Common;
using DevExpress.XtraCharts;
using PrivoVik.SCM.Common;
using DevExpress.Utils;
using PrivoVik.Product.Common;
using PrivoVik.BaseData.Client;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using Zaldevan.Common.CLib;
namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : frmBase
    {
        #region sku

        /// <summary>
        /// Runs only when the user confirms the import dialog; cancelling it changes nothing, not
        /// even importflag or the column-changed switch.
        /// </summary>
        private void ImportSku()
        {
            // Nothing is read or shown while IsEmpty is true, so the import dialog never opens in
            // that state.
            if (IsEmpty)
                return;
            // Each pricing default starts at zero and stays zero when its spin editor is blank;
            // non-numeric text makes Convert.ToDecimal throw before the dialog opens.
            decimal profit = 0;
            decimal RateToRMB = 0;
            decimal densitys = 0;
            decimal OceanShipping = 0;
            decimal WorkCharge = 0;
            decimal freight = 0;
            decimal FOBYT = 0;
            decimal Attrition = 0;
            decimal Drip = 0;
            decimal Slip = 0;
            decimal Fastness = 0;
            if (spnProfit.Text.ToString() != "")
                profit = Convert.ToDecimal(spnProfit.Text);
            if (spnRateToRMB.Text.ToString() != "")
                RateToRMB = Convert.ToDecimal(spnRateToRMB.Text);
            if (spnDensity.Text.ToString() != "")
                densitys = Convert.ToDecimal(spnDensity.Text);
            if (spnOceanShipping.Text.ToString() != "")
                OceanShipping = Convert.ToDecimal(spnOceanShipping.Text);
            if (spnWorkCharge.Text.ToString() != "")
                WorkCharge = Convert.ToDecimal(spnWorkCharge.Text);
            if (spnFreightHeft.Text.ToString() != "")
                freight = Convert.ToDecimal(spnFreightHeft.Text);
            if (spnFOBYT.Text.ToString() != "")
                FOBYT = Convert.ToDecimal(spnFOBYT.Text);
            if (spnAttrition.Text.ToString() != "")
                Attrition = Convert.ToDecimal(spnAttrition.Text);
            if (spnDrip.Text.ToString() != "")
                Drip = Convert.ToDecimal(spnDrip.Text);
            if (spnSlip.Text.ToString() != "")
                Slip = Convert.ToDecimal(spnSlip.Text);
            if (spnFastnessPrice.Text.ToString() != "")
                Fastness = Convert.ToDecimal(spnFastnessPrice.Text);
            // The template name is set on the shared Instance before ShowFormForCust, so the
            // dialog offers this template for this call.
            FrmSkuImportForBiz.Instance.templateName = "业务产品导入模板.xls";
            if (FrmSkuImportForBiz.Instance.ShowFormForCust() == DialogResult.OK)
            {
                // importflag stays true for the whole row loop and is cleared on both the success
                // path and the failure path below.
                importflag = true;
                // When the dialog returns OK with no DataSet, no wait dialog is shown and nothing
                // is imported, but SumVolume still runs and the flag below is still set to true.
                if (FrmSkuImportForBiz.Instance.dsSku != null)
                {
                    CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("正在导入数据，请稍候...");
                    CCltUtil.waitForm.StartPosition = FormStartPosition.CenterScreen;
                    // Stays false for the whole import and is set back to true after SumVolume,
                    // or at once when a row throws.
                    QtSkuList_ColumnChangedEnable = false;
                    try
                    {
                    // The table is looked up by the sheet name chosen in the dialog; if no table
                    // has that name the indexer returns null, and the loop's
                    // NullReferenceException goes to the outer catch.
                    DataTable TempSku = FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName];
                    foreach (DataRow dr in TempSku.Rows)
                    {
                        // A row is skipped when each of the five columns is either absent from the
                        // sheet or empty. A missing column counts as empty, so a sheet lacking all
                        // five imports no items at all.
                        if (((!dr.Table.Columns.Contains("石种") || dr["石种"].ToString().Length == 0) && (!dr.Table.Columns.Contains("客户石种") || dr["客户石种"].ToString().Length == 0) && (!dr.Table.Columns.Contains("厚度") || dr["厚度"].ToString().Length == 0) && (!dr.Table.Columns.Contains("宽度") || dr["宽度"].ToString().Length == 0)) && (!dr.Table.Columns.Contains("长度") || dr["长度"].ToString().Length == 0))
                        {
                        }
                        else
                        {
                            // The row is filled while detached and only joins qt_sku at the end,
                            // after its costs and computed values are in place.
                            DataRow nr = dsQuotation.Tables["qt_sku"].NewRow();
                            nr["qt_sku_id"] = CUtil.NewId();
                            nr["qt_id"] = CurrentQtId;

                            // Every imported item takes the sku_id of the focused SkuView2 row
                            // when the grid has rows. With an empty grid, each item gets its own
                            // new id.
                            if (SkuView2.RowCount > 0)
                                nr["sku_id"] = SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["sku_id"].ToString();
                            else
                                nr["sku_id"] = CUtil.NewId();
                            // These unit codes are fixed for every imported item; later template
                            // columns overwrite only weight_uom, more_uom and factory_uom.
                            nr["project_type"] = "S";
                            nr["pc_uom"] = "PC";
                            nr["length_uom"] = "MM";
                            nr["length_total_uom"] = "M";
                            nr["area_uom"] = "M2";
                            nr["volume_uom"] = "M3";
                            nr["set_uom"] = "SET";
                            nr["weight_uom"] = "T";
                            nr["piece_uom"] = "PC";
                            // The form-level pricing values go onto every row. Attrition, Drip and
                            // Slip may be replaced below by per-row unit prices from the sheet.
                            nr["Profit"] = profit;
                            nr["rate_to_rmb"]=RateToRMB;
                            nr["densitys"] = densitys;
                            nr["OceanShipping"]=OceanShipping;
                            nr["WorkCharge"]=WorkCharge;
                            nr["freight"]=freight;
                            nr["FOBYT"]=FOBYT;
                            nr["Attrition"]=Attrition;
                            nr["Drip"]=Drip;
                            nr["Slip"] = Slip;
                            // project_id is set only when a grid row is focused; otherwise it
                            // keeps the table default, and the cost rows below copy that same
                            // value.
                            if (SkuView2.FocusedRowHandle >= 0)
                                nr["project_id"] = SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["qt_sku_id"].ToString();

                            #region 基本信息
                            if (dr.Table.Columns.Contains("序号"))
                                nr["sku_index"] = dr["序号"];
                            if (dr.Table.Columns.Contains("备注"))
                                nr["remark"] = dr["备注"];
                            if (dr.Table.Columns.Contains("图纸号"))
                                nr["picture_num"] = dr["图纸号"];
                            if (dr.Table.Columns.Contains("编号"))
                                nr["item"] = dr["编号"];
                            if (dr.Table.Columns.Contains("石种"))
                                nr["materials"] = dr["石种"];
                            if (dr.Table.Columns.Contains("客户石种"))
                                nr["materials_en"] = dr["客户石种"];
                            if (dr.Table.Columns.Contains("英文品名"))
                                nr["sku_name_en"] = dr["英文品名"];
                            if (dr.Table.Columns.Contains("中文品名"))
                                nr["sku_name_cn"] = dr["中文品名"];
                            // size_uom is set before the three dimensions because ChangeSize reads
                            // it. A blank cell becomes "MM", and a missing column leaves the table
                            // default in place.
                            if (dr.Table.Columns.Contains("尺寸单位"))
                            {
                                if (dr["尺寸单位"].ToString() != "")
                                {
                                    nr["size_uom"] = dr["尺寸单位"];
                                }
                                else
                                {
                                    nr["size_uom"] = "MM";
                                }
                            }
                            // The raw length goes to length, and its converted form goes to
                            // lengths. The conversion is skipped for an empty value and for the
                            // text "0".
                            if (dr.Table.Columns.Contains("长度"))
                            {
                                nr["length"] = dr["长度"];
                                if (nr["length"].ToString().Length > 0)
                                {
                                    if (nr["length"].ToString() != "0")
                                    {
                                        nr["lengths"] = ChangeSize(nr["length"].ToString(), nr["size_uom"].ToString());
                                    }
                                }
                            }
                            // Width follows the same path as length, except a "0" value is still
                            // passed to ChangeSize.
                            if (dr.Table.Columns.Contains("宽度"))
                            {
                                nr["width"] = dr["宽度"];
                                if (nr["width"].ToString().Length > 0)
                                {
                                    if (nr["width"].ToString() != "")
                                    {
                                        nr["widths"] = ChangeSize(nr["width"].ToString(), nr["size_uom"].ToString());
                                    }
                                }
                            }
                            // The sheet's thickness column feeds height and heights, converted
                            // like width.
                            if (dr.Table.Columns.Contains("厚度"))
                            {
                                nr["height"] = dr["厚度"];
                                if (nr["height"].ToString().Length > 0)
                                {
                                    if (nr["height"].ToString() != "")
                                    {
                                        nr["heights"] = ChangeSize(nr["height"].ToString(), nr["size_uom"].ToString());
                                    }
                                }
                            }
                            // Explicit millimetre columns are read after the converted ones, so
                            // when both are present the sheet's millimetre value replaces the
                            // ChangeSize result.
                            if (dr.Table.Columns.Contains("长度(MM)"))
                                nr["lengths"] = dr["长度(MM)"];
                            if (dr.Table.Columns.Contains("宽度(MM)"))
                                nr["widths"] = dr["宽度(MM)"];
                            if (dr.Table.Columns.Contains("厚度(MM)"))
                                nr["heights"] = dr["厚度(MM)"];
                            if (dr.Table.Columns.Contains("加工方式(英文)"))
                                nr["sku_model"] = dr["加工方式(英文)"];
                            // The same Chinese processing text goes into both sku_model_cn and
                            // sku_model_cg; a later factory processing column overwrites only
                            // sku_model_cn.
                            if (dr.Table.Columns.Contains("加工方式(中文)"))
                            {
                                nr["sku_model_cn"] = dr["加工方式(中文)"];
                                nr["sku_model_cg"] = dr["加工方式(中文)"];
                            }
                            if (dr.Table.Columns.Contains("数量"))
                            {
                                // A quantity the column rejects is dropped silently, leaving
                                // quantity unset while the rest of the row still imports.
                                try
                                {
                                    nr["quantity"] = dr["数量"];
                                }
                                catch { }
                            }
                            // The unit is accepted only if it matches a code_cd in bs_codedict.
                            // Single quotes are doubled so the value stays one literal inside the
                            // Select filter expression. The dictionary's own value is stored in
                            // both main_uom and more_uom.
                            if (dr.Table.Columns.Contains("计量单位") && dr["计量单位"] != DBNull.Value)
                            {
                                DataRow[] drs = dsMainUom.Tables["bs_codedict"].Select("code_cd='" + dr["计量单位"].ToString().Replace("'", "''") + "'");
                                if (drs.Length > 0)
                                {
                                    nr["more_uom"] = nr["main_uom"] = drs[0]["code_cd"];
                                }
                            }
                            // Several target fields can be written by more than one column. When
                            // both columns are present, whichever comes later in this sequence
                            // wins. Here, factory_price and factory_uom are overwritten by the
                            // factory quote columns further down.
                            if (dr.Table.Columns.Contains("板面价"))
                                nr["factory_price"] = dr["板面价"];
                            // Same dictionary lookup as the measurement unit; an unknown code
                            // leaves factory_uom untouched.
                            if (dr.Table.Columns.Contains("板面价单位") && dr["板面价单位"] != DBNull.Value)
                            {
                                DataRow[] drs = dsMainUom.Tables["bs_codedict"].Select("code_cd='" + dr["板面价单位"].ToString().Replace("'", "''") + "'");
                                if (drs.Length > 0)
                                {
                                    nr["factory_uom"] = drs[0]["code_cd"];
                                }
                            }

                            // The three numbered edge-processing groups each fill a command, a
                            // length and a unit price. The named edge columns below can overwrite
                            // the same fields.
                            if (dr.Table.Columns.Contains("边加工1命令"))
                                nr["Attritioncmd"] = dr["边加工1命令"];
                            if (dr.Table.Columns.Contains("边加工2命令"))
                                nr["Dripcmd"] = dr["边加工2命令"];
                            if (dr.Table.Columns.Contains("边加工3命令"))
                                nr["Slipcmd"] = dr["边加工3命令"];
                            if (dr.Table.Columns.Contains("边加工1米数"))
                                nr["Attritionmi"] = dr["边加工1米数"];
                            if (dr.Table.Columns.Contains("边加工1单价"))
                                nr["Attrition"] = dr["边加工1单价"];
                            if (dr.Table.Columns.Contains("边加工2米数"))
                                nr["Dripmi"] = dr["边加工2米数"];
                            if (dr.Table.Columns.Contains("边加工2单价"))
                                nr["Drip"] = dr["边加工2单价"];
                            if (dr.Table.Columns.Contains("边加工3米数"))
                                nr["Slipmi"] = dr["边加工3米数"];
                            if (dr.Table.Columns.Contains("边加工3单价"))
                                nr["Slip"] = dr["边加工3单价"];
                            if (dr.Table.Columns.Contains("异型规格"))
                                nr["other_spec"] = dr["异型规格"];
                            if (dr.Table.Columns.Contains("客户目标价"))
                                nr["cust_price"] = dr["客户目标价"];
                            if (dr.Table.Columns.Contains("首次报价价格"))
                                nr["first_price"] = dr["首次报价价格"];
                            if (dr.Table.Columns.Contains("议价记录"))
                                nr["price_remark"] = dr["议价记录"];

                            // Quoted prices and amounts are copied as given; ComputeRowAmount
                            // later runs on the finished row.
                            if (dr.Table.Columns.Contains("FOB报价单价"))
                                nr["price"] = dr["FOB报价单价"];
                            if (dr.Table.Columns.Contains("FOB报价金额"))
                                nr["amount"] = dr["FOB报价金额"];
                            if (dr.Table.Columns.Contains("CNF报价单价"))
                                nr["foreign_cnf_price"] = dr["CNF报价单价"];
                            if (dr.Table.Columns.Contains("加工方式类别"))
                                nr["sku_model_type"] = dr["加工方式类别"];
                            if (dr.Table.Columns.Contains("工厂报价(￥)"))
                                nr["factory_price"] = dr["工厂报价(￥)"];
                            if (dr.Table.Columns.Contains("工厂报价单位"))
                                nr["factory_uom"] = dr["工厂报价单位"];
                            if (dr.Table.Columns.Contains("报价工厂"))
                                nr["supplier_name"] = dr["报价工厂"];
                            // Edge-length and unit-price columns read here replace any value from
                            // the numbered edge columns above for Attritionmi, Attrition, Dripmi
                            // and Drip.
                            if (dr.Table.Columns.Contains("磨边米数"))
                                nr["Attritionmi"] = dr["磨边米数"];
                            if (dr.Table.Columns.Contains("磨边单价($/m)"))
                                nr["Attrition"] = dr["磨边单价($/m)"];
                            if (dr.Table.Columns.Contains("滴水槽米数"))
                                nr["Dripmi"] = dr["滴水槽米数"];
                            if (dr.Table.Columns.Contains("防滑槽米数"))
                                nr["Slipmi"] = dr["防滑槽米数"];
                            if (dr.Table.Columns.Contains("滴水槽单价($/m)"))
                                nr["Drip"] = dr["滴水槽单价($/m)"];
                            if (dr.Table.Columns.Contains("佣金率(%)"))
                                nr["rake_off"] = dr["佣金率(%)"];
                            if (dr.Table.Columns.Contains("折扣率(%)"))
                                nr["rebate"] = dr["折扣率(%)"];
                            if (dr.Table.Columns.Contains("磨光度"))
                                nr["burnishrange"] = dr["磨光度"];
                            if (dr.Table.Columns.Contains("厚度公差"))
                                nr["heightrange"] = dr["厚度公差"];
                            if (dr.Table.Columns.Contains("装运港"))
                                nr["port"] = dr["装运港"];
                            if (dr.Table.Columns.Contains("RMB金额"))
                                nr["rmbprice"] = dr["RMB金额"];
                            if (dr.Table.Columns.Contains("柜利润(元/柜)"))
                                nr["fastness_price"] = dr["柜利润(元/柜)"];
                            // Overrides the sku_model_cn value taken from the Chinese processing
                            // column above.
                            if (dr.Table.Columns.Contains("加工方式(工厂)"))
                                nr["sku_model_cn"] =dr["加工方式(工厂)"];
                            // A blank weight or price unit cell keeps the value set earlier: "T"
                            // for weight_uom, and for more_uom the dictionary match from the
                            // measurement unit, if any.
                            if (dr.Table.Columns.Contains("重量单位")&&dr["重量单位"].ToString()!="")
                                nr["weight_uom"]=dr["重量单位"];
                            if (dr.Table.Columns.Contains("单价单位")&&dr["单价单位"].ToString()!="")
                                nr["more_uom"] =dr["单价单位"];
                            #endregion

                            #region 费用
                            // Ends the edit on the detached item row before its id and project_id
                            // are copied into the cost rows.
                            nr.EndEdit();
                            try
                            {
                                // Running total of this item's cost amounts; it becomes
                                // subjoin_price only if all ten slots are read without an
                                // exception.
                                decimal outjXJ = 0;
                                // Cost slots 1 to 10 are read from columns whose names end in the
                                // slot number; a slot counts only when its cost-name column exists
                                // and is non-empty.
                                for (int i = 1; i <= 10; i++)
                                {
                                    // A fresh cost row is created on every pass; it is filled only
                                    // for a used slot, and the id check below decides whether it
                                    // is added.
                                    DataRow skucostNewRow = dsQuotation.Tables["bs_sku_biz_cost"].NewRow();
                                    if (dr.Table.Columns.Contains("费用名称" + i) && !string.IsNullOrEmpty(dr["费用名称" + i].ToString()))
                                    {

                                        skucostNewRow["sku_cost_id"] = CUtil.NewId(); ;
                                        skucostNewRow["biz_type"] = "QT";
                                        skucostNewRow["biz_id"] = CurrentQtId;
                                        skucostNewRow["biz_sku_id"] = nr["qt_sku_id"]; ;
                                        skucostNewRow["biz_project_id"] = nr["project_id"];
                                        skucostNewRow["cost_index"] = i;
                                        skucostNewRow["cost_name_cn"] = dr["费用名称" + i];
                                        // Once a slot's name column is present, the English name,
                                        // unit, unit price and quantity columns for that slot are
                                        // read directly. If any is missing, the indexer throws and
                                        // the catch below handles it.
                                        skucostNewRow["cost_name_en"] = dr["费用名称(英文)" + i];
                                        skucostNewRow["cost_unit"] = dr["费用单位" + i];
                                        skucostNewRow["price"] = dr["费用单价" + i];
                                        skucostNewRow["quantity"] = dr["费用数量" + i];
                                        // The amount is computed only when both quantity and unit
                                        // price are non-empty. For example, quantity 3 at 12.5
                                        // gives 37.5, and a second slot of 20 brings the total to
                                        // 57.5.
                                        if (!string.IsNullOrEmpty(dr["费用数量" + i].ToString()) && !string.IsNullOrEmpty(dr["费用单价" + i].ToString()))
                                        {
                                            skucostNewRow["amount"] = Convert.ToDecimal(dr["费用数量" + i]) * Convert.ToDecimal(dr["费用单价" + i]);
                                            outjXJ += Convert.ToDecimal(skucostNewRow["amount"]);
                                        }
                                        skucostNewRow.EndEdit();
                                    }

                                    // Only rows that were filled carry a cost id, so unused slots
                                    // are never added to bs_sku_biz_cost.
                                    if (!string.IsNullOrEmpty(skucostNewRow["sku_cost_id"].ToString()))
                                    {
                                        dsQuotation.Tables["bs_sku_biz_cost"].Rows.Add(skucostNewRow);
                                    }
                                }
                                nr["subjoin_price"] = outjXJ;



                            }
                            catch (System.Exception e)
                            {
                                // A cost-slot failure shows the exception text and does not stop
                                // the item. Cost rows already added remain, subjoin_price stays
                                // unset, and the item is still computed and added.
                                CMsgUtil.ShowMessage(e.ToString());
                            }
                            #endregion

                            // Both calculations run on the detached row in this order, before it
                            // is added to qt_sku.
                            ComputeOnImportOrSelect(nr);
                            ComputeRowAmount(nr);
                            dsQuotation.Tables["qt_sku"].Rows.Add(nr);

                            // Pumps the message queue after each added item so the wait dialog
                            // keeps repainting during a long import.
                            Application.DoEvents();
                        }
                    }
                    }
                    catch
                    {
                        // Items added before the failure stay in qt_sku. The flags are restored
                        // and the dialog closed before the exception is rethrown with its original
                        // stack.
                        importflag = false;
                        CCltUtil.waitForm.Close();
                        QtSkuList_ColumnChangedEnable = true;
                        throw;
                    }
                    // Success path: the import flag is cleared and the dialog closed before the
                    // completion message is shown.
                    importflag = false;

                    CCltUtil.waitForm.Close();
                    CMsgUtil.ShowMessage("导入完成！");
                }
                // Runs once after the loop on every confirmed import, including one with no
                // DataSet; the column-changed switch is turned back on only after the total is
                // recomputed.
                SumVolume();
                QtSkuList_ColumnChangedEnable = true;
            }
        }
        #endregion
    }
}
