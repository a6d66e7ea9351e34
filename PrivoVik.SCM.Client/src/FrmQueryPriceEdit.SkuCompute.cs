/*
 * Keeps one quote-price SKU row's derived figures in step whenever one of its columns changes, as
 * a DataTable ColumnChanged handler. The handler switches on the changed column and fills in
 * amount, bmprice, the wear sums, the converted sizes, the measure columns, netweight and
 * pc_price_sum. The helpers Compute, PcQuantity and Volume turn the three sizes and a piece count,
 * or a volume, into length total, area, volume and weight, and each ends in ComputeWeight. A
 * shared flag, skuColumnChangedEnable, is cleared on entry and set again in finally, so the
 * handler's own writes to the row do not start it again.
 */
#region
using System;
using System.Data;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
#endregion
namespace PrivoVik.SCM.Client
{
    public partial class FrmQueryPriceEdit : frmBase
    {
        #region "qp_sku计算事件"
        /// <summary>
        /// Runs after the new value is already in the row, so e.Row[e.Column] and e.ProposedValue
        /// agree. Every branch writes to other columns of the same row, and those writes would
        /// raise this event again if the flag were not cleared first. Any exception is shown to the
        /// user rather than rethrown, and grvSkuList is refreshed on every exit path.
        /// </summary>
        private void QpSku_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Nothing is recomputed while IsEmpty is true.
            if (IsEmpty)
            {
                return;
            }
            // A change made by this handler itself arrives here with the flag false and is
            // ignored, which stops recursive recalculation.
            if (!skuColumnChangedEnable)
            {
                return;
            }
            // Must be cleared before the try, because the finally block is what sets it back to
            // true, including on the early returns inside the Attrition, Drip and Slip cases.
            skuColumnChangedEnable = false;
            try
            {
                switch (e.Column.ColumnName)
                {
                    case "price" /*单价*/:
                        
                        // A non-empty new price leads to a recalculation. An empty or null price
                        // clears amount in the else branch.
                        if (!(e.ProposedValue == null) && !e.ProposedValue.ToString().Equals(""))
                        {
                            // Outside project mode the config switch decides between amount, which
                            // is price times quantity, and bmprice, which is price times the
                            // measure named by fac_uom.
                            if (!chkIsProject.Checked)
                            {
                                // The config value is looked up by key and the current session's
                                // office. Only the exact text "F" takes the amount path; any other
                                // value takes the fac_uom path.
                                if (
                                    CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID
                                        ].ToString() == "F")
                                {
                                    // A DBNull side is read as "0", so a missing quantity gives an
                                    // amount of 0 rather than an exception. Example: price 2.5 and
                                    // min_quantity 4 give amount 10.
                                    e.Row["amount"] = Convert.ToDecimal(e.Row["price"] == DBNull.Value
                                        ? "0"
                                        : e.Row["price"]) *
                                                      Convert.ToDecimal(e.Row["min_quantity"] == DBNull.Value
                                                          ? "0"
                                                          : e.Row["min_quantity"]);
                                    // EndEdit commits the computed column before the finally block
                                    // refreshes the grid.
                                    e.Row.EndEdit();
                                }
                                else
                                {
                                    // With no fac_uom nothing is computed and the row is not
                                    // ended. Each unit test below is independent, and a unit other
                                    // than PC, M, M2 or M3 leaves bmprice unchanged.
                                    if (e.Row["fac_uom"].ToString() != "")
                                    {
                                        if (e.Row["fac_uom"].ToString() == "PC")
                                        {
                                            if (e.Row["pc_quantity"] != null && e.Row["pc_quantity"].ToString() != "")
                                            {
                                                e.Row["bmprice"] = Convert.ToDecimal(e.Row["price"]) *
                                                                   Convert.ToDecimal(e.Row["pc_quantity"]);
                                            }
                                        }
                                        if (e.Row["fac_uom"].ToString() == "M")
                                        {
                                            if (e.Row["length_total"] != null && e.Row["length_total"].ToString() != "")
                                            {
                                                e.Row["bmprice"] = Convert.ToDecimal(e.Row["price"]) *
                                                                   Convert.ToDecimal(e.Row["length_total"]);
                                            }
                                        }
                                        if (e.Row["fac_uom"].ToString() == "M2")
                                        {
                                            if (e.Row["area"] != null && e.Row["area"].ToString() != "")
                                            {
                                                e.Row["bmprice"] = Convert.ToDecimal(e.Row["price"]) *
                                                                   Convert.ToDecimal(e.Row["area"]);
                                            }
                                        }
                                        if (e.Row["fac_uom"].ToString() == "M3")
                                        {
                                            if (e.Row["volume"] != null && e.Row["volume"].ToString() != "")
                                            {
                                                e.Row["bmprice"] = Convert.ToDecimal(e.Row["price"]) *
                                                                   Convert.ToDecimal(e.Row["volume"]);
                                            }
                                        }
                                        // Called whenever fac_uom is non-empty, even when no
                                        // measure matched and bmprice kept its old value.
                                        e.Row.EndEdit();
                                    }
                                }
                            }
                            else
                            {
                                // In project mode the check is made on the focused row of grvSku,
                                // not on e.Row. Amount is recalculated only when that focused row
                                // already has an amount.
                                if (grvSku.GetDataRow(grvSku.FocusedRowHandle)["amount"].ToString() != "")
                                {
                                    // Unlike min_quantity, the price itself is not guarded against
                                    // DBNull here; it is known to be non-empty from the outer
                                    // check.
                                    e.Row["amount"] = Convert.ToDecimal(e.Row["price"]) *
                                                      Convert.ToDecimal(e.Row["min_quantity"] == DBNull.Value
                                                          ? "0"
                                                          : e.Row["min_quantity"]);
                                    e.Row.EndEdit();
                                } 
                            }
                        }
                        else
                        {
                            // Clearing the price also clears amount, so a row never shows an
                            // amount without a price.
                            e.Row["amount"] = DBNull.Value;
                            e.Row.EndEdit(); 
                        }
                        
                        break; /*数量*/
                    // A new quantity is first copied into the measure column that matches
                    // main_uom, and the matching helper recomputes the others. After that, amount
                    // is recalculated under the same project and config rules as the price case.
                    case "min_quantity" /*数量*/:
                        // main_uom chooses which measure the quantity stands for. A unit other
                        // than PC, M, M2 or M3 copies nothing.
                        string strUom = e.Row["main_uom"].ToString();  
                        // For PC the quantity becomes the piece count, and PcQuantity derives
                        // length total, area, volume and weight from the sizes.
                        if (strUom == "PC")
                        {
                            e.Row["pc_quantity"] = e.Row["min_quantity"]; 
                            PcQuantity(e.Row);
                        }
                        else if (strUom == "M")
                        {
                            e.Row["length_total"] = e.Row["min_quantity"];
                            LengthTotal(e.Row);
                        }
                        else if (strUom == "M2")
                        {
                            e.Row["area"] = e.Row["min_quantity"];
                            Area(e.Row);
                        }
                        else if (strUom == "M3")
                        {
                            e.Row["volume"] = e.Row["min_quantity"];
                            Volume(e.Row);
                        }
                        // The amount step runs only for a non-empty new quantity; otherwise amount
                        // is cleared in the else branch below.
                        if (!(e.ProposedValue == null) && !e.ProposedValue.ToString().Equals(""))
                        {
                            // Outside project mode amount changes only when the config value is
                            // "F" and a price exists. Other config values leave amount as it was.
                            if (!chkIsProject.Checked)
                            {
                                if (
                                    CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID
                                        ].ToString() == "F")
                                {
                                    if (e.Row["price"].ToString() != "")
                                    {
                                        e.Row["amount"] = Convert.ToDecimal(e.Row["price"]) *
                                                          Convert.ToDecimal(e.Row["min_quantity"]);
                                        e.Row.EndEdit();
                                    }
                                } 
                            }
                            else
                            {
                                // In project mode, with config "F", the row's own amount is set
                                // and then rolled up into the focused grvSku row.
                                if (
                                    CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID
                                        ].ToString() == "F")
                                {
                                    if (e.Row["price"].ToString() != "")
                                    {
                                        e.Row["amount"] = Convert.ToDecimal(e.Row["price"]) *
                                                          Convert.ToDecimal(e.Row["min_quantity"]);
                                        e.Row.EndEdit();
                                        // The roll-up adds the amount of every grvSkuList row,
                                        // skipping empty ones, and uses the total as the focused
                                        // grvSku row's price.
                                        decimal price = 0;
                                        for (int i = 0; i < grvSkuList.RowCount; i++)
                                        {
                                            if (grvSkuList.GetDataRow(i)["amount"].ToString() != "")
                                            {
                                                price += Convert.ToDecimal(grvSkuList.GetDataRow(i)["amount"]);
                                            }
                                        }
                                        // Example: row amounts 10 and 5 give price 15. If that
                                        // focused row's min_quantity is 2, its amount becomes 30
                                        // in the step below.
                                        grvSku.GetDataRow(grvSku.FocusedRowHandle)["price"] = price;
                                        // The focused row's amount is rewritten only when it
                                        // already had one, and its min_quantity is converted
                                        // without a DBNull guard.
                                        if (grvSku.GetDataRow(grvSku.FocusedRowHandle)["amount"].ToString() != "")
                                        {
                                            grvSku.GetDataRow(grvSku.FocusedRowHandle)["amount"] = price *
                                                                                                   Convert.ToDecimal(
                                                                                                       grvSku.GetDataRow(
                                                                                                           grvSku.FocusedRowHandle)
                                                                                                           [
                                                                                                           "min_quantity"]);
                                        }
                                    }
                                } 
                            }
                        }
                        else
                        {
                            // An empty quantity clears amount, matching the empty-price case.
                            e.Row["amount"] = DBNull.Value;
                            e.Row.EndEdit(); 
                        }
                        break;
                    // A new piece count rescales length total, area, volume and weight through
                    // PcQuantity. The piece total is then redone when both pc_price and
                    // pc_quantity are present.
                    case "pc_quantity":
                        PcQuantity(e.Row);
                        // Example: pc_price 4 and pc_quantity 3 give pc_price_sum 12. If either is
                        // empty the old sum stays.
                        if (e.Row["pc_price"].ToString() != "" && e.Row["pc_quantity"].ToString() != "")
                        {
                            e.Row["pc_price_sum"] = Convert.ToDecimal(e.Row["pc_price"].ToString()) *
                                                    Convert.ToDecimal(e.Row["pc_quantity"].ToString());
                        }
                        break;
                    // On a unit change, an existing value in the matching measure wins and is
                    // copied into min_quantity. If that measure is empty, the current quantity
                    // fills it and the helper derives the rest. Because the handler is disabled
                    // here, writing min_quantity does not run the min_quantity case.
                    case "main_uom":
                        {
                            string uom = e.Row["main_uom"].ToString();
                            if (uom == "PC")
                            {
                                if (e.Row["pc_quantity"].ToString() != "")
                                {
                                    e.Row["min_quantity"] = e.Row["pc_quantity"];
                                }
                                else
                                {
                                    e.Row["pc_quantity"] = e.Row["min_quantity"];
                                    PcQuantity(e.Row);
                                }

                            }
                            else if (uom == "M")
                            {
                                if (e.Row["length_total"].ToString() != "")
                                {
                                    e.Row["min_quantity"] = e.Row["length_total"];
                                }
                                else
                                {
                                    e.Row["length_total"] = e.Row["min_quantity"];
                                    LengthTotal(e.Row);
                                }

                            }
                            else if (uom == "M2")
                            {
                                if (e.Row["area"].ToString() != "")
                                {
                                    e.Row["min_quantity"] = e.Row["area"];
                                }
                                else
                                {
                                    e.Row["area"] = e.Row["min_quantity"];
                                    Area(e.Row);
                                }
                            }
                            else if (uom == "M3")
                            {
                                if (e.Row["volume"].ToString() != "")
                                {
                                    e.Row["min_quantity"] = e.Row["volume"];
                                }
                                else
                                {
                                    e.Row["volume"] = e.Row["min_quantity"];
                                    Volume(e.Row);
                                }
                            }
                            else if (uom == "CAI" /*材积*/)
                            {
                            }
                            else if (uom == "T" /*吨*/)
                            {
                            }

                            // Only rows of project_type "S" get amount recomputed here, with
                            // DBNull read as 0 on both sides.
                            if (e.Row["project_type"].ToString() == "S")
                            {
                                e.Row["amount"] = Convert.ToDecimal(e.Row["min_quantity"] == DBNull.Value ? "0" : e.Row["min_quantity"]) *
                                                  Convert.ToDecimal(e.Row["price"] == DBNull.Value ? "0" : e.Row["price"]);
                            }

                        }

