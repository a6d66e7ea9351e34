/*
 * Imports sale-order detail lines into the form's dsSaleOrder dataset, either copied from a
 * quotation sku row or read from a spreadsheet sheet chosen in FrmProjectImportForBiz.
 * SetSkuInfoFromQtSku maps quotation columns onto an so_sku row and picks the price pair from the
 * current price term. DeleteSkuCost drops the bs_sku_biz_cost rows that belong to one so_sku row.
 * ImportProject walks the sheet top to bottom. Each project row opens a group, each following
 * material row is linked to it by project_id, and a material row's numbered fee columns become
 * cost rows keyed by its so_sku_id, the key that DeleteSkuCost matches on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Common;
using PrivoVik.Client.Controls;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;

using PrivoVik.Shipping.Common;
using PrivoVik.SCM.Common;
using PrivoVik.Product.Common;
using DevExpress.XtraEditors;
using PrivoVik.Quotation.Client;

using PrivoVik.SCM.Client;

namespace PrivoVik.SaleOrder.Client
{
	public partial class FrmSaleOrderEdit : frmBase {
        #region 工具方法
        /// <summary>
        /// 导入选择中，取报价sku中的内容，更新到后台dataRow上
        /// </summary>
        /// <param name="drwSoSku"></param>
        /// <param name="drwQtSku"></param>
        private void SetSkuInfoFromQtSku(DataRow drwSoSku, DataRow drwQtSku) {
            // A null on either side leaves the order row untouched. Column names differ between
            // the two tables, so each line here pairs an order column with the quotation column
            // that feeds it.
            if (drwSoSku == null || drwQtSku == null) return;
            // The quotation keeps its sequence in sku_index, and the order keeps it in sku_idx.
            drwSoSku["sku_idx"] = drwQtSku["sku_index"];
            drwSoSku["materials"] = drwQtSku["materials"];
            drwSoSku["materials_en"] = drwQtSku["materials_en"];
            drwSoSku["project_title"] = drwQtSku["project_title"];
            drwSoSku["sku_name_cn"] = drwQtSku["sku_name_cn"];
            drwSoSku["sku_name_en"] = drwQtSku["sku_name_en"];

            drwSoSku["sku_model"] = drwQtSku["sku_model"];
            drwSoSku["sku_model_cn"] = drwQtSku["sku_model_cn"];
            drwSoSku["sku_side_model_cn"] = drwQtSku["sku_side_model_cn"];
            drwSoSku["sku_side_model_en"] = drwQtSku["sku_side_model_en"];

            // The quotation's subjoin_price becomes the order's subjoin_amount.
            drwSoSku["subjoin_amount"] = drwQtSku["subjoin_price"];
            drwSoSku["add_height_edge"] = drwQtSku["add_height_edge"];

            drwSoSku["Square_feet"] = drwQtSku["Square_feet"];
            drwSoSku["area_uom"] = drwQtSku["area_uom"];
            drwSoSku["volume_uom"] = drwQtSku["volume_uom"];
            drwSoSku["length_total_uom"] = drwQtSku["length_total_uom"];
            drwSoSku["weight_uom"] = drwQtSku["weight_uom"];
            drwSoSku["set_uom"] = drwQtSku["set_uom"];
            // This one writes to the sale order header row, not to drwSoSku, so when several
            // quotation skus are copied, the last one's document_type is what the header keeps.
            drwCurrentSaleOrder["document_type"] = drwQtSku["document_type"];
            
            drwSoSku["length"] = drwQtSku["length"];
            drwSoSku["width"] = drwQtSku["width"];
            drwSoSku["height"] = drwQtSku["height"];
            drwSoSku["lengths"] = drwQtSku["lengths"];
            drwSoSku["widths"] = drwQtSku["widths"];
            drwSoSku["heights"] = drwQtSku["heights"];


            // The source columns length_uint and height_uint are read under those names.
            drwSoSku["length_unit"] = drwQtSku["length_uint"];
            drwSoSku["height_unit"] = drwQtSku["height_uint"];
            // Both length_uom and size_uom take the quotation's size_uom, so the two unit columns
            // start out equal.
            drwSoSku["length_uom"] = drwQtSku["size_uom"];//设置长度单位
            drwSoSku["size_uom"] = drwQtSku["size_uom"];//设置长度单位


            drwSoSku["main_uom"] = drwQtSku["main_uom"];
            drwSoSku["more_uom"] = drwQtSku["more_uom"];
            drwSoSku["area"] = drwQtSku["area"];
            drwSoSku["volume"] = drwQtSku["volume"];

            drwSoSku["remark"] = drwQtSku["remark"];
            //根据价格术语选择价格

            if (this.GetPriceTermCode() == "1") {
                drwSoSku["price"] = drwQtSku["price"];
                drwSoSku["amount"] = drwQtSku["amount"];
            } else if (this.GetPriceTermCode() == "2") {
                drwSoSku["price"] = drwQtSku["foreign_cnf_price"];
                drwSoSku["amount"] = drwQtSku["cnfamount"];

            }



            // The quotation's quantity goes to cal_quantity, and its pc_quantity goes to quantity.
            // The names swap roles between the two tables.
            drwSoSku["cal_quantity"] = drwQtSku["quantity"]; //交单的一些属性
            drwSoSku["length_total"] = drwQtSku["length_total"];
            drwSoSku["set_quantity"] = drwQtSku["set_quantity"];
            drwSoSku["density"] = drwQtSku["densitys"];
            drwSoSku["weight"] = drwQtSku["netweight"];
            drwSoSku["quantity_uom"] = drwQtSku["pc_uom"];
            drwSoSku["quantity"] = drwQtSku["pc_quantity"];
            drwSoSku["pic_num"] = drwQtSku["picture_num"];
            drwSoSku["item"] = drwQtSku["item"];

            if (drwQtSku["sku_model_type"].ToString() == "C" ||
              drwQtSku["sku_model_type"].ToString() == "D" ||
              drwQtSku["sku_model_type"].ToString() == "E" ||
              drwQtSku["sku_model_type"].ToString() == "F" ||
              drwQtSku["sku_model_type"].ToString() == "G" ||
              drwQtSku["sku_model_type"].ToString() == "H") {

                drwSoSku["Attrition"] = drwQtSku["Attrition"];
                drwSoSku["Attritionmi"] = drwQtSku["Attritionmi"];

            }

            if (drwQtSku["sku_model_type"].ToString() == "I" ||
              drwQtSku["sku_model_type"].ToString() == "J" ||
              drwQtSku["sku_model_type"].ToString() == "K" ||
              drwQtSku["sku_model_type"].ToString() == "L") {
                drwSoSku["Attrition"] = drwQtSku["Attrition"];
                drwSoSku["Attritionmi"] = drwQtSku["Attritionmi"];
                drwSoSku["Drip"] = drwQtSku["Drip"];
                drwSoSku["Dripmi"] = drwQtSku["Dripmi"];

            }



            if (drwQtSku["sku_model_type"].ToString() == "M" ||
            drwQtSku["sku_model_type"].ToString() == "N" ||
            drwQtSku["sku_model_type"].ToString() == "O") {
                drwSoSku["Attrition"] = drwQtSku["Attrition"];
                drwSoSku["Attritionmi"] = drwQtSku["Attritionmi"];
                drwSoSku["Drip"] = drwQtSku["Drip"];
                drwSoSku["Dripmi"] = drwQtSku["Dripmi"];
                drwSoSku["Slip"] = drwQtSku["Slip"];
                drwSoSku["Slipmi"] = drwQtSku["Slipmi"];


            }



            // These edge-processing prices and lengths, with their sums, are copied for every
            // sku_model_type, including values outside the groups above.
            drwSoSku["Attrition"] = drwQtSku["Attrition"];
            drwSoSku["Attritionmi"] = drwQtSku["Attritionmi"];
            drwSoSku["Drip"] = drwQtSku["Drip"];
            drwSoSku["Dripmi"] = drwQtSku["Dripmi"];
            drwSoSku["Slip"] = drwQtSku["Slip"];
            drwSoSku["Slipmi"] = drwQtSku["Slipmi"];
            drwSoSku["Attritionsum"] = drwQtSku["Attritionsum"];
            drwSoSku["Dripsum"] = drwQtSku["Dripsum"];
            drwSoSku["Slipsum"] = drwQtSku["Slipsum"];
            // Board-face data is renamed on the way across. factory_price becomes bmsum, and
            // factory_uom becomes bm_uom.
            drwSoSku["bmprice"] = drwQtSku["bmprice"];//板面价差
            drwSoSku["bmsum"] = drwQtSku["factory_price"];//板面价
            drwSoSku["bm_uom"] = drwQtSku["factory_uom"];
            drwSoSku["other_spec"] = drwQtSku["other_spec"];
            // The quotation's picture_con becomes the order's sku_logo.
            drwSoSku["sku_logo"] = drwQtSku["picture_con"];
            drwSoSku["pc_price"] = drwQtSku["pc_price"];
            drwSoSku["pc_price_sum"] = drwQtSku["pc_price_sum"];
            drwSoSku["cai"] = drwQtSku["cai"];
            // EndEdit commits the pending field changes on the order row as one edit.
            drwSoSku.EndEdit();
        }
        /// <summary>
        /// 点击删除，更新数据集中的费用
        /// </summary>
        /// <param name="drwSku"></param>
        private void DeleteSkuCost(DataRow drwSku) {
            // A null row deletes nothing.
            if (drwSku == null) return;
            try {
                // Cost rows point back to their sku through biz_sku_id, which ImportProject fills
                // from the material row's so_sku_id, so matching on so_sku_id finds exactly the
                // costs created for that row.
                DataRow[] drwCosts = (this.dsSaleOrder.Tables["bs_sku_biz_cost"].Select("biz_sku_id='" + drwSku["so_sku_id"].ToString() + "'"));
                // Select returns an array that is separate from the table, and the loop deletes
                // its entries from the last to the first. Any exception is caught and dropped, so
                // rows already deleted stay deleted.
                for (int i = drwCosts.Length - 1; i >= 0; i--) {
                    drwCosts[i].Delete();
                }
            } catch {
            }
        }
        /// <summary>
        /// Reads the sheet picked in the import dialog and appends its rows to so_sku. Project
        /// rows, marked "P", open a group and get the next top-level sequence number. Material
        /// rows, marked "S", inherit the current group's ids and are numbered from 1 inside that
        /// group, and each one is priced, costed and rolled up into its project. Nothing happens
        /// unless the dialog returns OK with a dataset.
        /// </summary>
        private void ImportProject() {
            #region
            // The import is not offered while IsEmpty is true.
            if (this.IsEmpty) {
                return;
            }

            //销售订单导入	，直接调用模板
            if (FrmProjectImportForBiz.Instance.ShowForm("销售订单工程产品导入模板.xls") == DialogResult.OK) {
                
                
                
                
                // A dialog that returns OK without loading a dataset ends the method with no wait
                // dialog and no change to the rows.
                if (FrmProjectImportForBiz.Instance.dsSku != null) {
                    // The wait dialog lives in the shared CCltUtil.waitForm field. Both the
                    // success path and the catch close it.
                    CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("正在导入数据，请稍候...");
                    CCltUtil.waitForm.StartPosition = FormStartPosition.CenterScreen;
                    // The so_sku column-change handling controlled by this flag is off for the
                    // whole import and is switched back on in finally, even when the import fails.
                    this.soSku_ColumnChangedEnable = false;
                    // These two ids hold the most recent project row. project_id is that row's
                    // so_sku_id, and so_project_id is its sku_id. Each material row below copies
                    // both, so it joins the project read last.
                    string project_id = null;
                    string so_project_id =null ;
                    // so_skuIndexs numbers project rows across the sheet, and so_skuIndex numbers
                    // materials within one project. For the rows P, S, S, P, S the sku_idx values
                    // are 1, 1, 2, 2, 1.
                    int so_skuIndex = 1;
                    int so_skuIndexs=1;
                    try {
                        // The sheet is found by the sheetName the dialog recorded, inside its
                        // dsSku dataset.
                        DataTable dt = FrmProjectImportForBiz.Instance.dsSku.Tables[FrmProjectImportForBiz.Instance.sheetName];


                        // Rows are handled in sheet order. A material row belongs to whichever
                        // project row came before it.
                        foreach (DataRow dr in dt.Rows) {


                            // A non-empty 工程名称 cell marks a project row, and any other row is
                            // treated as a material row. A sheet without this column throws on the
                            // first row, and the outer catch ends the import with an error message.
                            if(dr["工程名称"].ToString().Trim()!="")
                            {
   
                                // The project row is built detached and added to so_sku only after
                                // every field is set.
                                DataRow drwNew = (DataRow)this.dsSaleOrder.Tables["so_sku"].NewRow();
                                drwNew["so_id"] = this.CurrentSoId;

                                // The project's sku_id gets its own new id, separate from its
                                // so_sku_id.
                                so_project_id = CUtil.NewId();
                                
                                drwNew["sku_id"] = so_project_id;

                                drwNew["project_type"] = "P";//但前sku类型为工程

                                // so_sku_id and project_id share one new id. Material rows store
                                // that id as their project_id, which is how they point to this
                                // row.
                                drwNew["so_sku_id"] = drwNew["project_id"] = project_id = CUtil.NewId();

                                // Each project takes the next top-level number, and the material
                                // counter then restarts at 1.
                                drwNew["sku_idx"] = so_skuIndexs;//设序号


                                // The exchange rate is read from the qt.ExchangeRate setting for
                                // the session's office and stored as a string.
                                drwNew["rate_to_rmb"] = CFunctionConfigUtil.CurrentConfig["qt.ExchangeRate", CApp.CurrentSession.OfficeID].ToString();//汇率


                               // The project counter advances here, so the next project row gets
                               // the next number.
                               so_skuIndexs=so_skuIndexs+1;
                              
                               
                                 // The material counter restarts so that the first material of
                                 // this project is numbered 1.
                                 so_skuIndex=1;


                                if (dr.Table.Columns.Contains("工程名称")) {
                                    drwNew["project_title"] = dr["工程名称"];
                                }
                                if (dr.Table.Columns.Contains("工程数量")) {
                                    drwNew["cal_quantity"] = dr["工程数量"];
                                }
                                if (dr.Table.Columns.Contains("工程单位")) {
                                    drwNew["main_uom"] = dr["工程单位"];
                                }
                                // The project weight unit falls back to "KG" when the column is
                                // missing, null or an empty string.
                                if (dr.Table.Columns.Contains("重量单位")) {
                                    if (dr["重量单位"] == System.DBNull.Value || dr["重量单位"].ToString().Length <= 0) {
                                        drwNew["weight_uom"] = "KG";
                                    } else {
                                        drwNew["weight_uom"] = dr["重量单位"];
                                    }
                                } else {
                                    drwNew["weight_uom"] = "KG";
                                }
                                if (dr.Table.Columns.Contains("密度")) {
                                    // If the sheet value can't be stored in this column, the
                                    // exception is swallowed and the field keeps the new row's
                                    // default. The same applies to each try block below.
                                    try {
                                        drwNew["density"] = dr["密度"];
                                    } catch {
                                    }
                                }
                                if (dr.Table.Columns.Contains("图纸号")) {
                                    drwNew["pic_num"] = dr["图纸号"];
                                }
                                if (dr.Table.Columns.Contains("编号")) {
                                    drwNew["item"] = dr["编号"];
                                }
                                if (dr.Table.Columns.Contains("石种")) {
                                    drwNew["materials"] = dr["石种"];
                                }
                                if (dr.Table.Columns.Contains("客户石种")) {
                                    drwNew["materials_en"] = dr["客户石种"];
                                }
                                if (dr.Table.Columns.Contains("英文品名")) {
                                    drwNew["sku_name_en"] = dr["英文品名"];
                                }
                                if (dr.Table.Columns.Contains("加工方式(英文)")) {
                                    drwNew["sku_model"] = dr["加工方式(英文)"];
                                }
                                if (dr.Table.Columns.Contains("中文品名")) {
                                    drwNew["sku_name_cn"] = dr["中文品名"];
                                }
                                if (dr.Table.Columns.Contains("加工方式(中文)")) {
                                    drwNew["sku_model_cn"] = dr["加工方式(中文)"];
                                }
                                // Null cells are skipped, so price is set only when the sheet has
                                // a value.
                                if (dr.Table.Columns.Contains("单价") && dr["单价"] != System.DBNull.Value) {
                                    try {
                                        drwNew["price"] = dr["单价"];
                                    } catch {
                                    }
                                }
                                if (dr.Table.Columns.Contains("金额") && dr["金额"] != System.DBNull.Value) {
                                    try {
                                        drwNew["amount"] = dr["金额"];
                                    } catch {
                                    }
                                }
                                if (dr.Table.Columns.Contains("附加金额")) {
                                    try {
                                        drwNew["subjoin_amount"] = dr["附加金额"];
                                    } catch {
                                    }
                                }


                                if (dr.Table.Columns.Contains("套数")) {
                                    try {
                                        drwNew["set_quantity"] = dr["套数"];
                                    } catch {
                                    }
                                }
                                if (dr.Table.Columns.Contains("米数") && dr["米数"] != System.DBNull.Value) {
                                    try {
                                        drwNew["length_total"] = dr["米数"];
                                    } catch {
                                    }
                                }
                                if (dr.Table.Columns.Contains("片数")) {
                                    try {
                                        drwNew["quantity"] = dr["片数"];
                                    } catch {
                                    }
                                }
                                if (dr.Table.Columns.Contains("平方米数") && dr["平方米数"] != System.DBNull.Value) {
                                    try {
                                        drwNew["area"] = dr["平方米数"];
                                    } catch {
                                    }
                                }

                                if (dr.Table.Columns.Contains("立方数") && dr["立方数"] != System.DBNull.Value) {
                                    try {
                                        drwNew["volume"] = dr["立方数"];
                                    } catch {
                                    }
                                }


                                if (dr.Table.Columns.Contains("才数")) {
                                    try {
                                        drwNew["cai"] = dr["才数"];
                                    } catch {
                                    }
                                }
                                // Project rows always use "SET" as the set unit, whatever the
                                // sheet says.
                                drwNew["set_uom"] = "SET";
                                if (dr.Table.Columns.Contains("重量") && dr["重量"] != System.DBNull.Value) {
                                    try {
                                        drwNew["weight"] = dr["重量"];
                                    } catch {
                                    }
                                }
                                if (dr.Table.Columns.Contains("施工部位")) {
                                    drwNew["construction_spot"] = dr["施工部位"];
                                }
                                if (dr.Table.Columns.Contains("备注")) {
                                    drwNew["remark"] = dr["备注"];
                                }
                                if (dr.Table.Columns.Contains("箱号")) {
                                    drwNew["package_no"] = dr["箱号"];
                                }
                                if (dr.Table.Columns.Contains("客户订单号")) {
                                    drwNew["cust_so_no"] = dr["客户订单号"];
                                }
                                if (dr.Table.Columns.Contains("现场")) {
                                    drwNew["scene"] = dr["现场"];
                                }
                                if (dr.Table.Columns.Contains("房间号")) {
                                    drwNew["roomno"] = dr["房间号"];
                                }
                                if (dr.Table.Columns.Contains("目的地")) {
                                    drwNew["destination"] = dr["目的地"];
                                }
                                // The project row is added without the amount calculations that
                                // each material row goes through.
                                drwNew.EndEdit();
                                this.dsSaleOrder.Tables["so_sku"].Rows.Add(drwNew);

                            }
                            else  //导入订单中的物料
                            {




                                // Material fields are copied without the per-field try blocks that
                                // project rows use. A value the column can't take ends the whole
                                // import through the outer catch.
                                DataRow drwNew = (DataRow)this.dsSaleOrder.Tables["so_sku"].NewRow();
                                drwNew["so_sku_id"] = CUtil.NewId();
                                drwNew["so_id"] = this.CurrentSoId;
                               
                                // Linking to the current project: sku_id and project_id come from
                                // the project row read last.
                                drwNew["sku_id"] = so_project_id;
                                drwNew["project_id"] = project_id;
                                // Each material row takes the next number within its project, and
                                // then the counter advances.
                                drwNew["sku_idx"] = so_skuIndex;//设序号
                                so_skuIndex=so_skuIndex+1;
                               

                                drwNew["project_type"] = "S";//但前sku类型为物料

                                // These default units hold unless a sheet column below replaces
                                // them.
                                drwNew["quantity_uom"] = "PC";
                                drwNew["length_total_uom"] = "M";
                                drwNew["area_uom"] = "M2";
                                drwNew["volume_uom"] = "M3";
                                drwNew["weight_uom"] = "KG";

                                // Only a null cell keeps "KG". An empty-string cell still replaces
                                // the default.
                                if (dr.Table.Columns.Contains("重量单位") && dr["重量单位"] != System.DBNull.Value) {
                                    drwNew["weight_uom"] = dr["重量单位"];
                                }
                                if (dr.Table.Columns.Contains("密度")) {
                                    try {
                                        drwNew["density"] = dr["密度"];
                                    } catch {
                                    }
                                }
                                // For material rows, project_title comes from the 唛头 column
                                // instead of the project name.
                                if (dr.Table.Columns.Contains("唛头")) {
                                    drwNew["project_title"] = dr["唛头"];
                                }
                                if (dr.Table.Columns.Contains("图纸号")) {
                                    drwNew["pic_num"] = dr["图纸号"];
                                }
                                if (dr.Table.Columns.Contains("编号")) {
                                    drwNew["item"] = dr["编号"];
                                }
                                if (dr.Table.Columns.Contains("石种")) {
                                    drwNew["materials"] = dr["石种"];
                                }
                                if (dr.Table.Columns.Contains("客户石种")) {
                                    drwNew["materials_en"] = dr["客户石种"];
                                }
                                if (dr.Table.Columns.Contains("英文品名")) {
                                    drwNew["sku_name_en"] = dr["英文品名"];
                                }
                                if (dr.Table.Columns.Contains("片数")) {
                                    drwNew["quantity"] = dr["片数"];
                                }
                                if (dr.Table.Columns.Contains("米数") && dr["米数"] != System.DBNull.Value) {
                                    drwNew["length_total"] = dr["米数"];
                                }
                                if (dr.Table.Columns.Contains("平方米数") && dr["平方米数"] != System.DBNull.Value) {
                                    drwNew["area"] = dr["平方米数"];
                                }
                        
                                if (dr.Table.Columns.Contains("立方数") && dr["立方数"] != System.DBNull.Value) {
                                    drwNew["volume"] = dr["立方数"];
                                }
                         


                                if (dr.Table.Columns.Contains("才数")) {
                                    drwNew["cai"] = dr["才数"];
                                }
                                if (dr.Table.Columns.Contains("套数")) {
                                    drwNew["set_quantity"] = dr["套数"];
                                }
                                drwNew["set_uom"] = "SET";
                                if (dr.Table.Columns.Contains("重量") && dr["重量"] != System.DBNull.Value) {
                                    drwNew["weight"] = dr["重量"];
                                }
                                // length_uom must be set before the three dimensions, because each
                                // dimension's converted value is worked out from it. Without the
                                // unit column, the unit read is the new row's default.
                                if (dr.Table.Columns.Contains("尺寸单位")) {
                                    drwNew["length_uom"] = dr["尺寸单位"];
                                }
                                if (dr.Table.Columns.Contains("长度")) {
                                    drwNew["length"] = dr["长度"];
                                    // The converted lengths value is produced only when the cell
                                    // is non-empty and not exactly "0". Otherwise lengths keeps
                                    // its default.
                                    if (drwNew["length"].ToString().Length > 0 && drwNew["length"].ToString() != "0")
                                    {
                                        drwNew["lengths"] = ChangeSize(drwNew["length"].ToString(), drwNew["length_uom"].ToString());
                                    }
                                }
                                if (dr.Table.Columns.Contains("宽度")) {
                                    drwNew["width"] = dr["宽度"];
                                    if (drwNew["width"].ToString().Length > 0 && drwNew["width"].ToString() != "0")
                                    {
                                        drwNew["widths"] = ChangeSize(drwNew["width"].ToString(), drwNew["length_uom"].ToString());
                                    }
                                }
                                if (dr.Table.Columns.Contains("厚度")) {
                                    drwNew["height"] = dr["厚度"];
                                    if (drwNew["height"].ToString().Length > 0 && drwNew["height"].ToString() != "0")
                                    {
                                        drwNew["heights"] = ChangeSize(drwNew["height"].ToString(), drwNew["length_uom"].ToString());
                                    }
                                }
                                // A sales quantity the column can't take is skipped, leaving
                                // cal_quantity at its default.
                                if (dr.Table.Columns.Contains("销售数量")) {
                                    try {
                                        drwNew["cal_quantity"] = dr["销售数量"];
                                    } catch {
                                    }
                                }
                                // The sales unit sets both main_uom and more_uom, and a 单价单位
                                // column later replaces more_uom, so the order of these two steps
                                // decides which value more_uom keeps.
                                if (dr.Table.Columns.Contains("销售单位")) {
                                    drwNew["more_uom"] =  drwNew["main_uom"] = dr["销售单位"];
                                }
                                if (dr.Table.Columns.Contains("加工方式(英文)")) {
                                    drwNew["sku_model"] = dr["加工方式(英文)"];
                                }
                                if (dr.Table.Columns.Contains("中文品名")) {
                                    drwNew["sku_name_cn"] = dr["中文品名"];
                                }
                                if (dr.Table.Columns.Contains("加工方式(中文)")) {
                                    drwNew["sku_model_cn"] = dr["加工方式(中文)"];
                                }
                                // Unlike amount, price is copied even when the cell is null.
                                if (dr.Table.Columns.Contains("单价")) {
                                    drwNew["price"] = dr["单价"];
                                }
                                if (dr.Table.Columns.Contains("金额") && dr["金额"] != System.DBNull.Value) {
                                    drwNew["amount"] = dr["金额"];
                                }
                                if (dr.Table.Columns.Contains("附加金额")) {
                                    drwNew["subjoin_amount"] = dr["附加金额"];
                                }
                                if (dr.Table.Columns.Contains("客户买家信息")) {
                                    drwNew["CUSTCLIENT"] = dr["客户买家信息"];
                                }
                                if (dr.Table.Columns.Contains("施工部位")) {
                                    drwNew["construction_spot"] = dr["施工部位"];
                                }
                                if (dr.Table.Columns.Contains("板面价")) {
                                    drwNew["bmsum"] = dr["板面价"];
                                }
                                if (dr.Table.Columns.Contains("板面价单位")) {
                                    drwNew["bm_uom"] = dr["板面价单位"];
                                }
                                if (dr.Table.Columns.Contains("边加工1命令")) {
                                    drwNew["Attritioncmd"] = dr["边加工1命令"];
                                }
                                if (dr.Table.Columns.Contains("边加工1命令")) {
                                    drwNew["Attritioncmd"] = dr["边加工1命令"];
                                }
                                if (dr.Table.Columns.Contains("边加工1米数")) {
                                    drwNew["Attritionmi"] = dr["边加工1米数"];
                                }
                                if (dr.Table.Columns.Contains("边加工1单价")) {
                                    drwNew["Attrition"] = dr["边加工1单价"];
                                }
                                if (dr.Table.Columns.Contains("边加工2命令")) {
                                    drwNew["Dripcmd"] = dr["边加工2命令"];
                                }
                                if (dr.Table.Columns.Contains("边加工2米数")) {
                                    drwNew["Dripmi"] = dr["边加工2米数"];
                                }
                                if (dr.Table.Columns.Contains("边加工2单价")) {
                                    drwNew["Drip"] = dr["边加工2单价"];
                                }

                                if (dr.Table.Columns.Contains("边加工3命令")) {
                                    drwNew["Slipcmd"] = dr["边加工3命令"];
                                }
                                if (dr.Table.Columns.Contains("边加工3米数")) {
                                    drwNew["Slipmi"] = dr["边加工3米数"];
                                }
                                if (dr.Table.Columns.Contains("边加工3单价")) {
                                    drwNew["Slip"] = dr["边加工3单价"];
                                }
                                if (dr.Table.Columns.Contains("备注")) {
                                    drwNew["remark"] = dr["备注"];
                                }
                                if (dr.Table.Columns.Contains("件数")) {
                                    drwNew["one_quantity"] = dr["件数"];
                                }
                                if (dr.Table.Columns.Contains("箱号")) {
                                    drwNew["package_no"] = dr["箱号"];
                                }
                                if (dr.Table.Columns.Contains("客户订单号")) {
                                    drwNew["cust_so_no"] = dr["客户订单号"];
                                }
                                if (dr.Table.Columns.Contains("现场")) {
                                    drwNew["scene"] = dr["现场"];
                                }
                                if (dr.Table.Columns.Contains("现场")) {
                                    drwNew["scene"] = dr["现场"];
                                }
                                if (dr.Table.Columns.Contains("房间号")) {
                                    drwNew["roomno"] = dr["房间号"];
                                }
								                
                                // This runs after the sales-unit step, so the price unit wins for
                                // more_uom when both columns exist.
                                if (dr.Table.Columns.Contains("单价单位")) {
                                    drwNew["more_uom"] = dr["单价单位"];
                                }
                                //导入费用
                                try {
                                    // sumCost adds up the amounts of the fee slots that have both
                                    // a quantity and a price. It becomes the row's additional
                                    // amount.
                                    decimal sumCost = 0;
                                    // The sheet can carry up to ten fee slots, each spread over
                                    // name, English name, unit, price and quantity columns with
                                    // the slot number appended.
                                    for (int m = 1; m <= 10; m++) {
                                        // A cost row is created for every slot but added only when
                                        // its name is filled in, since only then is sku_cost_id
                                        // set.
                                        System.Data.DataRow drw = this.dsSaleOrder.bs_sku_biz_cost.NewRow();
                                        if (dr.Table.Columns.Contains("费用名称" + m)) {
                                            if (!string.IsNullOrEmpty(dr["费用名称" + m].ToString())) {
                                                drw["sku_cost_id"] = CUtil.NewId();
                                                drw["biz_type"] = "SO";
                                                drw["biz_id"] = this.CurrentSoId;
                                                drw["biz_sku_id"] = drwNew["so_sku_id"];//供修改明细界面查找
                                                drw["biz_project_id"] = drwNew["project_id"];//供修改明细界面查找
                                                drw["cost_index"] = m;
                                                drw["cost_name_cn"] = dr["费用名称" + m];
                                                // The English name, unit, price and quantity columns
                                                // are read without a check that they exist. A
                                                // missing column throws into the catch below, which
                                                // also skips the remaining slots and the
                                                // subjoin_amount update.
                                                drw["cost_name_en"] = dr["费用名称(英文)" + m];
                                                drw["cost_unit"] = dr["费用单位" + m];
                                                drw["price"] = dr["费用单价" + m];
                                                drw["quantity"] = dr["费用数量" + m];
                                                // The amount is computed only when both quantity and
                                                // price are non-empty. For example, quantity 2 at
                                                // price 15 gives 30, and a second slot with 1 at 5
                                                // brings sumCost to 35.
                                                if (!string.IsNullOrEmpty(dr["费用数量" + m].ToString())
                                                    && !string.IsNullOrEmpty(dr["费用单价" + m].ToString())) {
                                                    // A text that Convert.ToDecimal can't parse throws
                                                    // here and lands in the catch below.
                                                    drw["amount"] = Convert.ToDecimal(dr["费用数量" + m]) * Convert.ToDecimal(dr["费用单价" + m]);
                                                    sumCost += Convert.ToDecimal(drw["amount"]);
                                                }
                                                drw.EndEdit();
                                            }
                                        }
                                        // Slots with no name leave sku_cost_id empty, so their
                                        // rows are never added to the table.
                                        if (!string.IsNullOrEmpty(drw["sku_cost_id"].ToString())) {
                                          this.dsSaleOrder.bs_sku_biz_cost.Rows.Add(drw);
                                        }
                                    }
                                    // This replaces any value copied from the 附加金额 column. When no
                                    // slot has both quantity and price, the result is 0.
                                    drwNew["subjoin_amount"] = sumCost;
                                } catch (Exception ex) {
                                    // A failure in the fee import is shown to the user, and the
                                    // material row is still computed and added.
                                    CMsgUtil.ShowMessage(ex.ToString());
                                }

                                // These two calculations run on the detached row, before it joins
                                // so_sku.
                                ComputeOnImportOrSelect(drwNew);
                                ComputeRowAmount(drwNew);
                            
                                // The row joins so_sku only after its computed values are set. The
                                // steps below work on it as a member of the table.
                                this.dsSaleOrder.Tables["so_sku"].Rows.Add(drwNew);
                                
                                
                                // CalRakeOffAmount, UpdateProjectFromSku and AfterAmountChanged
                                // run once per material row, in this order, after the row is in
                                // the table.
                                CalRakeOffAmount(drwNew);

                                // DoEvents processes pending window messages between rows, so the
                                // wait dialog can repaint during a long import.
                                System.Windows.Forms.Application.DoEvents();

                                UpdateProjectFromSku();

                                AfterAmountChanged(drwNew);


                            }
                        }
                        // The wait dialog is closed and the completion message shown only when
                        // every row imports. After an exception, the catch closes the dialog and shows the error instead.
                        CCltUtil.waitForm.Close();
                        CMsgUtil.ShowMessage("导入完成！");
                    } catch (Exception ex) {
                        // Rows added before the failure stay in dsSaleOrder. The full exception
                        // text is shown to the user.
                        CCltUtil.waitForm.Close();
                        CMsgUtil.ShowMessage(ex.ToString());
                    } finally {
                        // Both the column-change flag and the sku group box are restored here,
                        // whether or not the import succeeded.
                        this.soSku_ColumnChangedEnable = true;
                        this.gpbSku.Enabled = true;
                    }
                }

#endregion
					
                    
                    
            }
        }

        #endregion
    }
}
