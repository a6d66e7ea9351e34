/*
 * Keeps the numeric columns of a SkuList row in step when one of them is edited.
 * SkuList_ColumnChanged is the entry point. It clears SkuList_ColumnChangedEnable so its own
 * writes do not re-enter, then branches on the changed column to refresh the related measures,
 * part sums and row amount. After that it rebuilds the three command-based sums, refreshes grvBill
 * and grvProject, and sets the flag back. ChangeSize turns typed sizes into millimetre text,
 * Compute and Cai derive pieces, total length, area, volume, cai and weight from those sizes with
 * 36 cai per unit of volume, and ComputeRowAmount settles the amount.
 */
namespace PrivoVik.Shipping.Client
{
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Common;
    using System;
    using System.Data;

    public partial class frmShippingEdit : frmBase
    {
        /// <summary>
        /// Handles a change to one column of a row. With the flag cleared, it writes related
        /// columns of the same row by the rules of the case matching e.Column.ColumnName. Columns
        /// with no case skip the switch but still get the shared recomputation after it.
        /// ColumnChanged is raised after the new value is stored, so e.Row already holds it and
        /// e.ProposedValue is that same value.
        /// </summary>
        private void SkuList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Every assignment to e.Row below raises ColumnChanged again. The cleared flag makes
            // those nested calls return at once, so the cases never cascade into each other. The
            // flag is set back to true only at the very end of this block.
            if (this.SkuList_ColumnChangedEnable)
            {
                this.SkuList_ColumnChangedEnable = false;
                switch (e.Column.ColumnName)
                {
                    // The entered quantity is copied into the measure column named by
                    // quantity_uom, and that measure's own method is called with the row. For T
                    // only weight is set, and a unit matching no branch copies nothing. Example:
                    // quantity_uom M2 and quantity 4 set area to 4 before Area runs.
                    case "quantity":
                    {
                        string quantityUom = e.Row["quantity_uom"].ToString();
                        if (!(quantityUom == "PC"))
                        {
                            if (quantityUom == "M")
                            {
                                e.Row["length_total"] = e.Row["quantity"];
                                this.LengthTotal(e.Row);
                            }
                            else if (quantityUom == "M2")
                            {
                                e.Row["area"] = e.Row["quantity"];
                                this.Area(e.Row);
                            }
                            else if (quantityUom == "M3")
                            {
                                e.Row["volume"] = e.Row["quantity"];
                                this.Volume(e.Row);
                            }
                            else if ((quantityUom == "CAI") || (quantityUom == "才"))
                            {
                                e.Row["cai"] = e.Row["quantity"];
                                this.Cai(e.Row);
                            }
                            else if (quantityUom == "T")
                            {
                                e.Row["weight"] = e.Row["quantity"];
                            }
                        }
                        else
                        {
                            e.Row["pcs"] = e.Row["quantity"];
                            this.Quantity(e.Row);
                        }
                        // The amount is recomputed after the measure columns are updated, and then
                        // the totals. A project_type of P in either letter case uses CalAmountsku;
                        // every other value uses CalAmount.
                        this.ComputeRowAmount(e.Row);
                        if (e.Row["project_type"].ToString().ToUpper() == "P")
                        {
                            this.CalAmountsku();
                        }
                        else
                        {
                            this.CalAmount();
                        }
                        break;
                    }
                    // A new piece count can change the total length. AfterLengthTotalChanged runs
                    // only when CalLengthTotal returns true. pc_price_sum is piece price times
                    // pieces, so 2.5 and 4 give 10, and it keeps its old value when either is
                    // empty.
                    case "pcs":
                        if (this.CalLengthTotal(e.Row))
                        {
                            this.AfterLengthTotalChanged(e.Row);
                        }
                        if ((e.Row["pc_price"].ToString() != "") && (e.Row["pcs"].ToString() != ""))
                        {
                            e.Row["pc_price_sum"] = Convert.ToDecimal(e.Row["pc_price"].ToString()) * Convert.ToDecimal(e.Row["pcs"].ToString());
                        }
                        this.ComputeRowAmount(e.Row);
                        break;

                    // The typed length stays as entered while lengths receives its converted text.
                    // For document_type A of the current shipment the unit comes from SizeUnit
                    // with "L". Otherwise length_uom is used, and the width and height cases below
                    // use length_uom too.
                    case "length":
                        if (this.drwCurrentShip["document_type"].ToString() == "A")
                        {
                            e.Row["lengths"] = this.ChangeSize(e.Row["length"].ToString(), this.SizeUnit(e.Row, "L"));
                        }
                        else
                        {
                            e.Row["lengths"] = this.ChangeSize(e.Row["length"].ToString(), e.Row["length_uom"].ToString());
                        }
                        if (this.CalLengthTotal(e.Row))
                        {
                            this.AfterLengthTotalChanged(e.Row);
                        }
                        // Compute runs last and rewrites the measures, quantity, part sums and
                        // amount from the sizes and pcs.
                        this.Compute(e.Row);
                        break;

                    case "width":
                        if (this.drwCurrentShip["document_type"].ToString() == "A")
                        {
                            e.Row["widths"] = this.ChangeSize(e.Row["width"].ToString(), this.SizeUnit(e.Row, "W"));
                        }
                        else
                        {
                            e.Row["widths"] = this.ChangeSize(e.Row["width"].ToString(), e.Row["length_uom"].ToString());
                        }
                        // A width change may alter the area; AfterAreaChanged runs only when
                        // CalArea returns true.
                        if (this.CalArea(e.Row))
                        {
                            this.AfterAreaChanged(e.Row);
                        }
                        this.Compute(e.Row);
                        break;

                    case "height":
                        if (this.drwCurrentShip["document_type"].ToString() == "A")
                        {
                            e.Row["heights"] = this.ChangeSize(e.Row["height"].ToString(), this.SizeUnit(e.Row, "H"));
                        }
                        else
                        {
                            e.Row["heights"] = this.ChangeSize(e.Row["height"].ToString(), e.Row["length_uom"].ToString());
                        }
                        // A height change may alter the volume; AfterVolumnChanged runs only when
                        // CalVolumn returns true.
                        if (this.CalVolumn(e.Row))
                        {
                            this.AfterVolumnChanged(e.Row);
                        }
                        this.Compute(e.Row);
                        break;

                    // When the length unit changes, only the total length is revisited. The
                    // converted lengths, widths and heights columns keep their earlier text in
                    // this case.
                    case "length_uom":
                        if (this.CalLengthTotal(e.Row))
                        {
                            this.AfterLengthTotalChanged(e.Row);
                        }
                        break;

                    // Switching the quantity unit keeps an existing measure. If the column for the
                    // new unit already has a value, quantity takes it. Otherwise the measure takes
                    // the current quantity and is derived from it, as in the quantity case.
                    // Example: switching to M with length_total 12 sets quantity to 12. No amount
                    // or total is recomputed here.
                    case "quantity_uom":
                    {
                        string quantityUom = e.Row["quantity_uom"].ToString();
                        if (!(quantityUom == "PC"))
                        {
                            if (quantityUom == "M")
                            {
                                if (e.Row["length_total"].ToString() != "")
                                {
                                    e.Row["quantity"] = e.Row["length_total"];
                                }
                                else
                                {
                                    e.Row["length_total"] = e.Row["quantity"];
                                    this.LengthTotal(e.Row);
                                }
                            }
                            else if (quantityUom == "M2")
                            {
                                if (e.Row["area"].ToString() != "")
                                {
                                    e.Row["quantity"] = e.Row["area"];
                                }
                                else
                                {
                                    e.Row["area"] = e.Row["quantity"];
                                    this.Area(e.Row);
                                }
                            }
                            else if (quantityUom == "M3")
                            {
                                if (e.Row["volume"].ToString() != "")
                                {
                                    e.Row["quantity"] = e.Row["volume"];
                                }
                                else
                                {
                                    e.Row["volume"] = e.Row["quantity"];
                                    this.Volume(e.Row);
                                }
                            }
                            else if ((quantityUom == "CAI") || (quantityUom == "才"))
                            {
                                if (e.Row["cai"].ToString() != "")
                                {
                                    e.Row["quantity"] = e.Row["cai"];
                                }
                                else
                                {
                                    e.Row["cai"] = e.Row["quantity"];
                                    this.Cai(e.Row);
                                }
                            }
                            else if (quantityUom == "T")
                            {
                                if (e.Row["weight"].ToString() != "")
                                {
                                    e.Row["quantity"] = e.Row["weight"];
                                }
                                else
                                {
                                    e.Row["weight"] = e.Row["quantity"];
                                }
                            }
                        }
                        else if (e.Row["pcs"].ToString() != "")
                        {
                            e.Row["quantity"] = e.Row["pcs"];
                        }
                        else
                        {
                            e.Row["pcs"] = e.Row["quantity"];
                            this.Quantity(e.Row);
                        }
                        break;
                    }
                    // Direct edits of total length or area go to their own follow-up methods
                    // without an amount update in this case.
                    case "length_total":
                        this.AfterLengthTotalChanged(e.Row);
                        break;

                    case "area":
                        this.AfterAreaChanged(e.Row);
                        break;

                    // Weight follows density through CalWeight.
                    case "density":
                        this.CalWeight(e.Row);
                        break;

                    // Each rate and its matching mi column work as a pair. Clearing either one
                    // empties the sum, and a value in one with the other present sets the sum to
                    // their product, e.g. Attrition 3 and Attritionmi 1.5 give 4.5. When the
                    // partner is empty the sum keeps its old value. The amount is recomputed
                    // either way.
                    case "Attrition":
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            e.Row["Attritionsum"] = DBNull.Value;
                            // EndEdit commits the pending edit of the row right after the sum is
                            // written.
                            e.Row.EndEdit();
                        }
                        else if (e.Row["Attritionmi"].ToString() != "")
                        {
                            e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) * Convert.ToDecimal(e.Row["Attritionmi"]);
                            e.Row.EndEdit();
                        }
                        this.ComputeRowAmount(e.Row);
                        break;