                        break;
                    // Net weight first becomes the raw product of volume and density.
                    // ComputeWeight then replaces it with the unit-scaled figure.
                    case "volume":
                        // Example: a DBNull volume gives netweight 0. ComputeWeight returns early
                        // for an empty volume, so that 0 stays.
                        e.Row["netweight"] = Convert.ToDecimal(e.Row["volume"] == DBNull.Value ? "0" : e.Row["volume"]) *
                                             Convert.ToDecimal(e.Row["densitys"] == DBNull.Value ? "0" : e.Row["densitys"]);
                        ComputeWeight(e.Row);

                        break;
                    // Attrition, Drip and Slip each pair with a "mi" column. The matching "sum" is
                    // their product, and clearing either side clears the sum.
                    case "Attrition":
                        // The return still passes through finally, so the flag is restored and the
                        // grid refreshed.
                        if (e.ProposedValue == null || e.ProposedValue.ToString().Equals(""))
                        {
                            e.Row["Attritionsum"] = DBNull.Value;
                            e.Row.EndEdit();
                            return;
                        }
                        else
                        {
                            // The sum is computed only when the partner column has a value;
                            // otherwise the previous sum is left as it is. Example: Attrition 0.05
                            // and Attritionmi 200 give Attritionsum 10.
                            if (e.Row["Attritionmi"].ToString() != "")
                            {
                                e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) *
                                                        Convert.ToDecimal(e.Row["Attritionmi"]);
                                e.Row.EndEdit();
                            }
                        }
                        break;
                    // Same rule as Attrition, for Drip and Dripmi into Dripsum.
                    case "Drip":
                        if (e.ProposedValue == null || e.ProposedValue.ToString().Equals(""))
                        {
                            e.Row["Dripsum"] = DBNull.Value;
                            e.Row.EndEdit();
                            return;
                        }
                        else
                        {
                            if (e.Row["Dripmi"].ToString() != "")
                            {
                                e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) *
                                                   Convert.ToDecimal(e.Row["Dripmi"]);
                                e.Row.EndEdit();
                            }
                        }
                        break;
                    // Same rule as Attrition, for Slip and Slipmi into Slipsum.
                    case "Slip":
                        if (e.ProposedValue == null || e.ProposedValue.ToString().Equals(""))
                        {
                            e.Row["Slipsum"] = DBNull.Value;
                            e.Row.EndEdit();
                            return;
                        }
                        else
                        {
                            if (e.Row["Slipmi"].ToString() != "")
                            {
                                e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
                                e.Row.EndEdit();
                            }
                        }
                        break;
                    // The partner side of the Attrition pair: the product is recomputed from
                    // Attrition once it is non-empty.
                    case "Attritionmi":
                        if (e.ProposedValue == null || e.ProposedValue.ToString().Equals(""))
                        {
                            e.Row["Attritionsum"] = DBNull.Value;
                            e.Row.EndEdit();
                            return;
                        }
                        else
                        {
                            if (e.Row["Attrition"].ToString() != "")
                            {
                                e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) *
                                                        Convert.ToDecimal(e.Row["Attritionmi"]);
                                e.Row.EndEdit();
                            }
                        }
                        break;
                    // The partner side of the Drip pair.
                    case "Dripmi":
                        if (e.ProposedValue == null || e.ProposedValue.ToString().Equals(""))
                        {
                            e.Row["Dripsum"] = DBNull.Value;
                            e.Row.EndEdit();
                            return;
                        }
                        else
                        {
                            if (e.Row["Drip"].ToString() != "")
                            {
                                e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) * Convert.ToDecimal(e.Row["Dripmi"]);
                                e.Row.EndEdit();
                            }
                        }
                        break;
                    // The partner side of the Slip pair.
                    case "Slipmi":
                        if (e.ProposedValue == null || e.ProposedValue.ToString().Equals(""))
                        {
                            e.Row["Slipsum"] = DBNull.Value;
                            e.Row.EndEdit();
                            return;
                        }
                        else
                        {
                            if (e.Row["Slip"].ToString() != "")
                            {
                                e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
                                e.Row.EndEdit();
                            }
                        }
                        break;
                    // Redoes bmprice with the same unit-to-measure rule as the price case, but
                    // without the project or config checks and without EndEdit. Nothing changes
                    // when price is empty.
                    case "fac_uom":
                        if (e.Row["price"].ToString() != "")
                        {
                            if (e.Row["fac_uom"].ToString() == "PC")
                            {
                                if (e.Row["pc_quantity"] != null && e.Row["pc_quantity"].ToString() != "")
                                {
                                    e.Row["bmprice"] = Convert.ToDecimal(e.Row["price"]) *
                                                       Convert.ToDecimal(e.Row["pc_quantity"]);

                                }
                            }
                            if (e.Row["fac_uom"].ToString() == "M")
                            {
                                if (e.Row["length_total"] != null && e.Row["length_total"].ToString() != "")
                                {
                                    e.Row["bmprice"] = Convert.ToDecimal(e.Row["price"]) *
                                                       Convert.ToDecimal(e.Row["length_total"]);
                                }
                            }
                            if (e.Row["fac_uom"].ToString() == "M2")
                            {
                                if (e.Row["area"] != null && e.Row["area"].ToString() != "")
                                {
                                    e.Row["bmprice"] = Convert.ToDecimal(e.Row["price"]) *
                                                       Convert.ToDecimal(e.Row["area"]);
                                }
                            }
                            if (e.Row["fac_uom"].ToString() == "M3")
                            {
                                if (e.Row["volume"] != null && e.Row["volume"].ToString() != "")
                                {
                                    e.Row["bmprice"] = Convert.ToDecimal(e.Row["price"]) *
                                                       Convert.ToDecimal(e.Row["volume"]);
                                }
                            }
                        }
                        break; /*长度*/
                    // A non-empty, non-"0" length is stored in converted form in Lengths. Compute
                    // then redoes every measure, whether or not the conversion ran.
                    case "length":
                        {
                            // "0" is compared as text, so a value such as "0.0" still goes through
                            // ChangeSize.
                            if (e.Row["length"].ToString() != "" && e.Row["length"].ToString() != "0")
                            {
                                e.Row["Lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["size_uom"].ToString());
                            }
                            // Compute converts the raw length again itself and does not read
                            // Lengths.
                            Compute(e.Row);
                        } 
                        break;
                    // Piece total is price times piece count; an empty side leaves pc_price_sum
                    // unchanged.
                    case "pc_price" /*单价*/:
                        if (e.Row["pc_price"].ToString() != "" && e.Row["pc_quantity"].ToString() != "")
                        {
                            e.Row["pc_price_sum"] = Convert.ToDecimal(e.Row["pc_price"].ToString()) *
                                                    Convert.ToDecimal(e.Row["pc_quantity"].ToString());
                        }
                        break;  /*宽度*/
                    // Same as length, storing into Widths.
                    case "width":
                        {
                            if (e.Row["width"].ToString() != "" && e.Row["width"].ToString() != "0")
                            {
                                e.Row["Widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["size_uom"].ToString());
                            }
                            Compute(e.Row);
                        }
                        break;  /*高度*/
                    // Same as length, storing into Heights.
                    case "height":
                        {
                            if (e.Row["height"].ToString() != "" && e.Row["height"].ToString() != "0")
                            {
                                e.Row["Heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["size_uom"].ToString());
                            }
                            Compute(e.Row);
                        }
                        break;
                    // A size unit change reconverts all three stored sizes that are present and
                    // then recomputes the measures once.
                    case "size_uom":
                        {
                            if (e.Row["length"].ToString() != "" && e.Row["length"].ToString() != "0")
                            {
                                e.Row["Lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["size_uom"].ToString());
                            }
                            if (e.Row["width"].ToString() != "" && e.Row["width"].ToString() != "0")
                            {
                                e.Row["Widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["size_uom"].ToString());
                            }
                            if (e.Row["height"].ToString() != "" && e.Row["height"].ToString() != "0")
                            {
                                e.Row["Heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["size_uom"].ToString());
                            }
                            Compute(e.Row);
                        }
                        break;
                    // As in the volume case, the raw product is written only when volume is
                    // non-empty, and ComputeWeight then applies the weight-unit factor.
                    case "densitys":
                        if (e.Row["volume"].ToString() != "")
                        {
                            e.Row["netweight"] = Convert.ToDecimal(e.Row["volume"] == DBNull.Value ? "0" : e.Row["volume"]) *
                                                 Convert.ToDecimal(e.Row["densitys"] == DBNull.Value
                                                     ? "0"
                                                     : e.Row["densitys"]);
                        }
                        ComputeWeight(e.Row);
                        break;
                    // Only the weight factor depends on weight_uom, so netweight is redone before
                    // UpdateProjectFromSku is called.
                    case "weight_uom":
                        ComputeWeight(e.Row);
                        
                        UpdateProjectFromSku();
                        break;
                }
                

            }
            catch (Exception err)
            {
                // The full exception text, including its stack trace, is shown.
                CMsgUtil.ShowMessage(err.ToString());
            }
            finally
            {
                // Refreshes the list grid so it shows values written directly to the DataRow.
                grvSkuList.RefreshData();
                // Restored last, after all writes, so the refresh cannot start a new round of
                // calculation.
                skuColumnChangedEnable = true;
            }
        }
        #region "计算子方法"
        /// <summary>
        /// 根据长，宽，高计算
        /// </summary>
        private void Compute(DataRow e)
        {
            // Any failure in parsing or division is swallowed. Columns written before the failure
            // keep their new values.
            try
            {
                string strSize = e["size_uom"].ToString();
                // All three sizes must be present, or no measure is touched.
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                decimal length, width, height;
                // A size containing "FL" is taken as 1000 and is not converted.
                if (e["length"].ToString().Contains("FL"))
                {
                    length = 1000;
                }
                else
                {
                    // The size is converted with the row's size unit by ChangeSize, and CutSize's
                    // result must parse as a decimal.
                    length = Convert.ToDecimal(CutSize(ChangeSize(e["length"].ToString(), strSize)));
                }
                if (e["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(ChangeSize(e["width"].ToString(), strSize)));
                }
                if (e["height"].ToString().Contains("FL"))
                {
                    height = 1000;
                }
                else
                {
                    height = Convert.ToDecimal(CutSize(ChangeSize(e["height"].ToString(), strSize)));
                }
                // Example: length 2000, width 500, height 100 and pc_quantity 3 give length_total
                // 2000/1000*3 = 6, area 2000*500/1000000*3 = 3 and volume
                // 2000*500*100/1000000000*3 = 0.3. A DBNull pc_quantity throws and ends the method
                // here.
                e["length_total"] = length / 1000 * Convert.ToDecimal(e["pc_quantity"]);
                e["area"] = length * width / 1000000 * Convert.ToDecimal(e["pc_quantity"]);
                e["volume"] = length * width * height / 1000000000 * Convert.ToDecimal(e["pc_quantity"]); 
                // Overwritten by ComputeWeight with the weight-unit factor applied, unless density
                // is empty, in which case Convert has already thrown.
                e["netweight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                ComputeWeight(e);
                e.EndEdit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 计算总净重
        /// </summary>
        private void ComputeWeight(DataRow dr)
        {
            // Both volume and density are needed; with either empty, netweight keeps whatever the
            // caller wrote.
            if (dr["volume"].ToString() == "" || dr["densitys"].ToString() == "")
            {
                return;
            }
            //单位为吨时沿用之前计算方式，其他单位默认为千克。
            if (dr["weight_uom"].ToString().ToUpper() == "T")
            {
                // Example: volume 0.3 and densitys 2 give netweight 0.6 for unit T.
                dr["netweight"] = Convert.ToDecimal(dr["volume"]) * Convert.ToDecimal(dr["densitys"]);
            }
            else
            {
                // Every other unit, including an empty one, scales by 1000: volume 0.3 and
                // densitys 2 give 600.
                dr["netweight"] = Convert.ToDecimal(dr["volume"])*Convert.ToDecimal(dr["densitys"])*1000;
            }
                
            dr.EndEdit();
        }
        /// <summary>
        ///根据长宽高算出数量
        /// </summary>
        private void PcQuantity(DataRow e)
        {
            // Same derivation as Compute but with no empty-size check. An empty size makes Convert
            // throw, the catch swallows it, and the row is left unchanged from that point.
            try
            {
                string strSize = e["size_uom"].ToString();
                decimal length, width, height;
                // "FL" sizes count as 1000, as in Compute.
                if (e["length"].ToString().Contains("FL"))
                {
                    length = 1000;
                }
                else
                {
                    length = Convert.ToDecimal(CutSize(ChangeSize(e["length"].ToString(), strSize)));
                }
                if (e["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(ChangeSize(e["width"].ToString(), strSize)));
                }
                if (e["height"].ToString().Contains("FL"))
                {
                    height = 1000;
                }
                else
                {
                    height = Convert.ToDecimal(CutSize(ChangeSize(e["height"].ToString(), strSize)));
                }
                // The piece count is the input here, so all three measures scale with it. Example:
                // a length of 1500 and pc_quantity 2 give length_total 3.
                e["length_total"] = length / 1000 * Convert.ToDecimal(e["pc_quantity"]);
                e["area"] = length * width / 1000000 * Convert.ToDecimal(e["pc_quantity"]);
                e["volume"] = length * width * height / 1000000000 * Convert.ToDecimal(e["pc_quantity"]);
                e["netweight"] = Convert.ToDecimal(e["volume"]) *Convert.ToDecimal(e["densitys"]); 
                ComputeWeight(e);
                e.EndEdit();
            }
            catch
            {
            }
        }


         //根据体积计算数量
        private void Volume()
        {
            // Works on the focused row of grvSkuList, fetched again for each access, and does not
            // call EndEdit. Errors are swallowed as in the other helpers.
            try
            {
                // The same size conversion as Compute, applied to the focused row's raw length,
                // width and height.
                string strSize = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["size_uom"].ToString();
                decimal length, width, height;
                if (grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length"].ToString().Contains("FL"))
                {
                    length = 1000;
                }
                else
                {
                    length = Convert.ToDecimal(
                        CutSize(
                            ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length"].ToString(), strSize)));
                }
                if (grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["width"].ToString().Contains("FL"))
                {
                    width = 1000;

                }
                else
                {
                    width = Convert.ToDecimal(
                        CutSize(
                            ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["width"].ToString(), strSize)));
                }
                if (grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["height"].ToString().Contains("FL"))
                {
                    height = 1000;
                }
                else
                {
                    height = Convert.ToDecimal(
                        CutSize(
                            ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["height"].ToString(), strSize)));
                }
                // The piece count is worked back from the volume, and length total and area then
                // follow from it. Zero sizes make the division throw, and the catch swallows that.
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"] =
                    Convert.ToDecimal(
                        grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["volume"]) / length / width / height *
                    1000000000;
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length_total"] =
                    length / 1000 *
                    Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"]);
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["area"] = length * width / 1000000 *
                                                                             Convert.ToDecimal(
                                                                                 grvSkuList.GetDataRow(
                                                                                     grvSkuList.FocusedRowHandle)[
                                                                                     "pc_quantity"]);
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["netweight"] =
                    Convert.ToDecimal(
                        grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["volume"]) *
                    Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["densitys"]);
                ComputeWeight(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 根据体积算出其他数量
        /// </summary>
        /// <param name="e"></param>
        private void Volume(DataRow e)
        {
            // The inverse of PcQuantity: the stored volume fixes the piece count, and length
            // total, area and weight are derived from it.
            try
            {
                string strSize = e["size_uom"].ToString();
                // All three raw sizes must be present before the converted columns are read.
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                decimal length, width, height;
                if (e["length"].ToString().Contains("FL"))
                {
                    length = 1000;
                }
                else
                {
                    // Reads the already converted size from lengths and does not call ChangeSize.
                    // That column is filled by the length and size_uom cases, and if it was never
                    // filled, Convert throws and nothing more is written.
                    length = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                if (e["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                if (e["height"].ToString().Contains("FL"))
                {
                    height = 1000;
                }
                else
                {
                    height = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                // Example: volume 0.3 with sizes 2000, 500 and 100 gives
                // 0.3/2000/500/100*1000000000 = 3 pieces, then length_total 6 and area 3.
                e["pc_quantity"] = Convert.ToDecimal(e["volume"]) / length / width / height * 1000000000;
                e["length_total"] = length / 1000 *Convert.ToDecimal(e["pc_quantity"]);
                e["area"] = length * width / 1000000 *Convert.ToDecimal(e["pc_quantity"]);
                // A raw volume times density, replaced by ComputeWeight with the weight-unit
                // factor.
                e["netweight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                ComputeWeight(e);
                // Commits the row's edits; it is not reached if an earlier step throws.
                e.EndEdit();
            }
            catch
            {
            }
        }
        #endregion
        #endregion
    }
}
