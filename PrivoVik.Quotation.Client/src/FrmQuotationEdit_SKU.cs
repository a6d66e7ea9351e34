/*
 * Adds line rows to the quotation dataset's "qt_sku" table in two ways: by importing a spreadsheet
 * chosen through FrmSkuImportForBiz, and by copying products picked in FrmSkuSelect. In the
 * import, a row with a non-blank project name becomes a project header (project_type "P"). Each
 * later row becomes an item (type "S") tied to the most recent header by that header's project_id
 * and sku_id, and item rows can also add up to ten cost rows to "bs_sku_biz_cost". Both paths turn
 * QtSkuList_ColumnChangedEnable off while rows are filled and back on afterwards. Both call
 * ComputeOnImportOrSelect on each item row before adding it, which derives the per-unit quantity
 * column, weight and edge-work amounts.
 */
namespace PrivoVik.Quotation.Client {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using PrivoVik.Quotation.Common;
	using PrivoVik.Client.Common.Client;
	using PrivoVik.CRM.Common;
	using DevExpress.XtraEditors;
	using PrivoVik.Common;
	using PrivoVik.Product.Client;


	/// <summary>
	/// 报价单维护界面
	/// </summary>
	public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase {

		/// <summary>
		/// 3.2　导入工程
		/// </summary>
		private void ImportprojectSku() {
			// Nothing is imported while IsEmpty is true, so the dialog is never shown in that
			// state.
			if (this.IsEmpty) {
			    return;
			}
			// The title and template file name are set on the Instance each time, before
			// ShowFormForCust is called.
			FrmSkuImportForBiz.Instance.Text = "导入工程";
			FrmSkuImportForBiz.Instance.templateName = "报价单工程产品导入模板.xls";
			if (FrmSkuImportForBiz.Instance.ShowFormForCust() == DialogResult.OK) {
                // importflag becomes true as soon as the dialog returns OK, even if dsSku is null
                // or the import later fails.
                importflag = true;
				try {
					if (FrmSkuImportForBiz.Instance.dsSku != null) {
						
						// The wait dialog is kept in CCltUtil.waitForm so that both the success
						// path and the catch block can close it.
						CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("正在导入数据，请稍候...");
						CCltUtil.waitForm.StartPosition = FormStartPosition.CenterScreen;
						// Column-change handling stays off for the whole loop and is set back to
						// true after the try/catch, whether the import succeeded or failed.
						QtSkuList_ColumnChangedEnable = false;
						// projectId and qt_sku_Id hold the ids of the most recent header row; they
						// stay null until the first header is met.
						string projectId=null;
						string qt_sku_Id = null;
						int index = 1,ind=1;
						// Rows are taken from the sheet named by sheetName and handled in sheet
						// order, which matters because each item row attaches to the last header
						// above it.
						DataTable dt = FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName];
						foreach (DataRow dr in dt.Rows) {
							// The sheet must have a 工程名称 column, because reading it throws
							// otherwise and the outer catch ends the import. Example: rows [header
							// A, item, item, header B, item] put the first two items under A and
							// the last under B.
							if (dr["工程名称"].ToString().Trim() != "") {//主表
								DataRow drowpro = this.dsQuotation.Tables["qt_sku"].NewRow();
								drowpro["qt_id"] = CurrentQtId;
								// One new id is used for both qt_sku_id and project_id, so a
								// header's project_id equals its own qt_sku_id, and item rows
								// store that id as their project_id.
								drowpro["qt_sku_id"] = drowpro["project_id"] =projectId= PrivoVik.Common.CUtil.NewId();
								drowpro["project_type"] = "P";
								// A separate new id becomes the header's sku_id and is remembered
								// so that following item rows share it.
								drowpro["sku_id"]=qt_sku_Id = PrivoVik.Common.CUtil.NewId();
								ind++;
								index = 1;
								// Each field is copied only when the sheet has that column, so a
								// template without a column leaves the field at the new row's
								// default.
								if (dr.Table.Columns.Contains("序号")) {
									drowpro["sku_index"] = dr["序号"];
								}
								if (dr.Table.Columns.Contains("备注")) {
									drowpro["remark"] = dr["备注"];
								}
								if (dr.Table.Columns.Contains("图纸号")) {
									drowpro["picture_num"] = dr["图纸号"];
								}
								if (dr.Table.Columns.Contains("工程名称")) {
									drowpro["project_title"] = dr["工程名称"];
								}
								if (dr.Table.Columns.Contains("英文品名")) {
									drowpro["sku_name_en"] = dr["英文品名"];
								}
								if (dr.Table.Columns.Contains("中文品名")) {
									drowpro["sku_name_cn"] = dr["中文品名"];
								}
								if (dr.Table.Columns.Contains("工程数量")) {
									drowpro["quantity"] = dr["工程数量"];
								}
								if (dr.Table.Columns.Contains("工程单位")) {
									drowpro["main_uom"] = dr["工程单位"];
								}
								if (dr.Table.Columns.Contains("价格备注")) {
									drowpro["price_remark"] = dr["价格备注"];
								}
								if (dr.Table.Columns.Contains("FOB报价单价")) {
									drowpro["price"] = dr["FOB报价单价"];
								}
								if (dr.Table.Columns.Contains("FOB报价总金额")) {
									drowpro["amount"] = dr["FOB报价总金额"];
								}
								if (dr.Table.Columns.Contains("CNF报价单价")) {
									drowpro["foreign_cnf_price"] = dr["CNF报价单价"];
								}
								if (dr.Table.Columns.Contains("总才数")) {
									drowpro["cainum"] = dr["总才数"];
								}
								if (dr.Table.Columns.Contains("雕刻费用(元)")) {
									drowpro["carvenum"] = dr["雕刻费用(元)"];
								}
								if (dr.Table.Columns.Contains("附加费用")) {
									drowpro["subjoin_price"] = dr["附加费用"];
								}
								if (dr.Table.Columns.Contains("汇率")) {
									drowpro["rate_to_rmb"] = dr["汇率"];
								}
								if (dr.Table.Columns.Contains("雕刻费佣金率(%)")) {
									drowpro["rake_off"] = dr["雕刻费佣金率(%)"];
								}
								if (dr.Table.Columns.Contains("雕刻费折扣率(%)")) {
									drowpro["rebate"] = dr["雕刻费折扣率(%)"];
								}			
								if (dr.Table.Columns.Contains("体积")) {
									drowpro["volume"] = dr["体积"];
								}
								if (dr.Table.Columns.Contains("密度")) {
									drowpro["densitys"] = dr["密度"];
								}
								if (dr.Table.Columns.Contains("重量")) {
									drowpro["netweight"] = dr["重量"];
								}
                                if (dr.Table.Columns.Contains("重量单位"))
                                {
                                    drowpro["weight_uom"] = dr["重量单位"];
                                }
								if (dr.Table.Columns.Contains("米数")) {
									drowpro["length_total"] = dr["米数"];
								}
								if (dr.Table.Columns.Contains("平方数")) {
									drowpro["area"] = dr["平方数"];
								}
								if (dr.Table.Columns.Contains("片数")) {
									drowpro["pc_quantity"] = dr["片数"];
								}
								if (dr.Table.Columns.Contains("现场")) {
									drowpro["scene"] = dr["现场"];
								}
								if (dr.Table.Columns.Contains("箱号")) {
									drowpro["package_no"] = dr["箱号"];
								}
								if (dr.Table.Columns.Contains("客户订单号")) {
									drowpro["cust_so_no"] = dr["客户订单号"];
								}
								if (dr.Table.Columns.Contains("目的地")) {
									drowpro["destination"] = dr["目的地"];
								}
								if (dr.Table.Columns.Contains("客户石种")) {
									drowpro["materials_en"] = dr["客户石种"];
								}
								// The header row is finished and added straight away, with no
								// computation.
								drowpro.EndEdit();
								this.dsQuotation.Tables["qt_sku"].Rows.Add(drowpro);
							} else {
								// An item row gets its own qt_sku_id but copies sku_id and
								// project_id from the current header.
								DataRow drowsku = this.dsQuotation.Tables["qt_sku"].NewRow();
								drowsku["qt_sku_id"] = PrivoVik.Common.CUtil.NewId();
								drowsku["qt_id"] = CurrentQtId;
								drowsku["sku_id"] = qt_sku_Id;
								drowsku["project_id"] = projectId;
								ind++;
								drowsku["project_type"] = "S";
								if (dr.Table.Columns.Contains("序号")) {
									drowsku["sku_index"] = dr["序号"];
								}
								if (dr.Table.Columns.Contains("备注")) {
									drowsku["remark"] = dr["备注"];
								}
								if (dr.Table.Columns.Contains("图纸号")) {
									drowsku["picture_num"] = dr["图纸号"];
								}
								if (dr.Table.Columns.Contains("编号")) {
									drowsku["item"] = dr["编号"];
								}
								if (dr.Table.Columns.Contains("石种")) {
									drowsku["materials"] = dr["石种"];
								}
								if (dr.Table.Columns.Contains("客户石种")) {
									drowsku["materials_en"] = dr["客户石种"];
								}
								if (dr.Table.Columns.Contains("英文品名")) {
									drowsku["sku_name_en"] = dr["英文品名"];
								}
								if (dr.Table.Columns.Contains("中文品名")) {
									drowsku["sku_name_cn"] = dr["中文品名"];
								}
								// A blank size unit becomes "MM". If the column is absent,
								// size_uom is not set here, and ChangeSize below receives an empty
								// string for the unit.
								if (dr.Table.Columns.Contains("尺寸单位")) {
                                    if (dr["尺寸单位"].ToString() != "")
                                    {
                                        drowsku["size_uom"] = dr["尺寸单位"];
                                    }
                                    else
                                    {
                                        drowsku["size_uom"] = "MM";
                                    }
								}
								// The raw length is kept, and a converted value goes to lengths
								// through ChangeSize. A blank length or a length of "0" skips the
								// conversion.
								if (dr.Table.Columns.Contains("长度")) {
                                    drowsku["length"] = dr["长度"];
                                    if (drowsku["length"].ToString().Length > 0 && drowsku["length"].ToString() != "0")
                                    {
                                        drowsku["lengths"] = ChangeSize(drowsku["length"].ToString(), drowsku["size_uom"].ToString());
                                    }
								}
								// Width and height follow the same pattern, converting only when
								// the cell text is non-empty.
								if (dr.Table.Columns.Contains("宽度")) {
                                    drowsku["width"] = dr["宽度"];
                                    if (drowsku["width"].ToString().Length > 0 && drowsku["width"].ToString() != "")
                                    {
                                        drowsku["widths"] = ChangeSize(drowsku["width"].ToString(), drowsku["size_uom"].ToString());
                                    }
								}
								if (dr.Table.Columns.Contains("厚度")) {
                                    drowsku["height"] = dr["厚度"];
                                    if (drowsku["height"].ToString().Length > 0 && drowsku["height"].ToString() != "")
                                    {
                                        drowsku["heights"] = ChangeSize(drowsku["height"].ToString(), drowsku["size_uom"].ToString());
                                    }
								}
								// The explicit millimetre columns are read after the ChangeSize
								// conversions, so when present they overwrite the converted
								// lengths, widths and heights.
								if (dr.Table.Columns.Contains("长度(MM)")) {
									drowsku["lengths"] = dr["长度(MM)"];
								}
								if (dr.Table.Columns.Contains("宽度(MM)")) {
									drowsku["widths"] = dr["宽度(MM)"];
								}
								if (dr.Table.Columns.Contains("厚度(MM)")) {
									drowsku["heights"] = dr["厚度(MM)"];
								}
								if (dr.Table.Columns.Contains("加工方式(英文)")) {
									drowsku["sku_model"] = dr["加工方式(英文)"];
								}
								if (dr.Table.Columns.Contains("加工方式(中文)")) {
									// The Chinese processing method fills both sku_model_cn and
									// sku_model_cg; 加工方式(工厂) further down overwrites sku_model_cn
									// only.
									drowsku["sku_model_cn"] = dr["加工方式(中文)"];
									drowsku["sku_model_cg"] = dr["加工方式(中文)"];
								}
                                if (dr.Table.Columns.Contains("数量"))
                                {
                                    // A quantity value the column cannot accept is dropped and
                                    // quantity stays empty, which later makes
                                    // ComputeOnImportOrSelect return early for this row.
                                    try
                                    {
                                        drowsku["quantity"] = dr["数量"];
                                    }
                                    catch
                                    {
                                    }
								}
                                // A unit is used only when it matches a code_cd in dsMainUom's
                                // "bs_codedict". Single quotes are doubled for the Select filter,
                                // so O'K becomes code_cd='O''K'. A match fills both main_uom and
                                // more_uom, and an unknown unit leaves them unset.
                                if (dr.Table.Columns.Contains("计量单位") && dr["计量单位"] != System.DBNull.Value)
                                {
									DataRow[] drs = dsMainUom.Tables["bs_codedict"].Select("code_cd='" + dr["计量单位"].ToString().Replace("'", "''") + "'");
									if (drs.Length > 0) {
                                        drowsku["more_uom"] = drowsku["main_uom"] = drs[0]["code_cd"];
									}
								}
								// 板面价 sets factory_price here, but 工厂报价(￥) further down writes the
								// same field and wins when both columns exist.
								if (dr.Table.Columns.Contains("板面价")) {
									drowsku["factory_price"] = dr["板面价"];
								}
                                if (dr.Table.Columns.Contains("板面价单位") && dr["板面价单位"] != System.DBNull.Value)
                                {
									// factory_uom is checked against the code dictionary here,
									// whereas 工厂报价单位 further down writes factory_uom unchecked and
									// overrides it.
									DataRow[] drs = dsMainUom.Tables["bs_codedict"].Select("code_cd='" + dr["板面价单位"].ToString().Replace("'", "''") + "'");
									if (drs.Length > 0) {
										drowsku["factory_uom"] = drs[0]["code_cd"];
									}
								}
								// The 边加工 1–3 columns fill the edge-work command, meters and price
								// fields. The later 磨边, 滴水槽 and 防滑槽 columns write the same fields,
								// and the later ones win.
								if (dr.Table.Columns.Contains("边加工1命令")) {
									drowsku["Attritioncmd"] = dr["边加工1命令"];
								}
								if (dr.Table.Columns.Contains("边加工2命令")) {
									drowsku["Dripcmd"] = dr["边加工2命令"];
								}
								if (dr.Table.Columns.Contains("边加工3命令")) {
									drowsku["Slipcmd"] = dr["边加工3命令"];
								}
								if (dr.Table.Columns.Contains("边加工1米数")) {
									drowsku["Attritionmi"] = dr["边加工1米数"];
								}
								if (dr.Table.Columns.Contains("边加工1单价")) {
									drowsku["Attrition"] = dr["边加工1单价"];
								}
								if (dr.Table.Columns.Contains("边加工2米数")) {
									drowsku["Dripmi"] = dr["边加工2米数"];
								}
								if (dr.Table.Columns.Contains("边加工2单价")) {
									drowsku["Drip"] = dr["边加工2单价"];
								}
								if (dr.Table.Columns.Contains("边加工3米数")) {
									drowsku["Slipmi"] = dr["边加工3米数"];
								}
								if (dr.Table.Columns.Contains("边加工3单价")) {
									drowsku["Slip"] = dr["边加工3单价"];
								}
								if (dr.Table.Columns.Contains("异型规格")) {
									drowsku["other_spec"] = dr["异型规格"];
								}
								if (dr.Table.Columns.Contains("客户目标价")) {
									drowsku["cust_price"] = dr["客户目标价"];
								}
								if (dr.Table.Columns.Contains("首次报价价格")) {
									drowsku["first_price"] = dr["首次报价价格"];
								}
								if (dr.Table.Columns.Contains("议价记录")) {
									drowsku["price_remark"] = dr["议价记录"];
								}
								if (dr.Table.Columns.Contains("FOB报价单价")) {
									drowsku["price"] = dr["FOB报价单价"];
								}
								if (dr.Table.Columns.Contains("FOB报价金额")) {
									drowsku["amount"] = dr["FOB报价金额"];
								}
								if (dr.Table.Columns.Contains("CNF报价单价")) {
									drowsku["foreign_cnf_price"] = dr["CNF报价单价"];
								}
								if (dr.Table.Columns.Contains("加工方式类别")) {
									drowsku["sku_model_type"] = dr["加工方式类别"];
								}
								if (dr.Table.Columns.Contains("工厂报价(￥)")) {
									drowsku["factory_price"] = dr["工厂报价(￥)"];
								}
								if (dr.Table.Columns.Contains("工厂报价单位")) {
									drowsku["factory_uom"] = dr["工厂报价单位"];
								}
								if (dr.Table.Columns.Contains("报价工厂")) {
									drowsku["supplier_name"] = dr["报价工厂"];
								}
								if (dr.Table.Columns.Contains("磨边米数")) {
									drowsku["Attritionmi"] = dr["磨边米数"];
								}
								if (dr.Table.Columns.Contains("磨边单价($/m)")) {
									drowsku["Attrition"] = dr["磨边单价($/m)"];
								}
								if (dr.Table.Columns.Contains("滴水槽米数")) {
									drowsku["Dripmi"] = dr["滴水槽米数"];
								}
								if (dr.Table.Columns.Contains("防滑槽米数")) {
									drowsku["Slipmi"] = dr["防滑槽米数"];
								}
								if (dr.Table.Columns.Contains("滴水槽单价($/m)")) {
									drowsku["Drip"] = dr["滴水槽单价($/m)"];
								}
								if (dr.Table.Columns.Contains("佣金率(%)")) {
									drowsku["rake_off"] = dr["佣金率(%)"];
								}
								if (dr.Table.Columns.Contains("折扣率(%)")) {
									drowsku["rebate"] = dr["折扣率(%)"];
								}
								if (dr.Table.Columns.Contains("磨光度")) {
									drowsku["burnishrange"] = dr["磨光度"];
								}
								if (dr.Table.Columns.Contains("厚度公差")) {
									drowsku["heightrange"] = dr["厚度公差"];
								}
								if (dr.Table.Columns.Contains("装运港")) {
									drowsku["port"] = dr["装运港"];
								}
								if (dr.Table.Columns.Contains("RMB金额")) {
									drowsku["rmbprice"] = dr["RMB金额"];
								}
								if (dr.Table.Columns.Contains("柜利润(元/柜)")) {
									drowsku["fastness_price"] = dr["柜利润(元/柜)"];
								}
								if (dr.Table.Columns.Contains("加工方式(工厂)")) {
									drowsku["sku_model_cn"] = dr["加工方式(工厂)"];
								}
                                if (dr.Table.Columns.Contains("重量单位") && dr["重量单位"].ToString() != "")
                                {
                                    drowsku["weight_uom"] = dr["重量单位"];
                                }
                                // A non-blank price unit overwrites more_uom, which the 计量单位
                                // lookup above may already have set.
                                if (dr.Table.Columns.Contains("单价单位") && dr["单价单位"].ToString() != "")
                                {
                                    drowsku["more_uom"] = dr["单价单位"];
                                }
								//费用
                                try
                                {
                                    // subjoin totals the cost amounts of this item and is written
                                    // to subjoin_price after all ten slots, even when it is zero.
                                    decimal subjoin = 0.0M;
                                    for (int i = 1; i <= 10; i++)
                                    {
                                        // A cost row is created for each of the ten slots but
                                        // added to the table only when its name cell is non-blank,
                                        // since only then is sku_cost_id filled.
                                        DataRow drCost = this.dsQuotation.Tables["bs_sku_biz_cost"].NewRow();
                                        if (dr.Table.Columns.Contains("费用名称" + i) && !string.IsNullOrEmpty(dr["费用名称" + i].ToString()))
                                        {
                                            drCost["sku_cost_id"] = PrivoVik.Common.CUtil.NewId();
                                            drCost["biz_type"] = "QT";
                                            drCost["biz_id"] = CurrentQtId;
                                            drCost["biz_sku_id"] = drowsku["qt_sku_id"];
                                            // Cost rows point at the item through biz_sku_id and
                                            // at its header through biz_project_id, and cost_index
                                            // keeps the slot number 1–10.
                                            drCost["biz_project_id"] = drowsku["project_id"];
                                            drCost["cost_index"] = i;
                                            drCost["cost_name_cn"] = dr["费用名称" + i];
                                            drCost["cost_name_en"] = dr["费用名称(英文)" + i];
                                            drCost["cost_unit"] = dr["费用单位" + i];
                                            drCost["price"] = dr["费用单价" + i];
                                            drCost["quantity"] = dr["费用数量" + i];
                                            // The amount is computed only when both quantity and
                                            // price are non-blank. Example: 费用数量3 = 2 and 费用单价3 =
                                            // 15.5 give amount 31.0, which is added to subjoin.
                                            if (!string.IsNullOrEmpty(dr["费用数量" + i].ToString()) && !string.IsNullOrEmpty(dr["费用单价" + i].ToString()))
                                            {
                                                drCost["amount"] = Convert.ToDecimal(dr["费用数量" + i]) * Convert.ToDecimal(dr["费用单价" + i]);
                                                subjoin += Convert.ToDecimal(drCost["amount"]);
                                            }
                                            drCost.EndEdit();
                                        }
                                        // For a skipped slot, sku_cost_id is DBNull, whose text is
                                        // empty, so that row is never added.
                                        if (!string.IsNullOrEmpty(drCost["sku_cost_id"].ToString()))
                                        {
                                            this.dsQuotation.Tables["bs_sku_biz_cost"].Rows.Add(drCost);
                                        }
                                    }
                                    drowsku["subjoin_price"] = subjoin;
                                }
                                catch (Exception exx) 
                                {
                                    CMsgUtil.ShowMessage(exx.ToString()); 
                                }

                                // Both computations run on the row before it is added to the
                                // table.
                                ComputeOnImportOrSelect(drowsku);
                                ComputeRowAmount(drowsku);

								this.dsQuotation.Tables["qt_sku"].Rows.Add(drowsku);

								// Called after each item row is added, so it runs with the new row
								// already in "qt_sku".
								UpdateProjectFromSku();

                                // Pumps the message queue after each item so the window and wait
                                // dialog keep repainting during a long import.
                                Application.DoEvents();
							}
						}
						// groupBox2 is enabled and the success message shown only when the loop
						// finishes without an exception.
						groupBox2.Enabled = true;
						CCltUtil.waitForm.Close();
						CMsgUtil.ShowMessage("导入成功！");
					}

				} catch (Exception ex) {
					// On failure, the wait dialog is closed if one exists and only the exception
					// message is shown. Rows added before the failure remain in the dataset.
					if (CCltUtil.waitForm != null) {
						CCltUtil.waitForm.Close();
					}
					CMsgUtil.ShowMessage(ex.Message);
				}
		
				QtSkuList_ColumnChangedEnable = true;
			}
		}

