/*
 * Keeps the derived columns of a quotation SKU row consistent when the user edits one of them: cai
 * and volume, unit quantities, the factory-based bmprice and the attrition, drip and slip charges,
 * followed by the form's row amount, weight and volume totals. The column-change handler clears
 * QtSkuList_ColumnChangedEnable while it writes other columns, so those writes do not re-enter it,
 * and restores the flag in finally. Dimension and unit cases chain with goto into "main_uom",
 * which chains into "factory_price". Two helpers round prices up on their decimal text, and
 * CheckQuoteState totals the quotation by price term and sets its quote state.
 */
using System;
using System.Data;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using PrivoVik.SCM.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.BaseData.Common;
using DevExpress.Utils;

namespace PrivoVik.Quotation.Client
{
	public partial class FrmQuotationEdit : frmBase
	{                
		/// <summary>
		/// Runs for every column change on the SKU table; a case writes into e.Row and then calls
		/// helpers such as ComputeRowAmount, ComputeWeight and SumVolume.
		/// </summary>
		private void QtSkuList_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if (this.QtSkuList_ColumnChangedEnable == false)
				return;
			if (copyflag == true)
				return;
			// Each write to e.Row below raises this event again; with the flag cleared those
			// nested calls return at once, so one user edit is handled by a single pass of the
			// switch.
			this.QtSkuList_ColumnChangedEnable = false;
			try
			{
				switch (e.Column.ColumnName)
				{
						//克隆 cai.volume
					case "cai":
						{
							// One volume equals 36 cai, so cai 72 gives volume 2; netweight is
							// volume times density, e.g. 2 × 2.7 = 5.4. DBNull counts as 0.
							e.Row["volume"] = Convert.ToDecimal(e.Row["cai"] == DBNull.Value ? "0" : e.Row["cai"]) / 36;
							e.Row["netweight"] = Convert.ToDecimal(e.Row["volume"] == DBNull.Value ? "0" : e.Row["volume"]) * Convert.ToDecimal(e.Row["density"] == DBNull.Value ? "0" : e.Row["density"]);
							ComputeWeight(e.Row);
							SumVolume();
						}
						break;
						//克隆 volume.cai netweight netweight/volume
					case "volume":
						{

							// The inverse of the "cai" case: volume 2 gives cai 72, and netweight
							// is recomputed from the same volume and density.
							e.Row["cai"] = Convert.ToDecimal(e.Row["volume"] == DBNull.Value ? "0" : e.Row["volume"]) * 36;
							e.Row["netweight"] = Convert.ToDecimal(e.Row["volume"] == DBNull.Value ? "0" : e.Row["volume"]) * Convert.ToDecimal(e.Row["density"] == DBNull.Value ? "0" : e.Row["density"]);
							ComputeWeight(e.Row);
							SumVolume();
						}
						break;
					case "sku_model_type":
						{
							// Shows or hides the grid column as a whole, so its visibility follows
							// whichever row was edited last.
							if (e.Row["sku_model_type"].ToString() == "Q")
							{
								this.grvSkuList.Columns["fastness_price"].Visible = true;
							}
							else
							{
								this.grvSkuList.Columns["fastness_price"].Visible = false;
							}
						}
						break;

					//价格改变
					case "price":
						{
							// Rows whose project_type is "P" keep their amount when the price
							// changes.
							if (e.Row["project_type"].ToString() != "P")
							{
								this.ComputeRowAmount(e.Row);
							}
						}
						break;
					//cnf价格改变
					case "foreign_cnf_price":
						{
							if (e.Row["project_type"].ToString() != "P")
							{
								this.ComputeRowAmount(e.Row);
							}
						}
						break;
						//数量改变
					case "quantity":
						{
							
							// Copies quantity into the column for the row's main unit and runs
							// that unit's helper; the unit is upper-cased, so "pc" matches "PC".
							// "T" fills netweight without a helper, and an unknown unit fills
							// nothing.
							switch (e.Row["main_uom"].ToString().ToUpper())
							{
								case "PC":
									{
										e.Row["pc_quantity"] = e.Row["quantity"];
										PcQuantity(e.Row);
									}
									break;
								case "M":
									{
										e.Row["length_total"] = e.Row["quantity"];
										LengthTotal(e.Row);
									}
									break;
								case "M2":
									{
										e.Row["area"] = e.Row["quantity"];
										Area(e.Row);
									}
									break;
								case "M3":
									{
										e.Row["volume"] = e.Row["quantity"];
										Volume(e.Row);
									}
									break;
								case "CAI":
									{
										e.Row["cai"] = e.Row["quantity"];
										Cai(e.Row);
									}
									break;
								case "T":
									{
										e.Row["netweight"] = e.Row["quantity"];
									}
									break;
								case "平方英尺":
									{
										e.Row["Square_feet"] = e.Row["quantity"];
										SQFT(e.Row);
									}
									break;
							}
							ComputeWeight(e.Row);
							SumVolume();
							// Only "S" rows recompute the amount and go on to refresh bmprice; the
							// others jump to default, which only breaks.
							if (e.Row["project_type"].ToString() == "S")
							{
								this.ComputeRowAmount(e.Row);
								goto case "factory_price";
							}
							else
							{
								goto default;
							}
						}
					case "factory_price":
					case "factory_uom":

						{
							// bmprice is factory_price times the quantity column that matches
							// factory_uom, e.g. "M2" with price 50 and area 3 gives 150. Here
							// factory_uom is compared as written, without upper-casing.
							try
							{
								// When both factory fields are empty, bmprice is left alone and
								// ComputeRowAmount is not called.
								if (e.Row["factory_uom"].ToString() == "" && e.Row["factory_price"].ToString() == "")
								{
								}
								else
								{

									if (e.Row["factory_uom"].ToString() == "PC")
									{
										if (e.Row["pc_quantity"] != null && e.Row["pc_quantity"].ToString() != "" && e.Row["factory_price"].ToString() != "")
										{
											e.Row["bmprice"] = Convert.ToDecimal(e.Row["factory_price"]) * Convert.ToDecimal(e.Row["pc_quantity"]);
										}
									}
									if (e.Row["factory_uom"].ToString() == "M")
									{
										if (e.Row["length_total"] != null && e.Row["length_total"].ToString() != "" && e.Row["factory_price"].ToString() != "")
										{
											e.Row["bmprice"] = Convert.ToDecimal(e.Row["factory_price"]) * Convert.ToDecimal(e.Row["length_total"]);
										}
									}
									if (e.Row["factory_uom"].ToString() == "M2")
									{
										if (e.Row["area"] != null && e.Row["area"].ToString() != "" && e.Row["factory_price"].ToString() != "")
										{
											e.Row["bmprice"] = Convert.ToDecimal(e.Row["factory_price"]) * Convert.ToDecimal(e.Row["area"]);
										}

									}
									if (e.Row["factory_uom"].ToString() == "M3")
									{
										if (e.Row["volume"] != null && e.Row["volume"].ToString() != "" && e.Row["factory_price"].ToString() != "")
										{
											e.Row["bmprice"] = Convert.ToDecimal(e.Row["factory_price"]) * Convert.ToDecimal(e.Row["volume"]);
										}

									}
									if (e.Row["factory_uom"].ToString() == "T")
									{
										if (e.Row["netweight"] != null && e.Row["netweight"].ToString() != "" && e.Row["factory_price"].ToString() != "")
										{
											e.Row["bmprice"] = Convert.ToDecimal(e.Row["factory_price"]) * Convert.ToDecimal(e.Row["netweight"]);
										}

									}
									if (e.Row["factory_uom"].ToString() == "CAI")
									{
										if (e.Row["cai"] != null && e.Row["cai"].ToString() != "" && e.Row["factory_price"].ToString() != "")
										{
											e.Row["bmprice"] = Convert.ToDecimal(e.Row["factory_price"]) * Convert.ToDecimal(e.Row["cai"]);
										}
									}
									// A conversion error above jumps to the empty catch, which
									// leaves bmprice unchanged and skips this call.
									ComputeRowAmount(e.Row);
								}
							}
							catch { }
							break;
						}
						
					case "main_uom":
						{
							// If the column for the new unit already holds a value, quantity takes
							// it. Otherwise that column is filled from quantity and its helper
							// runs. For example, switching to "M" with length_total 12 sets
							// quantity to 12.
							switch (e.Row["main_uom"].ToString())
							{
								case "PC":
									{
										if (e.Row["pc_quantity"].ToString() != "")
										{
											e.Row["quantity"] = e.Row["pc_quantity"];
										}
										else
										{
											e.Row["pc_quantity"] = e.Row["quantity"];
											PcQuantity(e.Row);
										}
									}
									break;
								case "M":
									{
										if (e.Row["length_total"].ToString() != "")
										{
											e.Row["quantity"] = e.Row["length_total"];
										}
										else
										{
											e.Row["length_total"] = e.Row["quantity"];
											LengthTotal(e.Row);
										}

									}
									break;
								case "M2":
									{
										if (e.Row["area"].ToString() != "")
										{
											e.Row["quantity"] = e.Row["area"];
										}
										else
										{
											e.Row["area"] = e.Row["quantity"];
											Area(e.Row);
										}
									}
									break;
								case "M3":
									{
										if (e.Row["volume"].ToString() != "")
										{
											e.Row["quantity"] = e.Row["volume"];
										}
										else
										{
											e.Row["volume"] = e.Row["quantity"];
											Volume(e.Row);
										}

									}
									break;
								case "CAI":
									{
										if (e.Row["cai"].ToString() != "")
										{
											e.Row["quantity"] = e.Row["cai"];
										}
										else
										{
											e.Row["cai"] = e.Row["quantity"];
											Cai(e.Row);
										}
									}
									break;
								case "T":
									{
										if (e.Row["netweight"].ToString() != "")
										{
											// When weight_uom equals main_uom, netweight is copied
											// as is. Otherwise it is divided by 1000, so 2500
											// becomes 2.5.
											if (e.Row["weight_uom"].ToString() == e.Row["main_uom"].ToString())
											{

												e.Row["quantity"] = e.Row["netweight"];
											}
											else
											{

												e.Row["quantity"] = Convert.ToDecimal(e.Row["netweight"]) / Convert.ToDecimal(1000);
											}
										}
										else
										{
											e.Row["netweight"] = e.Row["quantity"];
											Netweight(e.Row);
										}
									}
									break;
								case "平方英尺":
									{
										if (e.Row["Square_feet"].ToString() != "")
										{
											e.Row["quantity"] = e.Row["Square_feet"];
										}
										else
										{
											e.Row["Square_feet"] = e.Row["quantity"];
											SQFT(e.Row);
										}
									}
									break;
							
							}
							// After the unit columns agree, the amount, weight and volume sum are
							// refreshed, and control goes on to "factory_price" so bmprice uses
							// the new quantities.
							this.ComputeRowAmount(e.Row);
							ComputeWeight(e.Row);
							SumVolume();
							goto case "factory_price";

						}
					case "length":
						{
							// An emptied length only breaks, with no recomputation. For
							// document_type "A", the unit comes from SizeUint for "L"; otherwise
							// the row's size_uom is used. The converted value goes to lengths,
							// then Compute and the "main_uom" chain run.
							if (e.Row["length"].ToString() != "")
							{
								if (drwCurrentQuotation["document_type"].ToString() == "A")
								{
									e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), SizeUint(e.Row, "L"));
								}
								else
								{
									e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["size_uom"].ToString());
								}
								Compute(e.Row);
								goto case "main_uom";
							}
							break;
						}
					case "width":
						{
							// Same path as "length", with SizeUint for "W" and the widths column.
							if (e.Row["width"].ToString() != "")
							{
								if (drwCurrentQuotation["document_type"].ToString() == "A")
								{
									e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), SizeUint(e.Row, "W"));
								}
								else
								{
									e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["size_uom"].ToString());
								}
								Compute(e.Row);
								goto case "main_uom";
							}
							break;
						}
					case "height":
						{
							// Same path as "length", with SizeUint for "H" and the heights column.
							if (e.Row["height"].ToString() != "")
							{
								if (drwCurrentQuotation["document_type"].ToString() == "A")
								{
						
								    e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), SizeUint(e.Row, "H"));
								}
								else
								{
									e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["size_uom"].ToString());
								}
								Compute(e.Row);
								goto case "main_uom";
							}
							break;
						}
					case "materials":
						// Copies materials only into an empty materials_en, so English text
						// already entered is kept.
						if (e.Row["materials_en"].ToString().Length == 0)
							e.Row["materials_en"] = e.Row["materials"];
						break;
					case "sku_model_cg":
						// This write happens while the handler is disabled, so the "sku_model_cn"
						// case below does not run for it and is_update is not set this way.
						e.Row["sku_model_cn"] = e.Row["sku_model_cg"];
						break;
					case "sku_model_cn":
						// is_update is set only when the quotation header row is Modified or
						// Unchanged; a newly Added header leaves it alone.
						if ((this.drwCurrentQuotation.RowState == DataRowState.Modified) || (this.drwCurrentQuotation.RowState == DataRowState.Unchanged))
						{
							e.Row["is_update"] = "T";
						}
						break;
					case "port":
						{
							// The port must match one of the ';'-separated keys of luePol exactly
							// and case-sensitively. If none match, the port is cleared and a
							// message is shown.
							string[] d = this.luePol.KeyValue.Split(';');
							int number = 0;
							for (int i = 0; i < d.Length; i++)
							{
								if (e.Row["port"].ToString() == d[i].ToString())
								{
									number = number + 1;
								}
							}
							if (number == 0)
							{
								e.Row["port"] = "";
								CMsgUtil.ShowMessage("您选择的港口不在基本信息的装运港口中!");
								number = 0;
								break;
							}
						}
						break;
						//克隆单个数量的深度改变 netweight
					case "densitys":
						{
							// netweight is recomputed from volume times densitys only when volume
							// has a value; ComputeWeight runs either way.
							if (e.Row["volume"].ToString() != "")
							{
								e.Row["netweight"] = Convert.ToDecimal(e.Row["volume"]) * Convert.ToDecimal(e.Row["densitys"]);
							}
							ComputeWeight(e.Row  );
						}
						break;
						//Attritioncmd 摩擦测试命令
					case "Attritioncmd":
						{
							try
							{
								// An emptied command clears the matching mi and sum columns and
								// commits the row edit with EndEdit. Otherwise the command is
								// normalised by CheckMi on its upper-case text. If that result is
								// non-empty, CheckGd derives Attritionmi from the dimensions, the
								// row and pc_quantity, and Attritionsum is Attritionmi times
								// Attrition, e.g. 4 × 2.5 = 10.
								if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
								{
									e.Row["Attritionmi"] = DBNull.Value;
									e.Row["Attritionsum"] = DBNull.Value;
									e.Row.EndEdit();
									this.ComputeRowAmount(e.Row);

								}
								else
								{
									e.Row["Attritioncmd"] = this.CheckMi(e.Row["Attritioncmd"].ToString().ToUpper());
									if (e.Row["Attritioncmd"].ToString() != "")
									{
										e.Row["Attritionmi"] = this.CheckGd(e.Row["Attritioncmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row, e.Row["pc_quantity"].ToString());
									}
									e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attritionmi"]) * Convert.ToDecimal(e.Row["Attrition"]);
									this.ComputeRowAmount(e.Row);
								}
							}
							catch { }

							break;
						}
						//Dripcmd 滴渍命令
					case "Dripcmd":
						{
							try
							{
								// Same as "Attritioncmd", except that ComputeRowAmount sits after
								// the if/else, so it also runs after a clear.
								if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
								{
									e.Row["Dripmi"] = DBNull.Value;
									e.Row["Dripsum"] = DBNull.Value;
									e.Row.EndEdit();

								}
								else
								{
									e.Row["Dripcmd"] = this.CheckMi(e.Row["Dripcmd"].ToString().ToUpper());
									if (e.Row["Dripcmd"].ToString() != "")
									{
										e.Row["Dripmi"] = this.CheckGd(e.Row["Dripcmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row, e.Row["pc_quantity"].ToString());
									}
									e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Dripmi"]) * Convert.ToDecimal(e.Row["Drip"]);
								}
								this.ComputeRowAmount(e.Row);
							}
							catch { }
							break;
						}
						//Slipcmd 滑倒测试命令
					case "Slipcmd":
						{
							try
							{
								// Same as "Dripcmd", with the Slip columns.
								if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
								{
									e.Row["Slipmi"] = DBNull.Value;
									e.Row["Slipsum"] = DBNull.Value;
									e.Row.EndEdit();

								}
								else
								{
									e.Row["Slipcmd"] = this.CheckMi(e.Row["Slipcmd"].ToString().ToUpper());
									if (e.Row["Slipcmd"].ToString() != "")
									{
										e.Row["Slipmi"] = this.CheckGd(e.Row["Slipcmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row, e.Row["pc_quantity"].ToString());
									}
									e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slipmi"]) * Convert.ToDecimal(e.Row["Slip"]);
								}
								this.ComputeRowAmount(e.Row);
							}
							catch { }
							break;
						}
						//Attritionmi质量改变 单项摩擦价格改变
						//Attrition 摩擦价格
					case "Attritionmi":
					case "Attrition":
						{
							// An empty new value clears the sum. Otherwise the sum is rebuilt only
							// when both the mi and price columns hold values. These cases have no
							// inner try, so errors reach the outer catch.
							if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
							{

								e.Row["Attritionsum"] = DBNull.Value;
								e.Row.EndEdit();

							}
							else
							{
								if (e.Row["Attritionmi"].ToString() != "" && e.Row["Attrition"].ToString() != "")
								{
									e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) * Convert.ToDecimal(e.Row["Attritionmi"]);
									e.Row.EndEdit();

								}
							}
							this.ComputeRowAmount(e.Row);
							break;
						}
						//Dripmi滴渍改变 单项滴渍价格
						//	Drip 滴渍价格
					case "Dripmi":
					case "Drip":
						{
							if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
							{
								e.Row["Dripsum"] = DBNull.Value;
								e.Row.EndEdit();
							}
							else
							{
								if (e.Row["Dripmi"].ToString() != "" && e.Row["Drip"].ToString() != "")
								{
									e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) * Convert.ToDecimal(e.Row["Dripmi"]);
									e.Row.EndEdit();

								}
							}
							this.ComputeRowAmount(e.Row);
							break;
						}
						//Slipmi滑倒改变 单项滑倒价格
						//	Slip 滑倒价格
					case "Slipmi":
					case "Slip":
						{
							if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
							{
								e.Row["Slipsum"] = DBNull.Value;
								e.Row.EndEdit();
							}
							else
							{
								if (e.Row["Slipmi"].ToString() != "" && e.Row["Slip"].ToString() != "")
								{
									e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
									e.Row.EndEdit();

								}
							}
							this.ComputeRowAmount(e.Row);
							break;
						}

					case "more_uom":
						{
							this.ComputeRowAmount(e.Row);
							ComputeWeight(e.Row);
							SumVolume();
						}
						break;

					//长度单位改变
					case "size_uom":
						{
							// Re-converts each dimension that is neither empty nor "0" into the
							// new size_uom before Compute and the "main_uom" chain.
							if (e.Row["height"].ToString() != "" && e.Row["height"].ToString() != "0")
							{
								e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["size_uom"].ToString());
							}
							if (e.Row["width"].ToString() != "" && e.Row["width"].ToString() != "0")
							{
								e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["size_uom"].ToString());
							}
							if (e.Row["length"].ToString() != "" && e.Row["length"].ToString() != "0")
							{
								e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["size_uom"].ToString());
							}
							Compute(e.Row);
							goto case "main_uom";
						}

					case "weight_uom":
						{
							ComputeWeight(e.Row);
							SumVolume();
						}
						break;
						//长度单位改变
					case "length_uint":
						{
							// Only document_type "A" rows convert length and width with
							// length_uint, but Compute and the "main_uom" chain run in every case.
							if (e.Row["length"].ToString() != "" && e.Row["length"].ToString() != "0")
							{
								if (drwCurrentQuotation["document_type"].ToString() == "A")
								{
									e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["length_uint"].ToString());
								}
							}
							if (e.Row["width"].ToString() != "" && e.Row["width"].ToString() != "0")
							{
								if (drwCurrentQuotation["document_type"].ToString() == "A")
								{
									e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["length_uint"].ToString());
								}
							}
							Compute(e.Row);
							goto case "main_uom";
						}
						//长度单位改变
					case "height_uint":
						{
							// Unlike "length_uint", the recomputation here runs only when height
							// is neither empty nor "0"; otherwise it just breaks.
							if (e.Row["height"].ToString() != "" && e.Row["height"].ToString() != "0")
							{
								if (drwCurrentQuotation["document_type"].ToString() == "A")
								{
									e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["height_uint"].ToString());
								}

								Compute(e.Row);
								goto case "main_uom";
							}
							break;
						}

						//克隆 重量工艺附加费价格改变
					case "subjoin_price":
						{
							if (e.Row["project_type"].ToString() != "P")
							{
								ComputeRowAmount(e.Row);
							}
							break;
						}
					case "rebate":
					case "rake_off":
					case "carvenum":
						// Sets amount directly to quantity times price, with DBNull as 0, e.g. 10
						// × 3.5 = 35, instead of calling ComputeRowAmount.
						this.UpdateProjectFromSku();
						e.Row["amount"] = Convert.ToDecimal(e.Row["quantity"] == DBNull.Value ? "0" : e.Row["quantity"]) * Convert.ToDecimal(e.Row["price"] == DBNull.Value ? "0" : e.Row["price"]);
						break;
					default:
						break;
				}

			}
			catch (Exception ex)
			{
				// Shows the full exception text for any error not caught inside a case.
				CMsgUtil.ShowMessage(ex.ToString());
			}
			finally
			{
				// Runs even after an error, so the grid shows the written values and the handler
				// is never left disabled.
				this.grvSkuList.RefreshData();
				this.QtSkuList_ColumnChangedEnable = true;
			}

			// Runs after the flag is restored, so the summaries are rebuilt from the refreshed
			// data.
			this.grvSkuList.UpdateSummary();
		}
        /// <summary>
        /// 单价取舍
        /// </summary>
        private decimal CutPrice(decimal CutNum)
        {
            try
            {
                // Works on the decimal's text. A value with two or fewer decimals is returned
                // unchanged. Longer values are cut to two decimals; if the second digit is above
                // 0, one decimal is kept and 0.1 is added. So 12.345 gives "12.34" and then 12.4,
                // while 12.305 gives "12.30" and then 12.3.
                if (CutNum.ToString().IndexOf(".") < 0)
                {
                    return CutNum;
                }
                if (CutNum.ToString().Substring(CutNum.ToString().IndexOf(".") + 1).Length > 2)
                {
                    string truncated = CutNum.ToString().Substring(0, CutNum.ToString().IndexOf(".") + 3);
                    if (Convert.ToInt32(truncated.Substring(truncated.Length - 1, 1)) > 0)
                    {
                        return Convert.ToDecimal(truncated.Substring(0, truncated.IndexOf(".") + 2)) + Convert.ToDecimal(0.1);
                    }
                    else
                    {
                        return Convert.ToDecimal(truncated.Substring(0, truncated.IndexOf(".") + 2));
                    }
                }
                else { return CutNum; }
            }
            catch { return CutNum; }
        }
        /// <summary>
        /// Same rule one place further: a value with more than three decimals is cut to three, kept
        /// to two, and 0.01 is added when the third digit is above 0. So 5.1234 gives 5.13 and
        /// 5.1204 gives 5.12. A decimal's text keeps its scale, so 5.1000 gives "5.100" and then
        /// 5.10.
        /// </summary>
        private decimal CutPrice2(decimal CutNum)
        {
            string sNum = Convert.ToDecimal(CutNum).ToString();
            decimal result;
            try
            {
                if (CutNum.ToString().IndexOf(".") < 0)
                {
                    result = CutNum;
                }
                else if (CutNum.ToString().Substring(CutNum.ToString().IndexOf(".") + 1).Length > 3)
                {
                    sNum = sNum.ToString().Substring(0, sNum.ToString().IndexOf(".") + 4);
                    if (Convert.ToInt32(sNum.Substring(sNum.Length - 1, 1)) > 0)
                    {
                        result = Convert.ToDecimal(sNum.Substring(0, sNum.IndexOf(".") + 3)) + Convert.ToDecimal(0.01);
                    }
                    else
                    {
                        result = Convert.ToDecimal(sNum.Substring(0, sNum.IndexOf(".") + 3));
                    }
                }
                else
                {
                    result = CutNum;
                }
            }
            catch
            {
                result = CutNum;
            }
            return result;
        }
		/// <summary>
		/// Writes the summed amount into qt_amount and, unless the state is being kept during a
		/// save, sets quote_state from how many grid rows lack a price.
		/// </summary>
		private void CheckQuoteState()
		{
			int number = 0;
			decimal amount = 0;

			// Sums over SkuView2 when it has rows, stamping qt_on on each of them; otherwise it
			// sums grvSkuList. FOB uses amount, CNF uses cnfamount, and any other term uses
			// amount. Empty cells are skipped.
			if (this.SkuView2.RowCount > 0)
			{
				for (int i = 0; i < this.SkuView2.RowCount; i++)
				{
					this.SkuView2.GetDataRow(i)["qt_on"] = this.drwCurrentQtNo;
					this.SkuView2.GetDataRow(i).EndEdit();
					if (this.luePriceTerm.Text.ToString() == "FOB")
					{
						if (this.SkuView2.GetDataRow(i)["amount"].ToString() != "")
						{
							amount += Convert.ToDecimal(this.SkuView2.GetDataRow(i)["amount"]);
						}
					}
					else if (this.luePriceTerm.Text.ToString() == "CNF")
					{
						if (this.SkuView2.GetDataRow(i)["cnfamount"].ToString() != "")
						{
							amount += Convert.ToDecimal(this.SkuView2.GetDataRow(i)["cnfamount"]);
						}
					}
					else
					{
						if (this.SkuView2.GetDataRow(i)["amount"].ToString() != "")
						{
							amount += Convert.ToDecimal(this.SkuView2.GetDataRow(i)["amount"]);
						}
					}
				}
			}
			else
			{
				for (int i = 0; i < this.grvSkuList.RowCount; i++)
				{
					if (this.luePriceTerm.Text.ToString() == "FOB")
					{
						if (this.grvSkuList.GetDataRow(i)["amount"].ToString() != "")
						{
							amount += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["amount"]);
						}
					}
					else if (this.luePriceTerm.Text.ToString() == "CNF")
					{
						if (this.grvSkuList.GetDataRow(i)["cnfamount"].ToString() != "")
						{
							amount += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["cnfamount"]);
						}
					}
					else
					{

						if (this.grvSkuList.GetDataRow(i)["amount"].ToString() != "")
						{
							amount += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["amount"]);
						}
					}
				}
			}

			// Stamps qt_on on every grvSkuList row and counts rows with a missing price. A price
			// counts as missing only when its text is "", "0" or "0.000000". Under a term other
			// than FOB or CNF, a row counts once when either price is missing.
			for (int i = 0; i < this.grvSkuList.RowCount; i++)
			{
				this.grvSkuList.GetDataRow(i)["qt_on"] = this.drwCurrentQtNo;
				this.grvSkuList.GetDataRow(i).EndEdit();
				if (this.luePriceTerm.Text.ToString() == "FOB")
				{
					if ((this.grvSkuList.GetDataRow(i)["price"].ToString() == "")
						|| (this.grvSkuList.GetDataRow(i)["price"].ToString() == "0")
						 || (this.grvSkuList.GetDataRow(i)["price"].ToString() == "0.000000"))
					{
						number++;
					}
				}
				else if (this.luePriceTerm.Text.ToString() == "CNF")
				{
					if ((this.grvSkuList.GetDataRow(i)["foreign_cnf_price"].ToString() == "")
					  || (this.grvSkuList.GetDataRow(i)["foreign_cnf_price"].ToString() == "0")
					  || (this.grvSkuList.GetDataRow(i)["foreign_cnf_price"].ToString() == "0.000000"))
					{
						number++;
					}
				}
				else
				{
					if ((this.grvSkuList.GetDataRow(i)["price"].ToString() == "")
						|| (this.grvSkuList.GetDataRow(i)["price"].ToString() == "0")
						|| (this.grvSkuList.GetDataRow(i)["price"].ToString() == "0.000000")
						|| (this.grvSkuList.GetDataRow(i)["foreign_cnf_price"].ToString() == "")
					  || (this.grvSkuList.GetDataRow(i)["foreign_cnf_price"].ToString() == "0")
					  || (this.grvSkuList.GetDataRow(i)["foreign_cnf_price"].ToString() == "0.000000"))
					{
						number++;
					}
				}
			}
			this.drwCurrentQuotation["qt_amount"] = amount;
			this.drwCurrentQuotation.EndEdit();
			// During a save with chkKeepQuoteState checked, qt_amount is updated but quote_state
			// is left as it was.
			if ((this.BeingSave) && (this.chkKeepQuoteState.Checked))
			{
				return;
			}
			// An empty grid leaves quote_state unchanged. Otherwise no missing rows gives "已报价",
			// all rows missing gives "未报价", and a mix such as 2 of 5 gives "部分已报价".
			if (this.grvSkuList.RowCount > 0)
			{
				//当产品报价全都填写时状态为“已报价”
				if (number == 0)
				{
					this.drwCurrentQuotation["quote_state"] = "已报价";
					this.drwCurrentQuotation.EndEdit();
				}
				else if ((number == this.grvSkuList.RowCount) || (number == (this.grvSkuList.RowCount * 2)))
				{
					this.drwCurrentQuotation["quote_state"] = "未报价";
					this.drwCurrentQuotation.EndEdit();
				}
				else
				{
					this.drwCurrentQuotation["quote_state"] = "部分已报价";
					this.drwCurrentQuotation.EndEdit();
				}              
			}
		}
	}
}
