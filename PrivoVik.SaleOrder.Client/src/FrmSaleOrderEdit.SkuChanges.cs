/*
 * Keeps each SKU (child item) row of the sale-order edit form consistent after the user changes
 * one of its columns. It rederives sizes, quantities, volume, cai, weight, unit-price products,
 * machining charges and the row amount. The column handler is the entry point: it picks a case by
 * column name and chains cases with goto, so one edit can run several recalculations.
 * ComputeWeight, SumVolume and ComputeRowAmount are the shared steps it calls. SumVolume rolls the
 * SKU grid totals into the focused project row, and ComputeRowAmount ends in CalRakeOffAmount and
 * AfterAmountChanged. All of it relies on the form's soSku_ColumnChangedEnable flag,
 * drwCurrentSaleOrder, grvSku and grvProject.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using DevExpress.XtraEditors;
using PrivoVik.Client.Common.Client;
using PrivoVik.SaleOrder.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using PrivoVik.SCM.Common;
using PrivoVik.Quotation.Common;
using DevExpress.XtraEditors.Repository;

using System.Data.SqlClient;
using PrivoVik.Client.Controls;
using PrivoVik.Shipping.Common;
using DevExpress.XtraCharts;
using PrivoVik.SCM.Client;
using PrivoVik.Quotation.Client;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : frmBase
    {
        #region 子料件修改触发
        /// <summary>
        /// Runs after a value is stored in a SKU row column. Writes the handler makes to other
        /// columns of the same row raise this event again; the soSku_ColumnChangedEnable flag makes
        /// those nested calls skip all recalculation. For example, setting "volume" from the "cai"
        /// case does not in turn run the "volume" case.
        /// </summary>
        private void soSku_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
           
            // The flag is cleared before any work and restored in the finally block, so an
            // exception cannot leave the handler switched off for later edits.
            if (soSku_ColumnChangedEnable)
            {
                soSku_ColumnChangedEnable = false;
                try
                {
                    // Several cases end with goto instead of break. A size edit runs its own case,
                    // then "main_uom", and for project_type "S" rows then "bmsum". The order
                    // matters: the measure columns must be current before weight, roll-up totals
                    // and bmprice are computed.
                    switch (e.Column.ColumnName)
                    {
                        case "length":
                            // An empty or "0" size leaves its converted column and all later steps
                            // untouched. The break skips the whole chain, so the quantity sync
                            // does not run either.
                            if (e.Row["length"].ToString() == "") break;
                            if (e.Row["length"].ToString() == "0") break;
                            // For document type "A" each axis gets its unit from SizeUnit with the
                            // axis letter. Other document types use the row's single length_uom
                            // for all three axes, width and height included.
                            if (drwCurrentSaleOrder["document_type"].ToString() == "A")
                            {
                                e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), SizeUnit(e.Row, "L"));
                            }
                            else
                            {
                                e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["length_uom"].ToString());
                            }
                            // Compute refreshes the row's derived measures from the new size. The
                            // jump to "main_uom" then makes cal_quantity agree with whichever
                            // measure the main unit selects.
                            Compute(e.Row);
                            goto case "main_uom";
                        case "width":
                            if (e.Row["width"].ToString() == "") break;
                            if (e.Row["width"].ToString() == "0") break;
                            if (drwCurrentSaleOrder["document_type"].ToString() == "A")
                            {
                                e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), SizeUnit(e.Row, "W"));
                            }
                            else
                            {
                                e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["length_uom"].ToString());
                            }
                            Compute(e.Row);
                            goto case "main_uom";
                        case "height":
                            if (e.Row["height"].ToString() == "") break;
                            if (e.Row["height"].ToString() == "0") break;
                            if (drwCurrentSaleOrder["document_type"].ToString() == "A")
                            {
                                e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), SizeUnit(e.Row, "H"));
                            }
                            else
                            {
                                e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["length_uom"].ToString());
                            }
                            Compute(e.Row);
                            goto case "main_uom";

                        // A unit change converts again each of the three sizes that is present and
                        // non-zero. Compute and the main_uom sync still run even if all sizes are
                        // empty.
                        case "length_uom":
                            if (e.Row["height"].ToString() != "" && e.Row["height"].ToString() != "0")
                            {
                                e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["length_uom"].ToString());
                            }
                            if (e.Row["width"].ToString() != "" && e.Row["width"].ToString() != "0")
                            {
                                e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["length_uom"].ToString());
                            }
                            if (e.Row["length"].ToString() != "" && e.Row["length"].ToString() != "0")
                            {
                                e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["length_uom"].ToString());
                            }
                            Compute(e.Row);
                            goto case "main_uom";

                        // length_unit converts only width and length. height_unit below converts
                        // only height, so the two unit columns split the axes between them.
                        case "length_unit":
                            if (e.Row["width"].ToString() != "" && e.Row["width"].ToString() != "0")
                            {
                                e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["length_unit"].ToString());
                            }
                            if (e.Row["length"].ToString() != "" && e.Row["length"].ToString() != "0")
                            {
                                e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["length_unit"].ToString());
                            }
                            Compute(e.Row);
                            goto case "main_uom";

                        case "height_unit":
                            if (e.Row["height"].ToString() != "" && e.Row["height"].ToString() != "0")
                            {
                                e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["height_unit"].ToString());
                            }
                            Compute(e.Row);
                            goto case "main_uom";
                        case "density":
                            // Weight here is the plain volume × density product. ComputeWeight
                            // then replaces it by its own formula, which for a weight_uom other
                            // than "T" multiplies by 1000.
                            if (e.Row["volume"].ToString() != "")
                            {
                                e.Row["weight"] = CTypeUtil.TryToDecimal(e.Row["volume"]) * CTypeUtil.TryToDecimal(e.Row["density"]);
                            }
                           
                            ComputeWeight(e.Row);
                            SumVolume(e.Row);
                            break;
                        // Two-way sync between cal_quantity and the measure column named by
                        // main_uom. If the measure has a value, cal_quantity copies it. If the
                        // measure is empty, it takes cal_quantity and that measure's own
                        // recalculation runs.
                        case "main_uom":
                            {
                                string cMain_uom = e.Row["main_uom"].ToString();
                                // These comparisons are exact, unlike the "cal_quantity" case,
                                // which uppercases main_uom first. A lowercase unit falls through
                                // every branch and leaves cal_quantity unchanged. Any unit not
                                // listed here also leaves cal_quantity unchanged.
                                if (cMain_uom == "PC")
                                {
                                    if (e.Row["quantity"].ToString() != "")
                                    {
                                        e.Row["cal_quantity"] = e.Row["quantity"];
                                    }
                                    else
                                    {
                                        e.Row["quantity"] = e.Row["cal_quantity"];
                                        Quantity(e.Row);
                                    }
                                }
                                else if (cMain_uom == "M")
                                {
                                    if (e.Row["length_total"].ToString() != "")
                                    {
                                        e.Row["cal_quantity"] = e.Row["length_total"];
                                    }
                                    else
                                    {
                                        e.Row["length_total"] = e.Row["cal_quantity"];
                                        LengthTotal(e.Row);
                                    }
                                }
                                else if (cMain_uom == "M2")
                                {
                                    if (e.Row["area"].ToString() != "")
                                    {
                                        e.Row["cal_quantity"] = e.Row["area"];
                                    }
                                    else
                                    {
                                        e.Row["area"] = e.Row["cal_quantity"];
                                        Area(e.Row);
                                    }
                                }
                                else if (cMain_uom == "M3")
                                {
                                    if (e.Row["volume" ].ToString() != "")
                                    {
                                        e.Row["cal_quantity"] = e.Row["volume"];
                                    }
                                    else
                                    {
                                        // For "M3" the volume change also feeds weight and the
                                        // project roll-up here, before the common calls below run
                                        // them again.
                                        e.Row["volume" ] = e.Row["cal_quantity"];
                                        Volume(e.Row);
                                        ComputeWeight(e.Row);
                                        SumVolume(e.Row);
                                    }
                                }
                                else if (cMain_uom == "CAI")
                                {
                                    if (e.Row["cai"].ToString() != "")
                                    {
                                        e.Row["cal_quantity"] = e.Row["cai"];
                                    }
                                    else
                                    {
                                        e.Row["cai"] = e.Row["cal_quantity"];
                                        Cai(e.Row);
                                    }
                                }
                                else if (cMain_uom == "平方英尺")
                                {
                                    if (e.Row["Square_feet"].ToString() != "")
                                    {
                                        e.Row["cal_quantity"] = e.Row["Square_feet"];
                                    }
                                    else
                                    {
                                        e.Row["Square_feet"] = e.Row["cal_quantity" ];
                                        SQFT(e.Row);
                                    }
                                }
                                else if (cMain_uom == "T")
                                {
                                    if (e.Row["weight"].ToString() != "")
                                    {
                                        e.Row["cal_quantity"] = e.Row["weight"];
                                    }
                                    else
                                    {
                                        // For "T" the weight column itself is the quantity, so no
                                        // recalculation method follows.
                                        e.Row["weight"] = e.Row["cal_quantity"];
                                    }
                                }
                                ComputeWeight(e.Row);
                                SumVolume(e.Row);
                                // Only project_type "S" rows get their amount and bmprice
                                // recomputed from this case. Other rows keep their amount until
                                // price or cal_quantity changes.
                                if (e.Row["project_type"].ToString() == "S")
                                {
                                    ComputeRowAmount(e.Row);
                                    goto case "bmsum";
                                }
                                break;
                            }

                        // A direct edit of cal_quantity always pushes the value one way, into the
                        // measure column named by main_uom. This differs from the two-way check in
                        // "main_uom". An unlisted unit only updates weight, the roll-up and
                        // one_quantity.
                        case "cal_quantity":
                            {
                                string cMain_uom = e.Row["main_uom"].ToString().ToUpper();
                                
                                switch (cMain_uom)
                                {
                                    case "PC":
                                        e.Row["quantity"] = e.Row["cal_quantity"];
                                        Quantity(e.Row);
                                        break;
                                    case "M":
                                        e.Row["length_total"] = e.Row["cal_quantity"];
                                        LengthTotal(e.Row);
                                        break;
                                    case "M2":
                                        e.Row["area"] = e.Row["cal_quantity"];
                                        Area(e.Row);
                                        break;
                                    case "M3":
                                        e.Row["volume"] = e.Row["cal_quantity"];
                                        Volume(e.Row);
                                        break;
                                    case "CAI":
                                        e.Row["cai"] = e.Row["cal_quantity"];
                                        Cai(e.Row);
                                        break;
                                    case "平方英尺":
                                        e.Row["Square_feet"] = e.Row["cal_quantity"];
                                        SQFT(e.Row);
                                        break;
                                    case "T":
                                        e.Row["weight"] = e.Row["cal_quantity"];
                                        break;
                                }
                                // With main_uom "T" the weight was just set from cal_quantity.
                                // ComputeWeight would overwrite it from volume × density, so it is
                                // skipped.
                                if (cMain_uom != "T") ComputeWeight(e.Row);
                                SumVolume(e.Row);
                                // one_quantity is quantity per piece, for example 120 / 8 = 15. It
                                // is cleared when either value is missing or piece is zero, which
                                // avoids dividing by an empty or zero piece.
                                if (e.Row["piece"] == DBNull.Value || e.Row["piece"].ToString().Length == 0 || e.Row["quantity"] == DBNull.Value || e.Row["quantity"].ToString().Length == 0 || Convert.ToDecimal(e.Row["piece"]) == 0)
                                    e.Row["one_quantity"] = DBNull.Value;
                                else
                                {
                                    e.Row["one_quantity"] = Convert.ToDecimal(e.Row["quantity"]) / Convert.ToDecimal(e.Row["piece"]);
                                }
                                // "S" rows recompute attrition, amount, weight and the project
                                // roll-up, then continue into the bmprice calculation.
                                if (e.Row["project_type"].ToString() == "S")
                                {
                                    SumAttrition(e.Row);
                                    ComputeRowAmount(e.Row);
                                    if (cMain_uom != "T") ComputeWeight(e.Row);
                                    SumVolume(e.Row);
                                    goto case "bmsum";
                                }
                                else
                                {
                                    // Other rows price plainly: amount = cal_quantity × price,
                                    // with empty treated as 0. For example 12 × 8.5 gives 102.
                                    // subjoin_amount is not added, unlike in ComputeRowAmount. The
                                    // row edit is then ended so the order total sees the new
                                    // amount.
                                    UpdateProjectFromSku();
                                    e.Row["amount"] = Convert.ToDecimal(e.Row["cal_quantity"].ToString() == "" ? "0" : e.Row["cal_quantity"].ToString()) * Convert.ToDecimal(e.Row["price"] == DBNull.Value ? "0" : e.Row["price"]);
                                    e.Row.EndEdit();
                                    CalculateTotalAmount();
                                }
                                break;
                            }
                        case "price":
                            // ComputeRowAmount runs in both branches. Only rows outside an "S"
                            // project also have their edit ended here.
                            if (IsProject && e.Row["project_type"].ToString().ToUpper() == "S")
                            {
                                ComputeRowAmount(e.Row);
                            }
                            else
                            {
                                ComputeRowAmount(e.Row);
                                e.Row.EndEdit();
                            }
                            break;
                        case "subjoin_amount":
                            ComputeRowAmount(e.Row);
                            e.Row.EndEdit();
                            break;
                        // A manual amount or rate change does not rerun ComputeRowAmount. It only
                        // recalculates the rake-off and the dependent follow-ups from the amount
                        // now in the row.
                        case "amount":
                            CalRakeOffAmount(e.Row);
                            AfterAmountChanged(e.Row);
                            break;
                        case "rake_off_rate":
                            CalRakeOffAmount(e.Row);
                            AfterAmountChanged(e.Row);
                            break;
                        #region 机加工工费更改
                        // Each machining charge X has three columns: a rate (X), a measured
                        // quantity (Xmi) and their product (Xsum). Clearing either input clears
                        // Xsum. For example Attrition 2.5 with Attritionmi 4 gives Attritionsum
                        // 10.
                        case "Attrition":
                            // In ColumnChanged the proposed value has already been stored.
                            // Checking it tells whether the edited column was just emptied.
                            if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                            {
                                e.Row["Attritionsum"] = DBNull.Value;
                                e.Row.EndEdit();
                            }
                            else
                            {
                                // If the other input is still empty, Xsum keeps its previous
                                // value. ComputeRowAmount below then uses that value.
                                if (e.Row["Attritionmi"].ToString() != "")
                                {
                                    e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) * Convert.ToDecimal(e.Row["Attritionmi"]);
                                    e.Row.EndEdit();
                                } 
                            }
                            ComputeRowAmount(e.Row);
                            break;
                        case "Drip":
                            if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                            {
                                e.Row["Dripsum"] = DBNull.Value;
                                e.Row.EndEdit();
                            }
                            else
                            {
                                if (e.Row["Dripmi"].ToString() != "")
                                {
                                    e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) * Convert.ToDecimal(e.Row["Dripmi"]);
                                    e.Row.EndEdit();
                                } 
                            }
                            ComputeRowAmount(e.Row);
                            break;
                        case "Slip":
                            if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                            {
                                e.Row["Slipsum"] = DBNull.Value;
                                e.Row.EndEdit();
                            }
                            else
                            {
                                if (e.Row["Slipmi"].ToString() != "")
                                {
                                    e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
                                    e.Row.EndEdit();
                                }
                            }
                            ComputeRowAmount(e.Row);
                            break;
                        case "Attritionmi":
                            if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                            {
                                e.Row["Attritionsum"] = DBNull.Value;
                                e.Row.EndEdit();
                            }
                            else
                            {
                                if (e.Row["Attrition"].ToString() != "")
                                {
                                    e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) * Convert.ToDecimal(e.Row["Attritionmi"]);
                                    e.Row.EndEdit();
                                }
                            }
                            ComputeRowAmount(e.Row);
                            break;
                        case "Dripmi":
                            if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                            {
                                e.Row["Dripsum"] = DBNull.Value;
                                e.Row.EndEdit();
                            }
                            else
                            {
                                if (e.Row["Drip"].ToString() != "")
                                {
                                    e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) * Convert.ToDecimal(e.Row["Dripmi"]);
                                    e.Row.EndEdit();
                                }
                            }
                            ComputeRowAmount(e.Row);
                            break;
                        case "Slipmi":
                            if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                            {
                                e.Row["Slipsum"] = DBNull.Value;
                                e.Row.EndEdit();
                            }
                            else
                            {
                                if (e.Row["Slip"].ToString() != "")
                                {
                                    e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
                                    e.Row.EndEdit();
                                } 
                            }
                            ComputeRowAmount(e.Row);
                            break;
                        // A text command is normalised by CheckMi, and CheckGd turns it into the
                        // measured quantity. CheckGd works from the row's length, width, height,
                        // length_uom and quantity. Writing the normalised command back does not
                        // re-enter this case because the flag is off.
                        case "Attritioncmd":
                            try
                            {
                                e.Row["Attritioncmd"] = CheckMi(e.Row["Attritioncmd"].ToString().ToUpper());
                                // An empty command leaves Attritionmi as it was, so the product
                                // below uses the old measured quantity.
                                if (e.Row["Attritioncmd"].ToString() != "")
                                {
                                    e.Row["Attritionmi"] = CheckGd(
                                        e.Row["Attritioncmd"].ToString(),
                                        e.Row["length"].ToString(),
                                        e.Row["width"].ToString(),
                                        e.Row["height"].ToString(),
                                        e.Row["length_uom"].ToString(),
                                        e.Row["quantity"].ToString()
                                        );
                                }
                                // If either factor is empty the conversion throws. The empty catch
                                // then leaves Attritionsum unchanged, with no message to the user.
                                e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attritionmi"]) * Convert.ToDecimal(e.Row["Attrition"]);
                            }
                            catch { }
                            finally
                            {
                                // The amount is recomputed even when the command or product step
                                // failed.
                                ComputeRowAmount(e.Row);
                            }
                            break;
                        case "Dripcmd":
                            try
                            {
                                e.Row["Dripcmd"] = CheckMi(e.Row["Dripcmd"].ToString().ToUpper());
                                if (e.Row["Dripcmd"].ToString() != "")
                                {
                                    e.Row["Dripmi"] = CheckGd(
                                        e.Row["Dripcmd"].ToString(),
                                        e.Row["length"].ToString(),
                                        e.Row["width"].ToString(),
                                        e.Row["height"].ToString(),
                                        e.Row["length_uom"].ToString(),
                                        e.Row["quantity"].ToString()
                                        );
                                }

                                e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Dripmi"]) * Convert.ToDecimal(e.Row["Drip"]);
                            }
                            catch { }
                            finally
                            {
                                ComputeRowAmount(e.Row);
                            }
                            break;
                        case "Slipcmd":
                            try
                            {
                                e.Row["Slipcmd"] = CheckMi(e.Row["Slipcmd"].ToString().ToUpper());
                                if (e.Row["Slipcmd"].ToString() != "")
                                {
                                    e.Row["Slipmi"] = CheckGd(
                                        e.Row["Slipcmd"].ToString(),
                                        e.Row["length"].ToString(),
                                        e.Row["width"].ToString(),
                                        e.Row["height"].ToString(),
                                        e.Row["length_uom"].ToString(),
                                        e.Row["quantity"].ToString()
                                        );
                                }

                                e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slipmi"]) * Convert.ToDecimal(e.Row["Slip"]);
                            }
                            catch { }
                            finally
                            {
                                ComputeRowAmount(e.Row);
                            }
                            break;
                        #endregion
                        // Also reached by goto from "main_uom" and "cal_quantity" for "S" rows.
                        // bmprice = bmsum × the measure named by bm_uom; for example bmsum 3 with
                        // bm_uom "M2" and area 12.5 gives 37.5. Any other unit, or an empty bmsum
                        // or bm_uom, leaves bmprice unchanged.
                        case "bmsum":
                        case "bm_uom":
                            {
                                var bmUom = e.Row["bm_uom"].ToString();
                                if (e.Row["bmsum"].ToString() != "" && e.Row["bm_uom"].ToString() != "")
                                {
                                    if (bmUom == "PC")
                                    {
                                        e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["quantity"]);
                                    }
                                    else if (bmUom == "M")
                                    {
                                        e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["length_total"]);
                                    }
                                    else if (bmUom == "M2")
                                    {
                                        e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["area"]);
                                    }
                                    else if (bmUom == "M3")
                                    {
                                        e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["volume"]);
                                    }
                                    else if (bmUom == "CAI")
                                    {
                                        e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["cai"]);
                                    }
                                }

                            }
                            ComputeRowAmount(e.Row);
                            break;
                        case "quantity":
                        case "pc_price":
                            // pc_price_sum is refreshed only when both values are present.
                            // Clearing either one keeps the old sum.
                            if (e.Row["pc_price"].ToString() != "" && e.Row["quantity"].ToString() != "")
                            {
                                e.Row["pc_price_sum"] = Convert.ToDecimal(e.Row["pc_price"].ToString()) * Convert.ToDecimal(e.Row["quantity"].ToString());
                            }
                            ComputeRowAmount(e.Row);
                            break;
                        case "more_uom":
                            ComputeRowAmount(e.Row);
                            break;
                        // A weight unit change rescales the row weight through ComputeWeight. It
                        // does not refresh the project roll-up.
                        case "weight_uom":
                            ComputeWeight(e.Row);
                            break;
                        // cai and volume convert at a fixed 36 cai per volume unit: cai 72 gives
                        // volume 2, and with density 1.5 weight 3. The "volume" case applies the
                        // inverse. The flag stops the two cases from triggering each other.
                        case "cai":
                            e.Row["volume"] = Convert.ToDecimal(e.Row["cai"] == DBNull.Value ? "0" : e.Row["cai"]) / (decimal)36;
                            e.Row["weight"] = Convert.ToDecimal(e.Row["volume"] == DBNull.Value ? "0" : e.Row["volume"]) * Convert.ToDecimal(e.Row["density"] == DBNull.Value ? "0" : e.Row["density"]);
                            ComputeWeight(e.Row);
                            SumVolume(e.Row);
                            ComputeRowAmount(e.Row);
                            break;
                        case "volume":
                            e.Row["weight"] = Convert.ToDecimal(e.Row["volume"] == DBNull.Value ? "0" : e.Row["volume"]) * Convert.ToDecimal(e.Row["density"] == DBNull.Value ? "0" : e.Row["density"]);
                            e.Row["cai"] = Convert.ToDecimal(e.Row["volume"] == DBNull.Value ? "0" : e.Row["volume"]) * (decimal)36;
                            ComputeWeight(e.Row);
                            SumVolume(e.Row);
                            ComputeRowAmount(e.Row);
                            break;
                        case "home_currency_price":
                            // Price in order currency = home-currency price ÷ the order's
                            // rate_to_rmb; for example 700 ÷ 7 gives 100. A rate of 0 throws, and
                            // the outer catch shows the exception text.
                            if (e.Row["home_currency_price"].ToString() != ""
                                && drwCurrentSaleOrder["rate_to_rmb"].ToString() != "")
                            {
                                e.Row["price"] = Convert.ToDecimal(e.Row["home_currency_price"].ToString())
                                    / Convert.ToDecimal(drwCurrentSaleOrder["rate_to_rmb"].ToString());
                            }
                            ComputeRowAmount(e.Row);
                            break;
                        case "piece":
                            if (e.Row["piece"] == DBNull.Value || e.Row["piece"].ToString().Length == 0 || e.Row["quantity"] == DBNull.Value || e.Row["quantity"].ToString().Length == 0 || Convert.ToDecimal(e.Row["piece"]) == 0)
                                e.Row["one_quantity"] = DBNull.Value;
                            else
                            {
                                e.Row["one_quantity"] = Convert.ToDecimal(e.Row["quantity"]) / Convert.ToDecimal(e.Row["piece"]);
                            }
                            break;
                        // Editing rebate, rake_off or carvenum validates both percentages before
                        // repricing the row.
                        case "rebate":
                        case "rake_off":
                        case "carvenum":
                            #region
                            if (e.Row["rebate"].ToString() != "")
                            {
                                // Each percentage must lie strictly between 0 and 100. A value of
                                // 0, 100 or beyond is cleared. The break then leaves the switch at
                                // once, so amount and the order total are not recomputed for that
                                // edit.
                                if (Convert.ToDecimal(e.Row["rebate"].ToString()) <= 0
                                    || Convert.ToDecimal(e.Row["rebate"].ToString()) >= 100)
                                {
                                    e.Row["rebate"] = DBNull.Value;
                                    break;
                                }
                            }
                            if (e.Row["rake_off"].ToString() != "")
                            {
                                if (Convert.ToDecimal(e.Row["rake_off"].ToString()) <= 0
                                    || Convert.ToDecimal(e.Row["rake_off"].ToString()) >= 100)
                                {
                                    e.Row["rake_off"] = DBNull.Value;
                                    break;
                                }
                            }
                            // Same plain pricing as the non-"S" branch of "cal_quantity":
                            // cal_quantity × price, without subjoin_amount.
                            UpdateProjectFromSku();
                            e.Row["amount"] = Convert.ToDecimal(e.Row["cal_quantity"].ToString() == "" ? "0" : e.Row["cal_quantity"].ToString()) * Convert.ToDecimal(e.Row["price"] == DBNull.Value ? "0" : e.Row["price"]);
                            CalculateTotalAmount();
                            e.Row.EndEdit();
                            #endregion
                            break;
                    }
                }
                catch (Exception ex)
                { CMsgUtil.ShowMessage(ex.ToString()); }
                finally
                {
                    // Runs after success or failure. It redraws the grid with the values written
                    // above and switches the handler back on for the next user edit.
                    grvSku.RefreshData();
                    soSku_ColumnChangedEnable = true;
                }
            }
            // This sits outside the flag check, so nested column changes raised during
            // recalculation also update the grid summary.
            grvSku.UpdateSummary();
        }
        /// <summary>
        /// Recomputes weight from volume × density, but only for a row whose weight already has a
        /// value. An empty weight stays empty. For unit "T" the product is used as is. For any
        /// other unit it is multiplied by 1000: volume 2 with density 1.5 gives 3 for "T" and 3000
        /// otherwise.
        /// </summary>
        private void ComputeWeight(DataRow dr)
        {
            if (dr["weight"].ToString() == "")
            {
                return;
            }
            // In the "T" branch only density is guarded against DBNull. An empty volume makes the
            // conversion throw, and the exception goes to whichever caller's catch is active.
            if (dr["weight_uom"].ToString().ToUpper()=="T"){
                dr["weight"] = Convert.ToDecimal(dr["volume"]) * Convert.ToDecimal(dr["density"]==DBNull.Value?"0":dr["density"]);
            }
            else
            {
                dr["weight"] = Convert.ToDecimal(dr["volume"] == DBNull.Value ? "0" : dr["volume"]) * Convert.ToDecimal(dr["density"] == DBNull.Value ? "0" : dr["density"]) *1000;
            }

            dr.EndEdit();
        }

        /// <summary>
        /// Only in project mode, and only for rows whose project_type is "S". It totals seven
        /// columns over the rows grvSku currently shows: volume, weight, quantity, length_total,
        /// area, cai and subjoin_amount. The totals are written into the project row focused in
        /// grvProject, so that project must be focused when a SKU row changes.
        /// </summary>
        private void SumVolume(DataRow dr)
        {
            if ( IsProject && dr["project_type"].ToString().ToUpper() == "S")
            {
                decimal total = 0;
                decimal weight = 0;
                decimal quantity = 0;
                decimal lengthtotal = 0;
                decimal area = 0;
                decimal cai = 0;
                decimal subjoin_amount = 0;
                // RowCount covers the rows the view currently lists, so any filter applied to
                // grvSku also limits the totals.
                for (int i = 0; i < grvSku.RowCount; i++)
                {
                    if (grvSku.GetDataRow(i)["volume"].ToString() != "")
                    {
                        total += Convert.ToDecimal(grvSku.GetDataRow(i)["volume"]);
                    }
                    if (grvSku.GetDataRow(i)["weight"].ToString() != "")
                    {
                        // Weights are summed in the non-"T" unit: a "T" weight is multiplied by
                        // 1000 first. For example 2 T plus 500 gives 2500.
                        if (grvSku.GetDataRow(i)["weight_uom"].ToString().ToUpper() == "T")
                        {
                            weight += (Convert.ToDecimal(grvSku.GetDataRow(i)["weight"])*1000);
                        }
                        else{
                            weight += Convert.ToDecimal(grvSku.GetDataRow(i)["weight"]);
                        }
                       
                    }
                    if (grvSku.GetDataRow(i)["quantity"].ToString() != "")
                    {
                        quantity += Convert.ToDecimal(grvSku.GetDataRow(i)["quantity"]);
                    }
                    if (grvSku.GetDataRow(i)["length_total"].ToString() != "")
                    {
                        lengthtotal += Convert.ToDecimal(grvSku.GetDataRow(i)["length_total"]);
                    }
                    if (grvSku.GetDataRow(i)["area"].ToString() != "")
                    {
                        area += Convert.ToDecimal(grvSku.GetDataRow(i)["area"]);
                    }
                    // cai and subjoin_amount are tested only for DBNull. An empty-string value
                    // would make the conversion throw, unlike the empty checks used for the other
                    // columns.
                    cai += Convert.ToDecimal(grvSku.GetDataRow(i)["cai"] == DBNull.Value ? "0" : grvSku.GetDataRow(i)["cai"]);
                    subjoin_amount += Convert.ToDecimal(grvSku.GetDataRow(i)["subjoin_amount"] == DBNull.Value ? "0" : grvSku.GetDataRow(i)["subjoin_amount"]);
                }
                grvProject.GetDataRow(grvProject.FocusedRowHandle)["volume"] = total;
                // The summed weight is converted back for a project in "T": 2500 becomes 2.5.
                // Other project units take the sum unchanged.
                if (grvProject.GetDataRow(grvProject.FocusedRowHandle)["weight_uom"].ToString().ToUpper() == "T")
                {
                    grvProject.GetDataRow(grvProject.FocusedRowHandle)["weight"] = weight / 1000;
                }
                else
                {
                    grvProject.GetDataRow(grvProject.FocusedRowHandle)["weight"] = weight;
                }
                grvProject.GetDataRow(grvProject.FocusedRowHandle)["quantity"] = quantity;
                grvProject.GetDataRow(grvProject.FocusedRowHandle)["length_total"] = lengthtotal;
                grvProject.GetDataRow(grvProject.FocusedRowHandle)["area"] = area;
                grvProject.GetDataRow(grvProject.FocusedRowHandle)["subjoin_amount"] = subjoin_amount;
                grvProject.GetDataRow(grvProject.FocusedRowHandle)["cai"] = cai;
                grvSku.RefreshData();
            }
        }

        /// <summary>
        /// 更新料件金额
        /// </summary>
        /// <param name="e"></param>
        private void ComputeRowAmount(DataRow e)
        {
            // Sets the row amount = chosen quantity × price + subjoin_amount, optionally adds the
            // machining sums, then updates the rake-off. AfterAmountChanged runs for every row
            // that reaches the end. Any exception is swallowed silently and skips the remaining
            // steps, AfterAmountChanged included.
            decimal number = 0;
            try
            {
                // Rows with project_type exactly "P" keep their amount. They only get the
                // AfterAmountChanged follow-up.
                if (e["project_type"].ToString() != "P")
                {
                    // With the office setting qt.moreuom on "T", the priced quantity is the
                    // measure named by the row's more_uom. "SET" and "PAIR" use cal_quantity. An
                    // empty measure or an unknown unit prices at 0.
                    if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T"
                        && e["project_type"].ToString().ToUpper() != "P")
                    {
                        var more_uom = e["more_uom"].ToString().ToUpper();
                        if (more_uom == "PC")
                        {
                            if (e["quantity"].ToString() != "")
                            {
                                number = Convert.ToDecimal(e["quantity"]);
                            }
                        }
                        else if (more_uom == "M")
                        {
                            if (e["length_total"].ToString() != "")
                            {
                                number = Convert.ToDecimal(e["length_total"]);
                            }
                        }
                        else if (more_uom == "M2")
                        {
                            if (e["area"].ToString() != "")
                            {
                                number = Convert.ToDecimal(e["area"]);
                            }
                        }
                        else if (more_uom == "M3")
                        {
                            if (e["volume" ].ToString() != "")
                            {
                                number = Convert.ToDecimal(e["volume"]);
                            }
                        }
                        else if (more_uom == "CAI")
                        {
                            if (e["cai"].ToString() != "")
                            {
                                number = Convert.ToDecimal(e["cai"]);
                            }
                        }
                        else if (more_uom == "平方英尺")
                        {
                            if (e["Square_feet"].ToString() != "")
                            {
                                number = Convert.ToDecimal(e["Square_feet"]);
                            }
                        }
                        else if (more_uom == "T")
                        {
                            if (e["weight"].ToString() != "")
                            {
                                number = Convert.ToDecimal(e["weight"]);
                            }
                        }
                        else if (more_uom == "SET")
                        {
                            number = Convert.ToDecimal(e["cal_quantity"] == DBNull.Value ? "0" : e["cal_quantity"]);
                        }
                        else if (more_uom == "PAIR")
                        {
                            number = Convert.ToDecimal(e["cal_quantity"] == DBNull.Value ? "0" : e["cal_quantity"]);
                        }
                        else
                        {
                            number = 0;
                        }
                    }
                    else
                    {
                        // Without that setting the priced quantity is cal_quantity. Empty or "0"
                        // leaves number at 0, so the amount reduces to subjoin_amount.
                        if (e["cal_quantity"].ToString() != "" && e["cal_quantity"].ToString() != "0")
                        {
                            number = Convert.ToDecimal(e["cal_quantity"]);
                        }
                    }

                    // Worked example: more_uom "M2", area 12, price 5, subjoin_amount 10 gives
                    // amount 70.
                    e["amount"] = number * Convert.ToDecimal(e["price"] == DBNull.Value ? "0" : e["price"]) + Convert.ToDecimal(e["subjoin_amount"] == DBNull.Value ? "0" : e["subjoin_amount"]);

                    // With qt.changemachiningtitle on "T", each present machining sum
                    // (Attritionsum, Dripsum, Slipsum) is added. Amount 70 with Attritionsum 10
                    // and Slipsum 5 becomes 85.
                    if (CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID].ToString() == "T")
                    {
                        decimal dev = Convert.ToDecimal(e["amount"] == DBNull.Value ? "0" : e["amount"]);
                        if (e["Attritionsum"].ToString() != "")
                        {
                            dev += Convert.ToDecimal(e["Attritionsum"].ToString());
                        }
                        if (e["Dripsum"].ToString() != "")
                        {
                            dev += Convert.ToDecimal(e["Dripsum"].ToString());
                        }
                        if (e["Slipsum"].ToString() != "")
                        {
                            dev += Convert.ToDecimal(e["Slipsum"].ToString());
                        }
                        e["amount"] = dev;
                    }
                    // The rake-off is based on the final amount, machining sums included, so it
                    // must follow the additions above.
                    CalRakeOffAmount(e);
                }
                AfterAmountChanged(e);
            }
            catch
            {   
            }
        }
        #endregion
    }
}