        /// <summary>
        ///导入Excel时进行计算,即计算 总数量(片数) 、总才数（体积）
        /// </summary>
        /// <param name="e"></param>
		private void ComputeOnImportOrSelect(DataRow e)
		{   
            // The method returns early, leaving the row untouched, when any raw dimension,
            // main_uom or quantity is blank.
            try
            {
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
				{
					return;
				}
				if (string.IsNullOrEmpty(e["main_uom"].ToString())||string.IsNullOrEmpty(e["quantity"].ToString())) {
					return;
				}
                decimal length, width, height;
				// The converted dimensions must already be set. If any is DBNull,
				// Convert.ToDecimal throws and the empty catch skips every remaining step,
				// including EndEdit.
				length = Convert.ToDecimal(e["lengths"]);
				width = Convert.ToDecimal(e["widths"]);
				height = Convert.ToDecimal(e["heights"]);
				// The upper-cased unit decides which column receives the quantity and which helper
				// fills the rest. Example: main_uom "m2" becomes "M2", so area = quantity and
				// Area(e) runs. "T" sets netweight only, and any other unit fills no column here.
				string uom = e["main_uom"].ToString().ToUpper();
				if (uom == "PC")
				{  //按支数进行计数
                    e["pc_quantity"] = e["quantity"];
                    PcQuantity(e);
				}
				else if (uom == "M")
				{    //按米进行计数
					e["length_total"] = e["quantity"];
                    LengthTotal(e);
				}
				else if (uom == "M2")
				{   //按平方数米计数
					e["area"] = e["quantity"];
                    Area(e);
				}
				else if (uom == "M3") //按立方数米计数
				{    
					e["volume"] = e["quantity"];
                    Volume(e);
				}
				else if (uom == "CAI")
				{   //按才计数
					e["cai"] = e["quantity"];
                    Cai(e);
				}
				else if (uom == "T")
				{
					e["netweight"] = e["quantity"];
				}
				else if (uom.ToUpper() == "平方英尺")
				{
					e["Square_feet"] = e["quantity"];
                    SQFT(e);
                }
               
				// ComputeWeight runs after the unit branch for every unit, including ones that
				// matched no branch.
				ComputeWeight(e);
				//3.2.3   计算磨边加工  处理指令及其它
                e["Attritioncmd"] = CheckMi(e["Attritioncmd"].ToString().ToUpper());
                if (e["Attritioncmd"].ToString() != "")
				{
                    e["Attritionmi"] = CheckGd(e["Attritioncmd"].ToString(), e["length"].ToString(), e["width"].ToString(), e["height"].ToString(), e, e["pc_quantity"].ToString());
				}
                e["Slipcmd"] = CheckMi(e["Slipcmd"].ToString().ToUpper());
                if (e["Slipcmd"].ToString() != "")
				{
                    e["Slipmi"] = CheckGd(e["Slipcmd"].ToString(), e["length"].ToString(), e["width"].ToString(), e["height"].ToString(), e, e["pc_quantity"].ToString());
				}
                e["Dripcmd"] = CheckMi(e["Dripcmd"].ToString().ToUpper());
                if (e["Dripcmd"].ToString() != "")
				{
                    e["Dripmi"] = CheckGd(e["Dripcmd"].ToString(), e["length"].ToString(), e["width"].ToString(), e["height"].ToString(), e, e["pc_quantity"].ToString());
				}
				//3.2.1.4　计算金额

                if (e["Dripmi"].ToString() != "")
				{
					e["Dripsum"] = Convert.ToDecimal(e["Drip"]) * Convert.ToDecimal(e["Dripmi"]);
				}
                if (e["Slipmi"].ToString() != "")
				{
					e["Slipsum"] = Convert.ToDecimal(e["Slip"]) * Convert.ToDecimal(e["Slipmi"]);
				}
                if (e["Attritionmi"].ToString() != "")
				{
					e["Attritionsum"] = Convert.ToDecimal(e["Attrition"]) * Convert.ToDecimal(e["Attritionmi"]);
				}
				e.EndEdit();
			} catch {
                
			}
		
		}