                    // Same pairing rule as Attrition, applied to Drip and Dripmi.
                    case "Drip":
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            e.Row["Dripsum"] = DBNull.Value;
                            e.Row.EndEdit();
                        }
                        else if (e.Row["Dripmi"].ToString() != "")
                        {
                            e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) * Convert.ToDecimal(e.Row["Dripmi"]);
                            e.Row.EndEdit();
                        }
                        this.ComputeRowAmount(e.Row);
                        break;

                    // Same pairing rule as Attrition, applied to Slip and Slipmi.
                    case "Slip":
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            e.Row["Slipsum"] = DBNull.Value;
                            e.Row.EndEdit();
                        }
                        else if (e.Row["Slipmi"].ToString() != "")
                        {
                            e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
                            e.Row.EndEdit();
                        }
                        this.ComputeRowAmount(e.Row);
                        break;

                    // The mi side of the Attrition pair: an empty mi clears the sum, otherwise the
                    // sum is rate times mi when a rate is present.
                    case "Attritionmi":
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            e.Row["Attritionsum"] = DBNull.Value;
                            e.Row.EndEdit();
                        }
                        else if (e.Row["Attrition"].ToString() != "")
                        {
                            e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) * Convert.ToDecimal(e.Row["Attritionmi"]);
                            e.Row.EndEdit();
                        }
                        this.ComputeRowAmount(e.Row);
                        break;

                    // The mi side of the Drip pair, with the same rule as Attritionmi.
                    case "Dripmi":
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            e.Row["Dripsum"] = DBNull.Value;
                            e.Row.EndEdit();
                        }
                        else if (e.Row["Drip"].ToString() != "")
                        {
                            e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) * Convert.ToDecimal(e.Row["Dripmi"]);
                            e.Row.EndEdit();
                        }
                        this.ComputeRowAmount(e.Row);
                        break;

                    // The mi side of the Slip pair, with the same rule as Attritionmi.
                    case "Slipmi":
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            e.Row["Slipsum"] = DBNull.Value;
                            e.Row.EndEdit();
                        }
                        else if (e.Row["Slip"].ToString() != "")
                        {
                            e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
                            e.Row.EndEdit();
                        }
                        this.ComputeRowAmount(e.Row);
                        break;

                    // Cai and volume are tied by a factor of 36, so 72 cai gives a volume of 2.
                    // Weight then follows as volume times density when a density is set. The write
                    // to volume does not reach the volume case, because the flag is cleared.
                    case "cai":
                        if (e.Row["cai"].ToString() != "")
                        {
                            e.Row["volume"] = Convert.ToDecimal(e.Row["cai"].ToString()) / 36M;
                            if (e.Row["density"].ToString() != "")
                            {
                                e.Row["weight"] = Convert.ToDecimal(e.Row["volume"]) * Convert.ToDecimal(e.Row["density"]);
                            }
                        }
                        break;

                    // The reverse direction: volume 0.5 gives 18 cai. An empty volume leaves cai
                    // and weight unchanged.
                    case "volume":
                        if (e.Row["volume"].ToString() != "")
                        {
                            if (e.Row["density"].ToString() != "")
                            {
                                e.Row["weight"] = Convert.ToDecimal(e.Row["volume"]) * Convert.ToDecimal(e.Row["density"]);
                            }
                            e.Row["cai"] = Convert.ToDecimal(e.Row["volume"].ToString()) * 36M;
                        }
                        break;

                    // The command text is uppercased and passed to CheckMi, which returns empty on
                    // bad input. A non-empty command gives Attritionmi through CheckGd from the
                    // sizes, length_uom and quantity. The sum is then mi times rate, and an
                    // existing mi is used even when the command is empty. Any exception, such as
                    // from an empty rate, skips the rest of the case, including the amount update.
                    case "Attritioncmd":
                        try
                        {
                            e.Row["Attritioncmd"] = this.CheckMi(e.Row["Attritioncmd"].ToString().ToUpper());
                            if (e.Row["Attritioncmd"].ToString() != "")
                            {
                                e.Row["Attritionmi"] = this.CheckGd(e.Row["Attritioncmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(), e.Row["quantity"].ToString());
                            }
                            e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attritionmi"]) * Convert.ToDecimal(e.Row["Attrition"]);
                            this.ComputeRowAmount(e.Row);
                        }
                        catch
                        {
                        }
                        break;

                    // Same steps as Attritioncmd, applied to the Drip columns.
                    case "Dripcmd":
                        try
                        {
                            e.Row["Dripcmd"] = this.CheckMi(e.Row["Dripcmd"].ToString().ToUpper());
                            if (e.Row["Dripcmd"].ToString() != "")
                            {
                                e.Row["Dripmi"] = this.CheckGd(e.Row["Dripcmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(), e.Row["quantity"].ToString());
                            }
                            e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Dripmi"]) * Convert.ToDecimal(e.Row["Drip"]);
                            this.ComputeRowAmount(e.Row);
                        }
                        catch
                        {
                        }
                        break;

                    // Same steps as Attritioncmd, applied to the Slip columns.
                    case "Slipcmd":
                        try
                        {
                            e.Row["Slipcmd"] = this.CheckMi(e.Row["Slipcmd"].ToString().ToUpper());
                            if (e.Row["Slipcmd"].ToString() != "")
                            {
                                e.Row["Slipmi"] = this.CheckGd(e.Row["Slipcmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(), e.Row["quantity"].ToString());
                            }
                            e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slipmi"]) * Convert.ToDecimal(e.Row["Slip"]);
                            this.ComputeRowAmount(e.Row);
                        }
                        catch
                        {
                        }
                        break;

                    // bmprice is bmsum times the measure named by bm_uom, with PC using quantity.
                    // Example: bmsum 5 with M and length_total 20 gives 100. An empty measure
                    // leaves bmprice as it was.
                    case "bmsum":
                    case "bm_uom":
                    {
                        string bmUom = e.Row["bm_uom"].ToString();
                        // Nothing is multiplied until both bmsum and bm_uom are set, though the
                        // amount is still recomputed. Only PC, M, M2, M3 and CAI are matched here;
                        // any other unit leaves bmprice as it was.
                        if ((e.Row["bmsum"].ToString() != "") && (e.Row["bm_uom"].ToString() != ""))
                        {
                            if (!(bmUom == "PC"))
                            {
                                if (bmUom == "M" && e.Row["length_total"].ToString() != "")
                                {
                                    e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["length_total"]);
                                }
                                else if (bmUom == "M2" && e.Row["area"].ToString() != "")
                                {
                                    e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["area"]);
                                }
                                else if (bmUom == "M3" && e.Row["volume"].ToString() != "")
                                {
                                    e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["volume"]);
                                }
                                else if (bmUom == "CAI" && e.Row["cai"].ToString() != "")
                                {
                                    e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["cai"]);
                                }
                            }
                            else if (e.Row["quantity"].ToString() != "")
                            {
                                // For PC the multiplier is quantity, not pcs.
                                e.Row["bmprice"] = Convert.ToDecimal(e.Row["bmsum"]) * Convert.ToDecimal(e.Row["quantity"]);
                            }
                        }
                        this.ComputeRowAmount(e.Row);
                        break;
                    }
                    // Sum columns edited directly only need the amount recomputed.
                    case "Attritionsum":
                    case "Slipsum":
                    case "Dripsum":
                        this.ComputeRowAmount(e.Row);
                        break;

                    // Uses the same pc_price_sum rule as the pcs case.
                    case "pc_price":
                        if ((e.Row["pc_price"].ToString() != "") && (e.Row["pcs"].ToString() != ""))
                        {
                            e.Row["pc_price_sum"] = Convert.ToDecimal(e.Row["pc_price"].ToString()) * Convert.ToDecimal(e.Row["pcs"].ToString());
                        }
                        this.ComputeRowAmount(e.Row);
                        break;

                    // Both price and more_uom recompute the amount and then the totals by
                    // project_type. The two cases test for P in opposite order but pick the same
                    // method for the same value.
                    case "price":
                        this.ComputeRowAmount(e.Row);
                        if (e.Row["project_type"].ToString().ToUpper() == "P")
                        {
                            this.CalAmountsku();
                        }
                        else
                        {
                            this.CalAmount();
                        }
                        break;

                    case "more_uom":
                        this.ComputeRowAmount(e.Row);
                        if (e.Row["project_type"].ToString().ToUpper() != "P")
                        {
                            this.CalAmount();
                        }
                        else
                        {
                            this.CalAmountsku();
                        }
                        break;
                }
                // This block runs after every handled change, whatever the column, including
                // columns with no case. A value that fails to convert just leaves pc_price_sum
                // unchanged.
                try
                {
                    if ((e.Row["pc_price"].ToString() != "") && (e.Row["pcs"].ToString() != ""))
                    {
                        e.Row["pc_price_sum"] = Convert.ToDecimal(e.Row["pc_price"].ToString()) * Convert.ToDecimal(e.Row["pcs"].ToString());
                    }
                }
                catch
                {
                }
                // The three command-based sums are rebuilt after every change, so a change of
                // size, unit or quantity also updates each mi and sum. These writes come after any
                // amount computed in the switch, so that amount used the sums from before this
                // step. An invalid command is cleared to empty here after CheckMi's message, so
                // the next change does not show the message again.
                try
                {
                    e.Row["Attritioncmd"] = this.CheckMi(e.Row["Attritioncmd"].ToString().ToUpper());
                    if (e.Row["Attritioncmd"].ToString() != "")
                    {
                        e.Row["Attritionmi"] = this.CheckGd(e.Row["Attritioncmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(), e.Row["quantity"].ToString());
                    }
                    e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attritionmi"]) * Convert.ToDecimal(e.Row["Attrition"]);
                }
                catch
                {
                }
                try
                {
                    e.Row["Dripcmd"] = this.CheckMi(e.Row["Dripcmd"].ToString().ToUpper());
                    if (e.Row["Dripcmd"].ToString() != "")
                    {
                        e.Row["Dripmi"] = this.CheckGd(e.Row["Dripcmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(), e.Row["quantity"].ToString());
                    }
                    e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Dripmi"]) * Convert.ToDecimal(e.Row["Drip"]);
                }
                catch
                {
                }
                try
                {
                    e.Row["Slipcmd"] = this.CheckMi(e.Row["Slipcmd"].ToString().ToUpper());
                    if (e.Row["Slipcmd"].ToString() != "")
                    {
                        e.Row["Slipmi"] = this.CheckGd(e.Row["Slipcmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(), e.Row["quantity"].ToString());
                    }
                    e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slipmi"]) * Convert.ToDecimal(e.Row["Slip"]);
                }
                catch
                {
                }
                // Both grids are refreshed with the new row values, and only then is the flag
                // restored to let the next edit through.
                this.grvBill.RefreshData();
                this.grvProject.RefreshData();
                this.SkuList_ColumnChangedEnable = true;
            }
        }

        /// <summary>
        /// Accepts a command only if every character is L, W, a digit, + or -. Lowercase letters
        /// are rejected, which is why callers uppercase first. An empty string passes and comes
        /// back empty. At the first other character it shows the format message and returns an
        /// empty string, which callers write back to clear the command. For example, "L2W1" is
        /// returned as is, while "L2X" returns "".
        /// </summary>
        private string CheckMi(string mi)
        {
            try
            {
                for (int i = 0; i < mi.Length; i++)
                {
                    if ((Convert.ToChar(mi.Substring(i, 1)) != 'L') && (Convert.ToChar(mi.Substring(i, 1)) != 'W') && (Convert.ToChar(mi.Substring(i, 1)) != '0') && (Convert.ToChar(mi.Substring(i, 1)) != '1') && (Convert.ToChar(mi.Substring(i, 1)) != '2') && (Convert.ToChar(mi.Substring(i, 1)) != '3') && (Convert.ToChar(mi.Substring(i, 1)) != '4') && (Convert.ToChar(mi.Substring(i, 1)) != '5') && (Convert.ToChar(mi.Substring(i, 1)) != '6') && (Convert.ToChar(mi.Substring(i, 1)) != '7') && (Convert.ToChar(mi.Substring(i, 1)) != '8') && (Convert.ToChar(mi.Substring(i, 1)) != '9') && (Convert.ToChar(mi.Substring(i, 1)) != '+') && (Convert.ToChar(mi.Substring(i, 1)) != '-'))
                    {
                        CMsgUtil.ShowError("格式L1或W1或L1W1等，例如您要取2长边1短边则输入L2W1,或L1+80,或L1W2-80", new object[0]);
                        return "";
                    }
                }
                return mi;
            }
            catch
            {
                CMsgUtil.ShowError("格式L1或W1或L1W1等，例如您要取2长边1短边则输入L2W1,或L1+80,或L1W2-80", new object[0]);
                return "";
            }
        }

        /// <summary>
        /// Converts a size typed in unit oum to millimetres and returns it as text. Empty input
        /// gives empty, and any text containing fl in any letter case gives FL. The factors are
        /// 25.4 for INCH, 1000 for M, 10 for CM and 304.8 for FOOT. A parse failure shows the
        /// size-format message and returns empty.
        /// </summary>
        private string ChangeSize(string Size, string oum)
        {
            string result;
            if (Size == "")
            {
                return "";
            }
            if (Size.ToLower().Contains("fl"))
            {
                return "FL";
            }
            // The up suffix must follow at least one character; text starting with up skips this
            // branch and is handled as a plain size below. The number is cut from the original
            // text at the lowercase match, so "100UP" works and comes back as "100up". Example:
            // "4up" in INCH becomes "101.6up".
            if (Size.ToLower().IndexOf("up") > 0)
            {
                try
                {
                    if (oum == "MM")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up");
                    }
                    if (oum == "INCH")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 25.4) + "up");
                    }
                    if (oum == "M")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 1000.0) + "up");
                    }
                    if (oum == "CM")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 10.0) + "up");
                    }
                    if (oum == "FOOT")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 304.8) + "up");
                    }
                    // MM and unlisted units still parse the number here, so "100.0up" comes back
                    // as "100up".
                    return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up");
                }
                catch
                {
                    CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200,自由长请输入FL)", new object[0]);
                    return "";
                }
            }
            try
            {
                // Any '-' is read as a range separator, so "-5" splits into an empty first bound
                // and ends in the format message. A range in MM or any unit not listed keeps its
                // numbers as they are.
                if (Size.IndexOf("-") >= 0)
                {
                    char[] separator = new char[] { '-' };
                    string[] bounds = Size.Split(separator);
                    string converted = "";
                    for (int i = 0; i < bounds.Length; i++)
                    {
                        if (oum == "INCH")
                        {
                            converted = converted + Convert.ToString(Convert.ToDouble(bounds[i]) * 25.4) + "-";
                        }
                        else if (oum == "M")
                        {
                            converted = converted + Convert.ToString(Convert.ToDouble(bounds[i]) * 1000.0) + "-";
                        }
                        else if (oum == "CM")
                        {
                            converted = converted + Convert.ToString(Convert.ToDouble(bounds[i]) * 10.0) + "-";
                        }
                        else if (oum == "FOOT")
                        {
                            converted = converted + Convert.ToString(Convert.ToDouble(bounds[i]) * 304.8) + "-";
                        }
                        else
                        {
                            converted = converted + Convert.ToString(Convert.ToDouble(bounds[i])) + "-";
                        }
                    }
                    // Every converted bound was followed by a dash, and the last dash is cut off.
                    // Example: "1-2" in M gives "1000-2000".
                    return converted.Substring(0, converted.LastIndexOf("-"));
                }
                if (oum == "INCH")
                {
                    return Convert.ToString(Convert.ToDouble(Size) * 25.4);
                }
                if (oum == "M")
                {
                    return Convert.ToString(Convert.ToDouble(Size) * 1000.0);
                }
                if (oum == "CM")
                {
                    return Convert.ToString(Convert.ToDouble(Size) * 10.0);
                }
                if (oum == "FOOT")
                {
                    return Convert.ToString(Convert.ToDouble(Size) * 304.8);
                }
                // A single size in MM or an unlisted unit is returned as typed, without parsing,
                // so non-numeric text passes through with no message.
                result = Size;
            }
            catch
            {
                CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)", new object[0]);
                return "";
            }
            return result;
        }

        /// <summary>
        /// Sets amount on the row from one of two formulas and then commits the row. The first is
        /// price times a basis plus subjoin_amount. The second applies whenever at least two of
        /// Attritionsum, bmprice and pc_price_sum are set: it is the sum of all five part columns
        /// plus subjoin_amount, and it replaces the first.
        /// </summary>
        private void ComputeRowAmount(DataRow drCurrent)
        {
            decimal basis = 0M;
            // With the qt.moreuom option set to T for the current office, the basis is the measure
            // named by more_uom; otherwise it is quantity. An empty measure or an unmatched unit
            // leaves the basis at 0, so a set price then yields just subjoin_amount.
            if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                string moreUom = drCurrent["more_uom"].ToString();
                if (moreUom == "PC")
                {
                    if (drCurrent["pcs"].ToString() != "")
                    {
                        basis = Convert.ToDecimal(drCurrent["pcs"]);
                    }
                }
                else if (moreUom == "M")
                {
                    if (drCurrent["length_total"].ToString() != "")
                    {
                        basis = Convert.ToDecimal(drCurrent["length_total"]);
                    }
                }
                else if (moreUom == "M2")
                {
                    if (drCurrent["area"].ToString() != "")
                    {
                        basis = Convert.ToDecimal(drCurrent["area"]);
                    }
                }
                else if (moreUom == "M3")
                {
                    if (drCurrent["volume"].ToString() != "")
                    {
                        basis = Convert.ToDecimal(drCurrent["volume"]);
                    }
                }
                else if ((moreUom == "CAI") || (moreUom == "才"))
                {
                    if (drCurrent["cai"].ToString() != "")
                    {
                        basis = Convert.ToDecimal(drCurrent["cai"]);
                    }
                }
                else if ((moreUom == "T") && (drCurrent["weight"].ToString() != ""))
                {
                    basis = Convert.ToDecimal(drCurrent["weight"]);
                }
            }
            else if (drCurrent["quantity"].ToString() != "")
            {
                basis = Convert.ToDecimal(drCurrent["quantity"]);
            }
            if (drCurrent["price"].ToString() != "")
            {
                decimal subjoinAmount = drCurrent["subjoin_amount"] == DBNull.Value ? 0M : Convert.ToDecimal(drCurrent["subjoin_amount"]);
                // Example: price 10, basis 3 and subjoin_amount 2 give 32. An empty price leaves
                // amount as it was, and a DBNull subjoin_amount counts as 0.
                drCurrent["amount"] = (Convert.ToDecimal(drCurrent["price"]) * basis) + subjoinAmount;
            }
            // Dripsum and Slipsum are added to the total but do not count toward the two-of-three
            // test. Example: Attritionsum 5, bmprice 7, Dripsum 1 and subjoin_amount 2 give 15,
            // replacing any price-based amount.
            if (((drCurrent["Attritionsum"].ToString() != "") && (drCurrent["bmprice"].ToString() != "")) || (((drCurrent["Attritionsum"].ToString() != "") && (drCurrent["pc_price_sum"].ToString() != "")) || ((drCurrent["bmprice"].ToString() != "") && (drCurrent["pc_price_sum"].ToString() != ""))))
            {
                decimal partsSum = 0M;
                if (drCurrent["Attritionsum"].ToString() != "")
                {
                    partsSum += Convert.ToDecimal(drCurrent["Attritionsum"].ToString());
                }
                if (drCurrent["Dripsum"].ToString() != "")
                {
                    partsSum += Convert.ToDecimal(drCurrent["Dripsum"].ToString());
                }
                if (drCurrent["Slipsum"].ToString() != "")
                {
                    partsSum += Convert.ToDecimal(drCurrent["Slipsum"].ToString());
                }
                if (drCurrent["bmprice"].ToString() != "")
                {
                    partsSum += Convert.ToDecimal(drCurrent["bmprice"].ToString());
                }
                if (drCurrent["pc_price_sum"].ToString() != "")
                {
                    partsSum += Convert.ToDecimal(drCurrent["pc_price_sum"].ToString());
                }
                decimal subjoinAmount = drCurrent["subjoin_amount"] == DBNull.Value ? 0M : Convert.ToDecimal(drCurrent["subjoin_amount"]);
                drCurrent["amount"] = partsSum + subjoinAmount;
            }
            drCurrent.EndEdit();
        }

        /// <summary>
        /// Copies quantity into the measure column named by quantity_uom and calls that measure's
        /// method, like the quantity case of the handler but without the amount or total update. It
        /// then commits the row. For T only weight is set, and an unmatched unit only commits.
        /// </summary>
        private void ComputeRow(DataRow e)
        {
            string quantityUom = e["quantity_uom"].ToString();
            if (quantityUom == "PC")
            {
                e["pcs"] = e["quantity"];
                this.Quantity(e);
            }
            else if (quantityUom == "M")
            {
                e["length_total"] = e["quantity"];
                this.LengthTotal(e);
            }
            else if (quantityUom == "M2")
            {
                e["area"] = e["quantity"];
                this.Area(e);
            }
            else if (quantityUom == "M3")
            {
                e["volume"] = e["quantity"];
                this.Volume(e);
            }
            else if ((quantityUom == "CAI") || (quantityUom == "才"))
            {
                e["cai"] = e["quantity"];
                this.Cai(e);
            }
            else if (quantityUom == "T")
            {
                e["weight"] = e["quantity"];
            }
            e.EndEdit();
        }

        /// <summary>
        /// Rebuilds every measure of the row from its sizes and piece count, then quantity, the
        /// part sums and the amount. It needs both length and width and returns at once if either
        /// is empty. Any exception, for example from a pcs value that does not convert, ends it
        /// silently. The columns already written are kept, and ComputeRowAmount does not run.
        /// </summary>
        private void Compute(DataRow drCurrent)
        {
            try
            {
                decimal lengthMm;
                decimal widthMm;
                if ((drCurrent["length"].ToString() == "") || (drCurrent["width"].ToString() == ""))
                {
                    return;
                }
                if (drCurrent["length"].ToString().Contains("FL"))
                {
                    lengthMm = 1000M;
                }
                else
                {
                    // Sizes go through ChangeSize and CutSize to a millimetre number, with FL
                    // counting as 1000. The unit always comes from SizeUnit here, unlike the
                    // handler, which uses length_uom unless document_type is A.
                    lengthMm = Convert.ToDecimal(this.CutSize(this.ChangeSize(drCurrent["length"].ToString(), this.SizeUnit(drCurrent, "L"))));
                }
                if (drCurrent["width"].ToString().Contains("FL"))
                {
                    widthMm = 1000M;
                }
                else
                {
                    widthMm = Convert.ToDecimal(this.CutSize(this.ChangeSize(drCurrent["width"].ToString(), this.SizeUnit(drCurrent, "W"))));
                }
                // Worked example with pcs 3 and sizes 2000, 500 and 100 mm: length_total is
                // 2000/1000*3 = 6, and area is 2000*500/1000000*3 = 3. Volume is
                // 2000*500*100/1000000000*3 = 0.3, and cai is that volume times 36, which is 10.8.
                drCurrent["length_total"] = (lengthMm / 1000M) * Convert.ToDecimal(drCurrent["pcs"]);
                drCurrent["area"] = ((lengthMm * widthMm) / 1000000M) * Convert.ToDecimal(drCurrent["pcs"]);
                // Height is read only after length_total and area are written. A height that fails
                // to convert therefore leaves those two updated and everything after unchanged.
                decimal heightMm = !drCurrent["height"].ToString().Contains("FL") ? Convert.ToDecimal(this.CutSize(this.ChangeSize(drCurrent["height"].ToString(), this.SizeUnit(drCurrent, "H")))) : 1000M;
                drCurrent["cai"] = (((lengthMm * widthMm) * heightMm) / 1000000000M) * Convert.ToDecimal(drCurrent["pcs"]) * 36M;
                drCurrent["volume"] = (((lengthMm * widthMm) * heightMm) / 1000000000M) * Convert.ToDecimal(drCurrent["pcs"]);
                if (drCurrent["density"].ToString() != "")
                {
                    drCurrent["weight"] = Convert.ToDecimal(drCurrent["volume"]) * Convert.ToDecimal(drCurrent["density"]);
                }
                // Quantity is then taken back from the measure for quantity_uom, so it follows the
                // new sizes. For T it takes weight, which was refreshed above only when density is
                // set.
                string quantityUom = drCurrent["quantity_uom"].ToString();
                if (quantityUom == "PC")
                {
                    drCurrent["quantity"] = drCurrent["pcs"];
                }
                else if (quantityUom == "M")
                {
                    drCurrent["quantity"] = drCurrent["length_total"];
                }
                else if (quantityUom == "M2")
                {
                    drCurrent["quantity"] = drCurrent["area"];
                }
                else if (quantityUom == "M3")
                {
                    drCurrent["quantity"] = drCurrent["volume"];
                }
                else if ((quantityUom == "CAI") || (quantityUom == "才"))
                {
                    drCurrent["quantity"] = drCurrent["cai"];
                }
                else if (quantityUom == "T")
                {
                    drCurrent["quantity"] = drCurrent["weight"];
                }
                if ((drCurrent["pc_price"].ToString() != "") && (drCurrent["pcs"].ToString() != ""))
                {
                    drCurrent["pc_price_sum"] = Convert.ToDecimal(drCurrent["pc_price"].ToString()) * Convert.ToDecimal(drCurrent["pcs"].ToString());
                }
                // The command columns are checked and their mi values rebuilt as in the handler.
                // Here a sum is written only when both mi and rate are present. The amount is
                // computed after these writes, so it includes the new sums.
                drCurrent["Attritioncmd"] = this.CheckMi(drCurrent["Attritioncmd"].ToString().ToUpper());
                if (drCurrent["Attritioncmd"].ToString() != "")
                {
                    drCurrent["Attritionmi"] = this.CheckGd(drCurrent["Attritioncmd"].ToString(), drCurrent["length"].ToString(), drCurrent["width"].ToString(), drCurrent["height"].ToString(), drCurrent["length_uom"].ToString(), drCurrent["quantity"].ToString());
                }
                if ((drCurrent["Attritionmi"].ToString() != "") && (drCurrent["Attrition"].ToString() != ""))
                {
                    drCurrent["Attritionsum"] = Convert.ToDecimal(drCurrent["Attritionmi"]) * Convert.ToDecimal(drCurrent["Attrition"]);
                }
                drCurrent["Slipcmd"] = this.CheckMi(drCurrent["Slipcmd"].ToString().ToUpper());
                if (drCurrent["Slipcmd"].ToString() != "")
                {
                    drCurrent["Slipmi"] = this.CheckGd(drCurrent["Slipcmd"].ToString(), drCurrent["length"].ToString(), drCurrent["width"].ToString(), drCurrent["height"].ToString(), drCurrent["length_uom"].ToString(), drCurrent["quantity"].ToString());
                }
                if ((drCurrent["Slipmi"].ToString() != "") && (drCurrent["Slip"].ToString() != ""))
                {
                    drCurrent["Slipsum"] = Convert.ToDecimal(drCurrent["Slipmi"]) * Convert.ToDecimal(drCurrent["Slip"]);
                }
                drCurrent["Dripcmd"] = this.CheckMi(drCurrent["Dripcmd"].ToString().ToUpper());
                if (drCurrent["Dripcmd"].ToString() != "")
                {
                    drCurrent["Dripmi"] = this.CheckGd(drCurrent["Dripcmd"].ToString(), drCurrent["length"].ToString(), drCurrent["width"].ToString(), drCurrent["height"].ToString(), drCurrent["length_uom"].ToString(), drCurrent["quantity"].ToString());
                }
                if ((drCurrent["Dripmi"].ToString() != "") && (drCurrent["Drip"].ToString() != ""))
                {
                    drCurrent["Dripsum"] = Convert.ToDecimal(drCurrent["Dripmi"]) * Convert.ToDecimal(drCurrent["Drip"]);
                }
                // The row edit is committed before the amount step; ComputeRowAmount commits again
                // after writing amount.
                drCurrent.EndEdit();
                this.ComputeRowAmount(drCurrent);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works backwards from cai to the piece count and the other measures. It uses the
        /// converted text in lengths, widths and heights, with FL counting as 1000, and returns
        /// when length, width or height is empty. Example: cai 36 with 1000 mm sides gives pcs
        /// 36/36/1000/1000/1000*1000000000 = 1, then length_total 1, area 1 and volume 1. A zero
        /// size, or a density that does not convert at the weight step, raises an exception the
        /// catch swallows, keeping the columns already written.
        /// </summary>
        private void Cai(DataRow drCurrent)
        {
            try
            {
                drCurrent["length_uom"].ToString();
                if ((drCurrent["length"].ToString() == "") || (drCurrent["width"].ToString() == "") || (drCurrent["height"].ToString() == ""))
                {
                    return;
                }
                decimal lengthMm = !drCurrent["length"].ToString().Contains("FL") ? Convert.ToDecimal(this.CutSize(drCurrent["lengths"].ToString())) : 1000M;
                decimal widthMm = !drCurrent["width"].ToString().Contains("FL") ? Convert.ToDecimal(this.CutSize(drCurrent["widths"].ToString())) : 1000M;
                decimal heightMm = !drCurrent["height"].ToString().Contains("FL") ? Convert.ToDecimal(this.CutSize(drCurrent["heights"].ToString())) : 1000M;
                drCurrent["pcs"] = (Convert.ToDecimal(drCurrent["cai"]) / 36M / lengthMm / widthMm / heightMm) * 1000000000M;
                drCurrent["length_total"] = (lengthMm / 1000M) * Convert.ToDecimal(drCurrent["pcs"]);
                drCurrent["area"] = ((lengthMm * widthMm) / 1000000M) * Convert.ToDecimal(drCurrent["pcs"]);
                drCurrent["volume"] = (Convert.ToDecimal(drCurrent["cai"]) / 36M);
                drCurrent["weight"] = Convert.ToDecimal(drCurrent["volume"]) * Convert.ToDecimal(drCurrent["density"]);
                drCurrent.EndEdit();
            }
            catch
            {
            }
        }
    }
}
