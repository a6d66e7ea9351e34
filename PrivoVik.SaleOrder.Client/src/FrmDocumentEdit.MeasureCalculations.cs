/*
 * Derives the measured fields of a sales-order line row from text sizes and one known quantity,
 * then prices the row and totals weight and volume into the document header. Size text may be a
 * plain number, "Nup", a range "a-b" or "FL". ChangeSize converts it to millimetres and CutSize
 * reduces it to one number; "FL" is taken as 1000 mm. LengthTotal, Area, Volume, Quantity and
 * Compute each start from one known field (length_total, area, volume or pcs) and rewrite the
 * others, and Compute also turns the processing formulas into metres through CheckGd and prices
 * them. ComputeRowAmount reads the quantities and processing sums that Compute writes, so it must
 * run after it. The Cal* methods form a separate chain that converts units with CUnitUtil, and
 * CalWeightAndVolume totals the grid rows into drwCurrentDocHeader.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.BaseData.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmDocumentEdit : frmBase
    {
        //--------------------------------------箱唛计算-------------------------------------//
        private string CheckGd(string gd, string length, string width, string height, string sizeuom, string pc)
        {
            // Turns a processing formula gd into metres, returned as text, or "" when the code is
            // unknown or any step throws. gd is either a plain number, an edge code (L1, L2, W1,
            // W2 or a length/width pair such as L2W1), or a code plus or minus an offset such as
            // "L1+20". Edge codes count one or two lengths and widths of the piece and scale the
            // result by the piece count.
            string mi = "";
            try
            {
                //长宽高
                decimal lengths = 0, widths = 0;
                // The "FL" test here is case-sensitive and gives a fixed length of 1000 mm. A
                // lowercase "fl" reaches ChangeSize, which returns "FL", and CutSize then fails to
                // parse it, so the catch below runs.
                if (length.Contains("FL"))
                {
                    lengths = 1000;

                }
                else
                {
                    // Example: "1.2" in M becomes "1200" in ChangeSize and 1200 after CutSize.
                    // "100-200" in CM becomes "1000-2000" and CutSize keeps the larger value,
                    // 2000.
                    lengths = Convert.ToDecimal(CutSize(ChangeSize(length, sizeuom)));
                }
                if (width.Contains("FL"))
                {
                    widths = 1000;

                }
                else
                {
                    widths = Convert.ToDecimal(CutSize(ChangeSize(width, sizeuom)));
                }
                if (!height.Contains("FL"))
                {
                    Convert.ToDecimal(CutSize(ChangeSize(height, sizeuom)));
                }
                //箱数
                decimal pcs = 0;
                // An empty or "0" piece count is treated as one piece, so the formula still gives
                // a length for a single piece. Any other text that is not a decimal throws into
                // the catch.
                if (pc == "0" || pc == "")
                {
                    pcs = 1;
                }
                else
                {
                    pcs = Convert.ToDecimal(pc);
                }
                // If gd contains both signs, the "+" branch is taken. Only the first two parts of
                // the split are read, so "L1+10+5" uses 10 alone.
                if (gd.Contains("+") || gd.Contains("-"))
                {

                    string[] tc;
                    if (gd.Contains("+"))
                    {
                        tc = gd.Split('+');
                        // The offset is converted to millimetres only when qt.sizeoumcmdchiose is
                        // "T" and the row unit is not MM. Otherwise the offset is taken as
                        // millimetres already. An unknown unit leaves the offset unchanged.
                        if ((CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID].ToString() == "T" && sizeuom != "MM"))
                        {
                            if (sizeuom == "CM")
                            {
                                tc[1] = Convert.ToString(Convert.ToDecimal(tc[1]) * 10);
                            }
                            else if (sizeuom == "M")
                            {
                                tc[1] = Convert.ToString(Convert.ToDecimal(tc[1]) * 1000);
                            }
                            else if (sizeuom == "INCH")
                            {
                                tc[1] = Convert.ToString(Convert.ToDecimal(tc[1]) * Convert.ToDecimal(25.4));
                            }
                            else if (sizeuom == "FOOT")
                            {
                                tc[1] = Convert.ToString(Convert.ToDecimal(tc[1]) * Convert.ToDecimal(304.8));
                            }
                        }

                        // Example: gd "L2+20" with length 1200 mm and pcs 3 gives (1200*2/1000 +
                        // 20/1000) * 3 = (2.4 + 0.02) * 3 = 7.26 m. A code not in the list gives
                        // "".
                        switch (tc[0].ToUpper())
                        {
                            case "L1":
                                mi = Convert.ToString((lengths / 1000 + Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L2":
                                mi = Convert.ToString((lengths * 2 / 1000 + Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "W1":
                                mi = Convert.ToString((widths / 1000 + Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "W2":
                                mi = Convert.ToString((widths * 2 / 1000 + Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L1W1":
                                mi = Convert.ToString(((lengths + widths) / 1000 + Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L1W2":
                                mi = Convert.ToString(((lengths + widths * 2) / 1000 + Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L2W1":
                                mi = Convert.ToString(((lengths * 2 + widths) / 1000 + Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L2W2":
                                mi = Convert.ToString(((lengths * 2 + widths * 2) / 1000 + Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            default:
                                mi = "";
                                break;
                        }
                    }
                    else
                    {

                        // This branch mirrors the "+" branch but subtracts the offset, so a large
                        // offset can give a negative result. Example: "W1-50" with width 500 mm
                        // and pcs 2 gives (0.5 - 0.05) * 2 = 0.9.
                        tc = gd.Split('-');
                        if ((CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID].ToString() == "T" && sizeuom != "MM"))
                        {
                            if (sizeuom == "CM")
                            {
                                tc[1] = Convert.ToString(Convert.ToDecimal(tc[1]) * 10);
                            }
                            else if (sizeuom == "M")
                            {
                                tc[1] = Convert.ToString(Convert.ToDecimal(tc[1]) * 1000);
                            }
                            else if (sizeuom == "INCH")
                            {
                                tc[1] = Convert.ToString(Convert.ToDecimal(tc[1]) * Convert.ToDecimal(25.4));
                            }
                            else if (sizeuom == "FOOT")
                            {
                                tc[1] = Convert.ToString(Convert.ToDecimal(tc[1]) * Convert.ToDecimal(304.8));
                            }
                        }
                        // Example: "L1W2-100" with length 1000 mm, width 400 mm and pcs 1 gives
                        // (1000 + 800)/1000 - 0.1 = 1.7 m.
                        switch (tc[0].ToUpper())
                        {
                            case "L1":
                                mi = Convert.ToString((lengths / 1000 - Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L2":
                                mi = Convert.ToString((lengths * 2 / 1000 - Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "W1":
                                mi = Convert.ToString((widths / 1000 - Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "W2":
                                mi = Convert.ToString((widths * 2 / 1000 - Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L1W1":
                                mi = Convert.ToString(((lengths + widths) / 1000 - Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L1W2":
                                mi = Convert.ToString(((lengths + widths * 2) / 1000 - Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L2W1":
                                mi = Convert.ToString(((lengths * 2 + widths) / 1000 - Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            case "L2W2":
                                mi = Convert.ToString(((lengths * 2 + widths * 2) / 1000 - Convert.ToDecimal(tc[1]) / 1000) * pcs);
                                break;
                            default:
                                mi = "";
                                break;
                        }
                    }
                }
                else if (gd.Contains("L") || gd.Contains("W"))
                {

                    // The "L"/"W" test above is case-sensitive, so a lowercase code skips this
                    // branch and fails to parse as a number below. Without an offset the sum is
                    // simply scaled: "L1W1" with 1200 x 500 mm and pcs 2 gives 1.7 * 2 = 3.4 m.
                    switch (gd.ToUpper())
                    {

                        case "L1":
                            mi = Convert.ToString(lengths / 1000 * pcs);
                            break;
                        case "L2":
                            mi = Convert.ToString(lengths * 2 / 1000 * pcs);
                            break;
                        case "W1":
                            mi = Convert.ToString(widths / 1000 * pcs);
                            break;
                        case "W2":
                            mi = Convert.ToString(widths * 2 / 1000 * pcs);
                            break;
                        case "L1W1":
                            mi = Convert.ToString((lengths + widths) / 1000 * pcs);
                            break;
                        case "L1W2":
                            mi = Convert.ToString((lengths + widths * 2) / 1000 * pcs);
                            break;
                        case "L2W1":
                            mi = Convert.ToString((lengths * 2 + widths) / 1000 * pcs);
                            break;
                        case "L2W2":
                            mi = Convert.ToString((lengths * 2 + widths * 2) / 1000 * pcs);
                            break;
                        default:
                            mi = "";
                            break;

                    }

                }
                else
                {

                    // A plain number is a length in its own right and is not multiplied by the
                    // piece count. When the config value is "F" it is read as millimetres. Any
                    // other config value converts it from the row unit, for example "50" in CM
                    // gives 0.5 m.
                    if (CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID].ToString() == "F")
                    {
                        mi = Convert.ToString(Convert.ToDecimal(gd) / 1000);
                    }
                    else
                    {
                        if (sizeuom == "MM")
                        {
                            mi = Convert.ToString(Convert.ToDecimal(gd) / 1000);
                        }
                        else if (sizeuom == "CM")
                        {
                            mi = Convert.ToString(Convert.ToDecimal(gd) / 100);
                        }
                        else if (sizeuom == "M")
                        {
                            mi = Convert.ToString(Convert.ToDecimal(gd));
                        }
                        else if (sizeuom == "INCH")
                        {
                            mi = Convert.ToString((Convert.ToDecimal(gd) * Convert.ToDecimal(25.4)) / 1000);
                        }
                        else if (sizeuom == "FOOT")
                        {
                            mi = Convert.ToString((Convert.ToDecimal(gd) * Convert.ToDecimal(304.8)) / 1000);
                        }
                        else
                        {
                            // An unrecognised unit returns the number text unchanged, without
                            // dividing it to metres.
                            mi = Convert.ToString(gd);
                        }
                    }

                }
            }
            catch
            {

                // Every parse or conversion failure in this method lands here. The user sees the
                // format hint, and "" is returned so that callers skip the price step.
                CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
                mi = "";
            }
            return mi;
        }
        //--------------------------箱唛计算-------------------------//
        private void LengthTotal(DataRow dwe)
        {
            // Starts from length_total (in metres) and rewrites pcs, area, volume and weight. It
            // does nothing if any of the three size fields is empty. Every exception is swallowed.
            try
            {
                string lengthUom = dwe["length_uom"].ToString();

                if (dwe["length"].ToString() == "" || dwe["width"].ToString() == "" || dwe["height"].ToString() == "")
                {
                    return;
                }

                decimal lengths = 0, width = 0, heigh = 0;
                if (dwe["length"].ToString().Contains("FL"))
                {
                    lengths = 1000;
                }
                else
                {
                    lengths = Convert.ToDecimal(CutSize(ChangeSize(dwe["length"].ToString(), lengthUom)));
                }
                if (dwe["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(ChangeSize(dwe["width"].ToString(), lengthUom)));
                }
                if (dwe["height"].ToString().Contains("FL"))
                {
                    heigh = 1000;
                }
                else
                {
                    heigh = Convert.ToDecimal(CutSize(ChangeSize(dwe["height"].ToString(), lengthUom)));
                }

                // Example: length_total 5 m with a length of 2000 mm gives pcs = 5 / 2000 * 1000 =
                // 2.5, so pcs can be fractional. A length of 0 throws DivideByZeroException, and
                // the catch leaves the row unchanged.
                dwe["pcs"] = Convert.ToDecimal(dwe["length_total"]) / lengths * 1000;
                // Millimetre products are scaled to square metres (/1e6) and cubic metres (/1e9).
                // For example, 2000 x 500 mm with pcs 2.5 gives an area of 2.5 m2.
                dwe["area"] = lengths * width / 1000000 * Convert.ToDecimal(dwe["pcs"]);
                dwe["volume"] = lengths * width * heigh / 1000000000 * Convert.ToDecimal(dwe["pcs"]);
                // Converting an empty or DBNull density throws here, after pcs, area and volume
                // are already written. The silent catch keeps those values and leaves weight as it
                // was.
                dwe["weight"] = Convert.ToDecimal(dwe["volume"]) * Convert.ToDecimal(dwe["density"]);


                // Commits any pending edit on the row. This line is reached only when no step
                // above has thrown.
                dwe.EndEdit();
            }
            catch { }
        }

        /// <summary>
        /// Sets the row amount from one of two rules. The normal rule is price times a count plus
        /// subjoin_amount. When enough processing charges are present, their total replaces it.
        /// There is no try block, so a non-numeric field throws to the caller.
        /// </summary>
        private void ComputeRowAmount(DataRow dwe)
        {
            decimal count = 0;
            //订单明细金额=[明细表Quantity字段]*[明细表Price字段]，单位，例如M，PC

            if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                // With qt.moreuom set to "T", the count comes from the field that matches
                // more_uom. CAI/才, an unknown unit or an empty field all leave the count at 0, so
                // the amount reduces to subjoin_amount.
                string More_Uom = dwe["more_uom"].ToString();
                if (More_Uom == "PC")
                {
                    if (dwe["pcs"].ToString() != "")
                    {
                        count = Convert.ToDecimal(dwe["pcs"]);
                    }
                }
                else if (More_Uom == "M")
                {
                    if (dwe["length_total"].ToString() != "")
                    { count = Convert.ToDecimal(dwe["length_total"]); }
                }
                else if (More_Uom == "M2")
                {
                    if (dwe["area"].ToString() != "")
                    { count = Convert.ToDecimal(dwe["area"]); }
                }
                else if (More_Uom == "M3")
                {
                    if (dwe["volume"].ToString() != "")
                    { count = Convert.ToDecimal(dwe["volume"]); }
                }
                else if (More_Uom == "CAI" || More_Uom == "才")
                {
                    //暂时不管才
                }
                else if (More_Uom == "T")
                {
                    if (dwe["weight"].ToString() != "")
                    { count = Convert.ToDecimal(dwe["weight"]); }
                }
            }
            else
            {
                // Without the multi-unit config, the count is the quantity field. Compute fills
                // that field from main_uom.
                if (dwe["quantity"].ToString() != "")
                {
                    count = Convert.ToDecimal(dwe["quantity"]);
                }
            }

            //订单明细金额=明细表Price字段*数量+明细表subjoin_amount字段
            if (dwe["price"].ToString() != "")
            {
                // Only DBNull is mapped to 0 for subjoin_amount. An empty string in that column
                // makes Convert.ToDecimal throw. With an empty price, this step is skipped and
                // amount keeps its previous value.
                dwe["amount"] = Convert.ToDecimal(dwe["price"]) * count
                    + Convert.ToDecimal(dwe["subjoin_amount"] == DBNull.Value ? "0" : dwe["subjoin_amount"]);

            }



            //磨边后算 
            //订单明细金额=明细表Attritionsum字段+Dripsum字段+明细表Slipsum字段+明细表bmprice字段+明细表pc_price_sum字段+明细表subjoin_amount字段。
            if ((dwe["Attritionsum"].ToString() != "" && dwe["bmprice"].ToString() != "") || (dwe["Attritionsum"].ToString() != "" && dwe["pc_price_sum"].ToString() != "") || (dwe["bmprice"].ToString() != "" && dwe["pc_price_sum"].ToString() != ""))
            {
                // The charge total takes over when at least two of Attritionsum, bmprice and
                // pc_price_sum are non-empty. Dripsum and Slipsum are added in, but they never
                // trigger this on their own.
                decimal Amounts = 0;
                if (dwe["Attritionsum"].ToString() != "")
                {
                    Amounts = Amounts + Convert.ToDecimal(dwe["Attritionsum"].ToString());
                }
                if (dwe["Dripsum"].ToString() != "")
                {
                    Amounts = Amounts + Convert.ToDecimal(dwe["Dripsum"].ToString());
                }
                if (dwe["Slipsum"].ToString() != "")
                {
                    Amounts = Amounts + Convert.ToDecimal(dwe["Slipsum"].ToString());
                }
                if (dwe["bmprice"].ToString() != "")
                {
                    Amounts = Amounts + Convert.ToDecimal(dwe["bmprice"].ToString());
                }
                if (dwe["pc_price_sum"].ToString() != "")
                {
                    Amounts = Amounts + Convert.ToDecimal(dwe["pc_price_sum"].ToString());
                }
                // This overwrites the price-based amount. Example: Attritionsum 12, Dripsum 4,
                // bmprice 3, subjoin_amount DBNull gives an amount of 19.
                dwe["amount"] = Amounts + Convert.ToDecimal(dwe["subjoin_amount"] == DBNull.Value ? "0" : dwe["subjoin_amount"]);
            }
            // EndEdit runs whichever rule set the amount, and also when neither did.
            dwe.EndEdit();




        }

        /// <summary>
        /// Starts from pcs and rewrites length_total, area, volume, cai, net_weight and quantity.
        /// It then prices the three processing kinds: edging (Attrition), width loss (Drip) and
        /// slicing (Slip). A failure at any step keeps the fields already written and silently
        /// skips the rest.
        /// </summary>
        private void Compute(DataRow dwe)
        {
            try
            {
                #region
                string lengthUom = dwe["length_uom"].ToString();   //根据单位重新计算长度
                //根据单位重新计算长度
                if (dwe["length"].ToString() == "" || dwe["width"].ToString() == "" || dwe["height"].ToString() == "")
                {
                    // With any size field empty, nothing is recomputed, including the processing
                    // metres.
                    return;
                }

                // Example: 2000 x 500 x 10 mm with pcs 4 gives length_total 8 m, area 4 m2, volume
                // 0.04 m3 and cai 0.04 * 36 = 1.44.
                decimal lengths = 0, width = 0, heigh = 0;
                if (dwe["length"].ToString().Contains("FL"))
                {
                    lengths = 1000;
                }
                else
                {
                    lengths = Convert.ToDecimal(CutSize(ChangeSize(dwe["length"].ToString(), lengthUom)));
                }
                if (dwe["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(ChangeSize(dwe["width"].ToString(), lengthUom)));
                }
                if (dwe["height"].ToString().Contains("FL"))
                {
                    heigh = 1000;
                }
                else
                {
                    heigh = Convert.ToDecimal(CutSize(ChangeSize(dwe["height"].ToString(), lengthUom)));
                }
                //订单明细长度总计=长度*明细表pcs字段
                dwe["length_total"] = lengths / 1000 * Convert.ToDecimal(dwe["pcs"]);
                //订单明细面积=长度*宽度*明细表pcs字段
                dwe["area"] = lengths * width / 1000000 * Convert.ToDecimal(dwe["pcs"]);
                //订单明细体积=长度*宽度*高度*明细表pcs字段
                dwe["volume"] = lengths * width * heigh / 1000000000 * Convert.ToDecimal(dwe["pcs"]);
                //订单明细才=明细表VOLUME字段*36
                dwe["cai"] = Convert.ToDecimal(dwe["volume"].ToString()) * 36;
                //订单明细待改理论重量 = [明细表DENSITY字段]*[明细表VOLUMN字段]
                if (dwe["density"].ToString() != "")
                {
                    // net_weight is written only when density is present, so a missing density
                    // does not abort the processing steps below.
                    dwe["net_weight"] = Convert.ToDecimal(dwe["volume"]) * Convert.ToDecimal(dwe["density"]);
                }

                //根据主要计费单位quantity主要计费单位，计算quantity数量，单位可选PC,M,M2,M3,T
                string MainUom = dwe["main_uom"].ToString();
                // The processing metres below take the piece count (pcs), whatever the main unit.
                // "CAI" leaves quantity unchanged, and "T" copies weight, which this method does
                // not recompute.
                if (MainUom == "PC")
                { dwe["quantity"] = dwe["pcs"]; }
                else if (MainUom == "M")
                { dwe["quantity"] = dwe["length_total"]; }
                else if (MainUom == "M2")
                { dwe["quantity"] = dwe["area"]; }
                else if (MainUom == "M3")
                { dwe["quantity"] = dwe["volume"]; }
                else if (MainUom == "CAI" || MainUom == "才")
                { }
                else if (MainUom == "T")
                { dwe["quantity"] = dwe["weight"]; }

                //--------------磨边mi、宽度损失mi、切片mi------------//
                //磨边
                dwe["Attritioncmd"] = CheckMi(dwe["Attritioncmd"].ToString().ToUpper());
                // The command is written back in the form CheckMi returns. When that is empty,
                // Attritionmi is not cleared, so the sum below can still use the metres from an
                // earlier command.
                if (dwe["Attritioncmd"].ToString() != "")
                {
                    // CheckGd returns "" when the formula cannot be evaluated. That leaves
                    // Attritionmi empty, and the sum step is then skipped.
                    dwe["Attritionmi"] = CheckGd(dwe["Attritioncmd"].ToString(), dwe["length"].ToString(), dwe["width"].ToString(), dwe["height"].ToString(), dwe["length_uom"].ToString(), dwe["pcs"].ToString());
                }
                //求sum
                //订单明细Attrition金额=明细表Attritionmi字段*Attrition单价
                if (dwe["Attritionmi"].ToString() != "" && dwe["Attrition"].ToString() != "")
                {
                    // The sum is written only when both the metres and the unit price are present.
                    // Otherwise Attritionsum keeps its previous value, which ComputeRowAmount
                    // later reads.
                    dwe["Attritionsum"] = Convert.ToDecimal(dwe["Attritionmi"]) * Convert.ToDecimal(dwe["Attrition"]);
                }

                //宽度损失
                dwe["Dripcmd"] = CheckMi(dwe["Dripcmd"].ToString().ToUpper());
                // The width-loss command follows the same rules as edging: the normalised text is
                // written back, and an empty command keeps the old Dripmi.
                if (dwe["Dripcmd"].ToString() != "")
                {
                    dwe["Dripmi"] = CheckGd(dwe["Dripcmd"].ToString(), dwe["length"].ToString(), dwe["width"].ToString(), dwe["height"].ToString(), dwe["length_uom"].ToString(), dwe["pcs"].ToString());
                }
                //求sum
                //订单明细Drip金额=明细表Dripmi字段*Drip单价
                if (dwe["Dripmi"].ToString() != "" && dwe["Drip"].ToString() != "")
                {
                    dwe["Dripsum"] = Convert.ToDecimal(dwe["Dripmi"]) * Convert.ToDecimal(dwe["Drip"]);
                }

                //切片
                dwe["Slipcmd"] = CheckMi(dwe["Slipcmd"].ToString().ToUpper());
                // The slicing command follows the same rules, and its metres and sum feed the
                // charge total in ComputeRowAmount.
                if (dwe["Slipcmd"].ToString() != "")
                {
                    dwe["Slipmi"] = CheckGd(dwe["Slipcmd"].ToString(), dwe["length"].ToString(), dwe["width"].ToString(), dwe["height"].ToString(), dwe["length_uom"].ToString(), dwe["pcs"].ToString());
                }
                //求sum
                //订单明细Slip金额=明细表Slipmi字段*Slip单价
                if (dwe["Slipmi"].ToString() != "" && dwe["Slip"].ToString() != "")
                {
                    dwe["Slipsum"] = Convert.ToDecimal(dwe["Slipmi"]) * Convert.ToDecimal(dwe["Slip"]);
                }
                // Reached only when every step above succeeded. After a failure, the values
                // already assigned stay on the row without this EndEdit.
                dwe.EndEdit();
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Works back from area (in m2) to the piece count and rebuilds length_total, volume and
        /// weight. The empty-size guard and silent catch work as in LengthTotal.
        /// </summary>
        private void Area(DataRow dwe)
        {
            //根据面积计算PCS,长，体积，重量
            try
            {
                #region
                //根据单位重新计算长度
                string lengthUom = dwe["length_uom"].ToString();

                if (dwe["length"].ToString() == "" || dwe["width"].ToString() == "" || dwe["height"].ToString() == "")
                {
                    return;
                }

                decimal lengths = 0, width = 0, heigh = 0;
                if (dwe["length"].ToString().Contains("FL"))
                {
                    lengths = 1000;
                }
                else
                {
                    lengths = Convert.ToDecimal(CutSize(ChangeSize(dwe["length"].ToString(), lengthUom)));
                }
                if (dwe["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(ChangeSize(dwe["width"].ToString(), lengthUom)));
                }
                if (dwe["height"].ToString().Contains("FL"))
                {
                    heigh = 1000;
                }
                else
                {
                    heigh = Convert.ToDecimal(CutSize(ChangeSize(dwe["height"].ToString(), lengthUom)));
                }

                //订单明细PCS=明细表Area字段/长度/宽度,单位是个
                dwe["pcs"] = Convert.ToDecimal(dwe["area"]) / lengths / width * 1000000;
                //明细长度总计=明细表pcs字段*长度
                dwe["length_total"] = lengths / 1000 * Convert.ToDecimal(dwe["pcs"]);
                //订单明细体积=明细表pcs字段*长度*宽度*高度
                dwe["volume"] = lengths * width * heigh / 1000000000 * Convert.ToDecimal(dwe["pcs"]);
                //重量=体积*密度
                dwe["weight"] = Convert.ToDecimal(dwe["volume"]) * Convert.ToDecimal(dwe["density"]);

                dwe.EndEdit();
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Works back from volume (in m3) to the piece count and rebuilds length_total, area and
        /// weight. It has the same guard and silent catch as Area.
        /// </summary>
        private void Volume(DataRow dwe)
        {
            //根据体积计算PCS,长，面积，重量
            try
            {
                #region
                string lengthUom = dwe["length_uom"].ToString();
                //根据单位重新计算长度
                if (dwe["length"].ToString() == "" || dwe["width"].ToString() == "" || dwe["height"].ToString() == "")
                {
                    return;
                }

                decimal lengths = 0, width = 0, heigh = 0;
                if (dwe["length"].ToString().Contains("FL"))
                {
                    lengths = 1000;
                }
                else
                {
                    lengths = Convert.ToDecimal(CutSize(ChangeSize(dwe["length"].ToString(), lengthUom)));
                }
                if (dwe["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(ChangeSize(dwe["width"].ToString(), lengthUom)));
                }
                if (dwe["height"].ToString().Contains("FL"))
                {
                    heigh = 1000;
                }
                else
                {
                    heigh = Convert.ToDecimal(CutSize(ChangeSize(dwe["height"].ToString(), lengthUom)));
                }

                //订单明细数量=明细表体积字段/长度/宽度/高度
                dwe["pcs"] = Convert.ToDecimal(dwe["volume"]) / lengths / width / heigh * 1000000000;
                //结算长度=明细表数量*长度
                dwe["length_total"] = lengths / 1000 * Convert.ToDecimal(dwe["pcs"]);
                //订单明细面积=明细表pcs字段*长度*宽度
                dwe["area"] = lengths * width / 1000000 * Convert.ToDecimal(dwe["pcs"]);
                //重量=体积*密度
                dwe["weight"] = Convert.ToDecimal(dwe["volume"]) * Convert.ToDecimal(dwe["density"]);

                dwe.EndEdit();
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// 取尺寸数值（范围取大值）
        /// </summary>
        /// <param name="Size"></param>
        /// <returns></returns>
        private String CutSize(String Size)
        {
            // Reduces a size string to one number. The text before "up" is returned as written,
            // and a range gives its larger end. The check needs "up" after at least one character,
            // so a bare "up" falls through to the number parse and throws. Nothing is caught here;
            // callers handle failures.
            if (Size.ToLower().IndexOf("up") > 0)
            {
                return Size.ToLower().Substring(0, Size.ToLower().IndexOf("up"));
            }
            else
            {
                // A leading "-" (index 0) is not treated as a range, so "-5" is parsed as a
                // negative number.
                if (Size.IndexOf("-") > 0)
                {
                    char[] sep;
                    String[] s;

                    char[] sep1 = "-".ToCharArray();
                    sep = sep1;

                    s = Size.Split(sep);

                    //取大值
                    if (Convert.ToDecimal(s[0]) > Convert.ToDecimal(s[s.Length - 1]))
                    {
                        return s[0].ToString();
                    }
                    else
                    {
                        return s[s.Length-1].ToString();
                    }
                }
                else
                {
                    // Parsing and reformatting normalises the text, so "100.0" becomes "100".
                    // Empty or non-numeric input, including "FL", throws FormatException.
                    return Convert.ToString(Convert.ToDouble(Size));
                }
            }
        }

        /// <summary>
        /// 尺寸转换
        /// </summary>
        /// <param name="Size"></param>
        /// <returns></returns>
        private String ChangeSize(String Size, String oum)
        {
            // Converts a size in the unit oum to millimetres and keeps its "up", range or "FL"
            // form for CutSize. INCH is multiplied by 25.4, FOOT by 304.8, M by 1000 and CM by 10,
            // and other units are kept as they are. A parse failure shows the format hint and
            // returns "", which CutSize then cannot parse, so the caller's catch also runs.
            if (Size == "")
            {
                return "";
            }
            // This test ignores case, so any text containing "fl" collapses to "FL", and the
            // caller must handle it before CutSize.
            if (Size.ToLower().Contains("fl"))
            {
                return "FL";
            }
            // Example: "40up" in INCH returns "1016up".
            if (Size.ToLower().IndexOf("up") > 0)
            {
                try
                {
                    if (oum == "MM")
                    {
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up";
                    }
                    else if (oum == "INCH")
                    {
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 25.4) + "up";
                    }
                    else if (oum == "M")
                    {
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 1000) + "up";
                    }
                    else if (oum == "CM")
                    {
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 10) + "up";
                    }
                    else if (oum == "FOOT")
                    {
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 304.8) + "up";
                    }
                    else
                    {
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up";
                    }

                }
                catch
                {
                    CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200,自由长请输入FL)");
                    return "";
                }
            }
            else
            {
                try
                {
                    // Unlike CutSize, this treats a dash at index 0 as a range. "-5" splits into
                    // "" and "5", and the empty part fails to parse.
                    if (Size.IndexOf("-") >= 0)
                    {
                        char[] sep;
                        String[] s;
                        String re_s = "";


                        char[] sep1 = "-".ToCharArray();
                        sep = sep1;
                        s = Size.Split(sep);

                        // Each part is converted separately: "10-20" in CM becomes "100-200-"
                        // before the trailing dash is cut.
                        for (int i = 0; i < s.Length; i++)
                        {
                            // MM and any other unit keep the number of that part as it is.
                            if (oum == "INCH")
                            {
                                re_s += Convert.ToString(Convert.ToDouble(s[i]) * 25.4) + "-";
                            }
                            else if (oum == "M")
                            {
                                re_s += Convert.ToString(Convert.ToDouble(s[i]) * 1000) + "-";
                            }
                            else if (oum == "CM")
                            {
                                re_s += Convert.ToString(Convert.ToDouble(s[i]) * 10) + "-";
                            }
                            else if (oum == "FOOT")
                            {
                                re_s += Convert.ToString(Convert.ToDouble(s[i]) * 304.8) + "-";
                            }
                            else
                            {
                                re_s += Convert.ToString(Convert.ToDouble(s[i])) + "-";
                            }
                        }

                        // Removes the dash appended after the last part.
                        return re_s.Substring(0, re_s.LastIndexOf("-"));
                    }
                    else
                    {
                        if (oum == "INCH")
                        {
                            return Convert.ToString(Convert.ToDouble(Size) * 25.4);
                        }
                        else if (oum == "M")
                        {
                            return Convert.ToString(Convert.ToDouble(Size) * 1000);
                        }
                        else if (oum == "CM")
                        {
                            return Convert.ToString(Convert.ToDouble(Size) * 10);
                        }
                        else if (oum == "FOOT")
                        {
                            return Convert.ToString(Convert.ToDouble(Size) * 304.8);
                        }
                        else
                        {
                            // For MM or an unknown unit, a single number is returned without
                            // parsing. A bad value is then caught only later, in CutSize.
                            return Size;
                        }
                    }
                }
                catch
                {
                    // Reached when any part is not a number, for example "10-abc" or a full-width
                    // digit typed with an input method.
                    CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
                    return "";
                }
            }
        }

        /// <summary>
        /// Starts from pcs, like Compute, but rewrites only length_total, area, volume and weight.
        /// It leaves quantity, cai, net_weight and the processing fields alone. An empty density
        /// throws after volume is written, and the catch swallows it.
        /// </summary>
        private void Quantity(DataRow dwe)
        {
            #region
            try
            {
                string lengthUom = dwe["length_uom"].ToString();

                //根据单位重新计算长度
                if (dwe["length"].ToString() == "" || dwe["width"].ToString() == "" || dwe["height"].ToString() == "")
                {
                    return;
                }

                decimal lengths = 0, width = 0, heigh = 0;
                if (dwe["length"].ToString().Contains("FL"))
                {
                    lengths = 1000;
                }
                else
                {
                    lengths = Convert.ToDecimal(CutSize(ChangeSize(dwe["length"].ToString(), lengthUom)));
                }
                if (dwe["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(ChangeSize(dwe["width"].ToString(), lengthUom)));
                }
                if (dwe["height"].ToString().Contains("FL"))
                {
                    heigh = 1000;
                }
                else
                {
                    heigh = Convert.ToDecimal(CutSize(ChangeSize(dwe["height"].ToString(), lengthUom)));
                }

                //订单明细长度总计=长度*明细表pcs字段
                dwe["length_total"] = lengths / 1000 * Convert.ToDecimal(dwe["pcs"]);
                //订单明细面积=长度*宽度*明细表pcs字段
                dwe["area"] = lengths * width / 1000000 * Convert.ToDecimal(dwe["pcs"]);
                //订单明细体积=长度*宽度*高度*明细表pcs字段
                dwe["volume"] = lengths * width * heigh / 1000000000 * Convert.ToDecimal(dwe["pcs"]);
                //订单明细待改理论重量 = [明细表DENSITY字段]*[明细表VOLUMN字段]
                dwe["weight"] = Convert.ToDecimal(dwe["volume"]) * Convert.ToDecimal(dwe["density"]);
                dwe.EndEdit();
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Rebuilds length_total from length and pcs for rows of sm_doc_sku only. It returns false
        /// when the row is null, belongs to another table, or any value fails to convert, so the
        /// chain does not go on.
        /// </summary>
        private Boolean CalLengthTotal(DataRow drw)
        {
            if (drw == null) { return false; }

            if (drw.Table.TableName != "sm_doc_sku") { return false; }

            try
            {
                // No ChangeSize call here: the length stays in length_uom, and the unit rate below
                // does the conversion. "FL" or an empty length throws, and the method returns
                // false.
                decimal dlength = Convert.ToDecimal(CutSize(drw["length"].ToString()));

                // The unit rate for the pair (length_uom, length_total_uom) scales length x pcs
                // into the unit of the total.
                drw["length_total"] = dlength * Convert.ToDecimal(drw["pcs"]) * CUnitUtil.GetUnitRate(drw["length_uom"].ToString(), drw["length_total_uom"].ToString());
                drw.EndEdit();
            }
            catch
            { return false; }

            return true;
        }

        /// <summary>
        /// Area is width (brought to M) times length_total (brought to M), giving M2, then
        /// converted to area_uom. It needs length_total to be current, so it runs after
        /// CalLengthTotal or a user edit of length_total.
        /// </summary>
        private Boolean CalArea(DataRow drw)
        {

            if (drw == null) { return false; }

            if (drw.Table.TableName != "sm_doc_sku") { return false; }

            try
            {

                //避免换算过程中的溢出问题：length_uom -> M -> M2
                decimal dWidth = Convert.ToDecimal(CutSize(drw["width"].ToString())) * CUnitUtil.GetUnitRate(drw["length_uom"].ToString(), "M");
                //计算为以M2单位表示的面积
                drw["area"] = dWidth * Convert.ToDecimal(drw["length_total"]) * CUnitUtil.GetUnitRate(drw["length_total_uom"].ToString(), "M")
                               * CUnitUtil.GetUnitRate("M2", drw["area_uom"].ToString());
                drw.EndEdit();
            }
            catch
            { return false; }

            return true;
        }

        /// <summary>
        /// Volume is height (brought to M) times area (brought to M2), then converted to
        /// volume_uom. It returns false on any conversion failure.
        /// </summary>
        private Boolean CalVolumn(DataRow drw)
        {
            if (drw == null) { return false; }
            if (drw.Table.TableName != "sm_doc_sku") { return false; }
            try
            {

                decimal dheight = Convert.ToDecimal(CutSize(drw["height"].ToString())) * CUnitUtil.GetUnitRate(drw["length_uom"].ToString(), "M");
                drw["volume"] = dheight * Convert.ToDecimal(drw["area"])
                                * CUnitUtil.GetUnitRate(drw["area_uom"].ToString(), "M2") * CUnitUtil.GetUnitRate("M3", drw["volume_uom"].ToString());
                drw.EndEdit();
            }
            catch
            { return false; }

            return true;
        }

        /// <summary>
        /// Weight is density times volume, with no unit rate applied, so it is in whatever unit the
        /// product of density and volume_uom gives. An empty density throws, and the method returns
        /// false.
        /// </summary>
        private Boolean CalWeight(DataRow drw)
        {
            if (drw == null) { return false; }

            if (drw.Table.TableName != "sm_doc_sku") { return false; }

            try
            {
                decimal dDensity = Convert.ToDecimal(drw["density"]);
                drw["weight"] = dDensity * Convert.ToDecimal(drw["volume"]);
                drw.EndEdit();
            }
            catch
            { return false; }

            return true;
        }

        /// <summary>
        /// Entry point of the cascade: length_total leads to area, then volume, then weight. Each
        /// step runs only if the previous Cal* call returned true, so one failed conversion leaves
        /// the later fields untouched.
        /// </summary>
        private void AfterLengthTotalChanged(DataRow drw)
        {
            if (drw == null) { return; }

            if (drw.Table.TableName != "sm_doc_sku") { return; }

            if (CalArea(drw)) { AfterAreaChanged(drw); }
        }

        /// <summary>
        /// Starts the cascade one step later, for when area itself was edited.
        /// </summary>
        private void AfterAreaChanged(DataRow drw)
        {
            if (drw == null) { return; }

            if (drw.Table.TableName != "sm_doc_sku") { return; }

            if (CalVolumn(drw)) { AfterVolumnChanged(drw); }
        }

        /// <summary>
        /// The end of the cascade: CalWeight's result is not checked because nothing follows it.
        /// </summary>
        private void AfterVolumnChanged(DataRow drw)
        {
            if (drw == null) { return; }

            if (drw.Table.TableName != "sm_doc_sku") { return; }
            CalWeight(drw);
        }

        /// <summary>
        /// 重新计算重量,体积
        /// </summary>
        private void CalWeightAndVolume()
        {
            // Sums net_weight, gross_weight and volume over the rows of grvSkuList and writes the
            // totals to the header's weight, gross_weight and size fields. If any row's unit
            // differs from the reference unit, it shows a message and returns without touching the
            // header. With no rows, the header gets zeros.
            decimal weight = 0;
            decimal volume = 0;
            decimal grossWeight = 0;
            string wUom = "", vUom = "";
            // RowCount and GetDataRow go through the grid view, so the loop follows the rows the
            // view currently exposes.
            for (int i = 0; i < grvSkuList.RowCount; i++)
            {
                // The reference unit is taken from the first row whose unit is non-empty. Rows
                // before that row are summed under the empty unit. A later row with an empty unit
                // then counts as a mismatch.
                if (wUom == "")
                {
                    wUom = grvSkuList.GetDataRow(i)["weight_uom"].ToString();
                }
                if (vUom == "")
                {
                    vUom = grvSkuList.GetDataRow(i)["volume_uom"].ToString();
                }
                if (wUom == grvSkuList.GetDataRow(i)["weight_uom"].ToString())
                {
                    // Empty weights are skipped rather than counted as zero. A non-numeric weight
                    // throws, because this method has no catch.
                    if (grvSkuList.GetDataRow(i)["net_weight"].ToString() != "")
                    {
                        weight = weight + Convert.ToDecimal(grvSkuList.GetDataRow(i)["net_weight"].ToString());
                    }
                    if (grvSkuList.GetDataRow(i)["gross_weight"].ToString() != "")
                    {
                        grossWeight = grossWeight + Convert.ToDecimal(grvSkuList.GetDataRow(i)["gross_weight"].ToString());
                    }

                }
                else
                {
                    // Returning here leaves the header totals from the previous call unchanged,
                    // even for the volume check that has not run yet for this row.
                    CMsgUtil.ShowMessage("重量单位不一致，不能合计!");
                    return;
                }
                if (vUom == grvSkuList.GetDataRow(i)["volume_uom"].ToString())
                {
                    if (grvSkuList.GetDataRow(i)["volume"].ToString() != "")
                    {
                        volume = volume + Convert.ToDecimal(grvSkuList.GetDataRow(i)["volume"].ToString());
                    }
                }
                else
                {
                    CMsgUtil.ShowMessage("体积单位不一致，不能合计!");
                    return;
                }
            }
            // The summed net_weight goes into the header's weight field, and the volume total goes
            // into its size field.
            drwCurrentDocHeader["size"] = volume;
            drwCurrentDocHeader["weight"] = weight;
            drwCurrentDocHeader["gross_weight"] = grossWeight;
            drwCurrentDocHeader.EndEdit();
        }
    }
}