		/// <summary>
		/// 3.3　选择产品
		/// </summary>
		private void AddSkuBySelectList() {			
            // Nothing is added unless the dialog returns OK and at least one product is selected.
            if (FrmSkuSelect.Instance.ShowMultiSelectDialog() == DialogResult.OK) {
                if (FrmSkuSelect.Instance.SkuRows == null || FrmSkuSelect.Instance.SkuRows.Count < 1) {
                    return;
                }
                // Any wait dialog left open is closed before a new one replaces it in
                // CCltUtil.waitForm.
                if (CCltUtil.waitForm != null)
                {
                    CCltUtil.waitForm.Close();
                }
                CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
				QtSkuList_ColumnChangedEnable = false;
				try {
					foreach (DataRow srow in FrmSkuSelect.Instance.SkuRows) {
						GetExpres(lueCust.KeyValue, srow["sku_name"].ToString(), srow["materials"].ToString());
						// Rows from this path are always items (project_type "S") and take qt_id
						// from drwCurrentQuotation.
						DataRow drow = this.dsQuotation.Tables["qt_sku"].NewRow();
						drow["qt_sku_id"] = PrivoVik.Common.CUtil.NewId();
						drow["qt_id"] = drwCurrentQuotation["qt_id"];
                        // When SkuView2 has rows, every selected product takes sku_id from the
                        // focused row there, and project_id from that row's qt_sku_id further
                        // down, attaching it to that project. Otherwise sku_id comes from the
                        // product and project_id is left unset.
                        if (SkuView2.RowCount > 0)
                        {
                            drow["sku_id"] = SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["sku_id"].ToString();
                        }
                        else
                        {
                            drow["sku_id"] = srow["sku_id"];
                        }

						drow["pc_uom"] = "PC";
						drow["piece_uom"] = "PC";
						drow["length_total_uom"] = "M";
						drow["area_uom"] = "M2";
						drow["volume_uom"] = "M3";
						drow["weight_uom"] = "T";
                        drow["set_uom"] = "SET";
						//2.3.1　单位和装配根据DB里面的
                        drow["length_uint"] = drow["height_uint"] = drow["length_uom"] = drow["size_uom"]="MM";
                        if (!string.IsNullOrEmpty(srow["length_uom"].ToString()))
                        {
                            drow["size_uom"] = srow["length_uom"];
                        }
                        else
                        {
                            drow["size_uom"] = "MM";
                        }
						//2.3.3　其它字段 
						drow["materials"] = srow["materials"];
						drow["materials_en"] = srow["materials_en"];
						drow["sku_name_en"] = srow["sku_name_en"];
						drow["sku_name_cn"] = srow["sku_name"];
						drow["sku_model_cn"] = srow["sku_model_cn"];                        

                        drow["sku_model"] = srow["sku_model"];
                        drow["sku_model_cg"] = srow["sku_model_cn"];

                        drow["sku_spec"] = drow["sku_spec_cn"] = srow["sku_spec"];
						drow["length"] = srow["length"];
						drow["width"] = srow["width"];
						drow["height"] = srow["height"];
						drow["more_uom"]=drow["main_uom"] = srow["main_uom"];

                        // Dimensions are converted through ChangeSize only when the product has a
                        // value, so blank dimensions leave lengths, widths and heights unset.
                        if (!string.IsNullOrEmpty(srow["length"].ToString()))
                        {
                            drow["lengths"] = ChangeSize(drow["length"].ToString(), drow["size_uom"].ToString());
                        }
                        if (!string.IsNullOrEmpty(srow["width"].ToString()))
                        {
                            drow["widths"] = ChangeSize(drow["width"].ToString(), drow["size_uom"].ToString());
                        }
                        if (!string.IsNullOrEmpty(srow["height"].ToString()))
                        {
                            drow["heights"] = ChangeSize(drow["height"].ToString(), drow["size_uom"].ToString());
                        }

						drow["picture_id"] = srow["sku_logo"];						 
						drow["project_type"] = "S";

                        drow["other_spec"] = srow["other_spec"];
                        if(srow.Table.Columns.Contains("picture_content"))
                            drow["picture_con"] = srow["picture_content"];//添加图片
                        try
                        {
                            // A product without a density takes the value from spnDensity. If that
                            // text is not a number, densitys is left unset.
                            if (srow["density"].ToString() == "")
                            {
                                drow["densitys"] = Convert.ToDecimal(this.spnDensity.Text);
                            }
                            else
                            {
                                drow["densitys"] = srow["density"];
                            }
                        }
                        catch
                        {
                        }

                        // Each non-blank form field is copied to every added row as a default.
                        // Non-numeric text throws into the outer catch, which stops the loop for
                        // the remaining products.
                        if (this.spnProfit.Text.ToString() != "")
                        { drow["Profit"] = Convert.ToDecimal(this.spnProfit.Text); }

                        if (this.spnRateToRMB.Text.ToString() != "")
                        { drow["rate_to_rmb"] = Convert.ToDecimal(this.spnRateToRMB.Text); }

                        if (this.spnOceanShipping.Text.ToString() != "")
                        { drow["OceanShipping"] = Convert.ToDecimal(this.spnOceanShipping.Text); }

                        if (this.spnWorkCharge.Text.ToString() != "")
                        { drow["WorkCharge"] = Convert.ToDecimal(this.spnWorkCharge.Text); }

                        if (this.spnFreightHeft.Text.ToString() != "")
                        { drow["freight"] = Convert.ToDecimal(this.spnFreightHeft.Text); }

                        if (this.spnFOBYT.Text.ToString() != "")
                        { drow["FOBYT"] = Convert.ToDecimal(this.spnFOBYT.Text); }

                        if (this.spnAttrition.Text.ToString() != "")
                        { drow["Attrition"] = Convert.ToDecimal(this.spnAttrition.Text); }

                        if (this.spnDrip.Text.ToString() != "")
                        { drow["Drip"] = Convert.ToDecimal(this.spnDrip.Text); }

                        if (this.spnSlip.Text.ToString() != "")
                        { drow["Slip"] = Convert.ToDecimal(this.spnSlip.Text); }

                        if (this.spnFastnessPrice.Text.ToString() != "")
                        { drow["fastness_price"] = Convert.ToDecimal(this.spnFastnessPrice.Text); }

                        if (SkuView2.RowCount > 0)
                        {
                            drow["project_id"] = SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["qt_sku_id"].ToString();    
                        }

                        // The product's FOB price is copied only when IsPriceCanViewInSku is true
                        // and the quotation currency equals the product's FOB currency; otherwise
                        // price stays empty.
                        if (IsPriceCanViewInSku && drwCurrentQuotation["currency"].Equals(srow["foreign_fob_currcd"]))
                        {
                            drow["price"] = srow["foreign_fob"];
                        }

                        #region 序号
                        // sku_index is the grid's row count plus one, for example 5 when the grid
                        // shows 4 rows.
                        if (grvSkuList.RowCount == 0)
                        {
                            drow["sku_index"] = 1;
                        }
                        else
                        {
                            drow["sku_index"] = grvSkuList.RowCount + 1;
                        }
                        #endregion

						drow.EndEdit();
                        // Quantities are derived before the row is added. This path calls neither
                        // ComputeRowAmount nor UpdateProjectFromSku.
                        ComputeOnImportOrSelect(drow);

						this.dsQuotation.Tables["qt_sku"].Rows.Add(drow);
					}

				} catch {
					QtSkuList_ColumnChangedEnable = true;
				}
				QtSkuList_ColumnChangedEnable = true;

				// The wait dialog is closed on both the normal and the error path.
				if (CCltUtil.waitForm != null) {
					CCltUtil.waitForm.Close();
				}
			}
		}
	}
}
