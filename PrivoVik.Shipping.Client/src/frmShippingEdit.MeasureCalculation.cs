/*
 * Derives the measurement fields of shipment rows from whichever one was entered, turns size
 * formula text into a metre figure, copies one cell across selected grid rows and fills the USD
 * and RMB invoice amounts from exchange rates. Volume, Quantity, LengthTotal and Area each start
 * from one known column (volume, pcs, length_total or area). When needed they compute pieces
 * first, then the rest with fixed factors of 1000, 1,000,000 and 1,000,000,000, so a length of
 * 2000 counts as 2 in length_total. CutSize does the size parsing for all of them and reduces a
 * size text to one number. For sm_ship_sku rows CUnitUtil unit rates are used instead:
 * CalLengthTotal writes length_total, and AfterLengthTotalChanged recomputes area, volume and
 * weight in that order, each step reading the column the previous one wrote and the chain stopping
 * at the first step that fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : frmBase
    {
        #region 运算
        /// <summary>
        /// 通过容积计算长度、面积、箱数、重量
        /// </summary>
        /// <param name="e"></param>
        private void Volume(DataRow e)
        {
            // Any exception, such as a non-numeric size or a zero dimension reaching decimal
            // division, ends the method silently; columns already assigned keep their new values
            // and EndEdit is skipped.
            try
            {
                string unit = e["length_uom"].ToString();
                // The emptiness guard and the FL tests read the length, width and height columns,
                // while the numbers are parsed from the lengths, widths and heights columns
                // through CutSize.
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                    return;
                decimal length;
                // A size containing FL counts as 1000 in the formulas below.
                if (e["length"].ToString().Contains("FL"))
                {
                    length = 1000;
                }
                else
                {
                    length = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                decimal width;
                if (e["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                decimal height;
                if (e["height"].ToString().Contains("FL"))
                {
                    height = 1000;
                }
                else
                {
                    height = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                // Pieces are volume divided by the three dimensions and scaled by 1,000,000,000:
                // volume 0.6 with 2000 × 300 × 100 gives 0.6 / 60,000,000 × 1,000,000,000 = 10;
                // the result is not rounded and can be fractional.
                e["pcs"] = Convert.ToDecimal(e["volume"]) / (length) / (width) / (height) * 1000000000;
                // With 10 pieces of length 2000, length_total is 2 × 10 = 20, and the area on the
                // next line is 2000 × 300 / 1,000,000 × 10 = 6.
                e["length_total"] = ((length) / 1000) * Convert.ToDecimal(e["pcs"]);
                e["area"] = ((length) * (width) / 1000000) * Convert.ToDecimal(e["pcs"]);
                // cai is 36 times the volume, here taken straight from the entered volume: 0.6
                // gives 21.6.
                e["cai"] = Convert.ToDecimal(e["volume"]) * 36;
                // A null density throws here, and the catch then leaves pcs, length_total, area
                // and cai already updated.
                e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                // EndEdit is reached only when every assignment above succeeded.
                e.EndEdit();
            }
            catch { }
        }

        /// <summary>
        /// 通过件数计算长度、面积、容积、重量
        /// </summary>
        /// <param name="e"></param>
        private void Quantity(DataRow e)
        {
            // Failures are handled as in Volume: an exception stops the method silently and keeps
            // the assignments made before it.
            try
            {
                string unit = e["length_uom"].ToString();
                // Height is not part of this guard, since pcs, length_total and area need only
                // length and width.
                if (e["length"].ToString() == "" || e["width"].ToString() == "")
                    return;
                decimal length;
                if (e["length"].ToString().Contains("FL"))
                {
                    length = 1000;
                }
                else
                {
                    length = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                decimal width;
                if (e["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                // length_total and area are written before height is read, so an empty or
                // unparsable heights value still leaves them updated while volume, cai and weight
                // keep their old values.
                e["length_total"] = ((length) / 1000) * Convert.ToDecimal(e["pcs"]);
                e["area"] = ((length) * (width) / 1000000) * Convert.ToDecimal(e["pcs"]);
                decimal height;
                if (e["height"].ToString().Contains("FL"))
                {
                    height = 1000;
                }
                else
                {
                    height = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                // Example: 2000 × 300 × 100 / 1,000,000,000 = 0.06 per piece, and 10 pieces give
                // volume 0.6 and cai 21.6.
                e["volume"] = ((length) * (width) * (height) / 1000000000) * Convert.ToDecimal(e["pcs"]);
                e["cai"] = ((length) * (width) * (height) / 1000000000) * Convert.ToDecimal(e["pcs"]) * 36;
                e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                e.EndEdit();
            }
            catch { }
        }

        /// <summary>
        /// Works backwards from length_total: pieces first, then area, volume, cai and weight, with
        /// the same FL and silent-failure handling as Quantity.
        /// </summary>
        private void LengthTotal(DataRow e)
        {
            try
            {
                string unit = e["length_uom"].ToString();
                if (e["length"].ToString() == "" || e["width"].ToString() == "")
                    return;
                decimal length;
                if (e["length"].ToString().Contains("FL"))
                {
                    length = 1000;
                }
                else
                {
                    length = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                decimal width;
                if (e["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                // Pieces are total length over one piece length, with the 1000 undoing the /1000
                // used elsewhere: length_total 20 with length 2000 gives 10, and length_total 5
                // gives 2.5, not rounded; a zero length throws and is swallowed.
                e["pcs"] = Convert.ToDecimal(e["length_total"]) / (length) * 1000;
                e["area"] = ((length) * (width) / 1000000) * Convert.ToDecimal(e["pcs"]);
                decimal height;
                if (e["height"].ToString().Contains("FL"))
                {
                    height = 1000;
                }
                else
                {
                    height = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                e["volume"] = ((length) * (width) * (height) / 1000000000) * Convert.ToDecimal(e["pcs"]);
                e["cai"] = ((length) * (width) * (height) / 1000000000) * Convert.ToDecimal(e["pcs"]) * 36;
                e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                e.EndEdit();
            }
            catch { }
        }
        /// <summary>
        /// 通过面积计算长度、容积、箱数、重量
        /// </summary>
        /// <param name="e"></param>
        private void Area(DataRow e)
        {
            try
            {
                string unit = e["length_uom"].ToString();
                if (e["length"].ToString() == "" || e["width"].ToString() == "")
                    return;
                decimal length;
                if (e["length"].ToString().Contains("FL"))
                {
                    length = 1000;
                }
                else
                {
                    length = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                decimal width;
                if (e["width"].ToString().Contains("FL"))
                {
                    width = 1000;
                }
                else
                {
                    width = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                // Pieces are area over the piece face: area 6 with 2000 × 300 gives 6 / 600,000 ×
                // 1,000,000 = 10, and length_total then becomes 20.
                e["pcs"] = Convert.ToDecimal(e["area"]) / (length) / (width) * 1000000;
                e["length_total"] = ((length) / 1000) * Convert.ToDecimal(e["pcs"]);
                decimal height;
                if (e["height"].ToString().Contains("FL"))
                {
                    height = 1000;
                }
                else
                {
                    height = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                e["volume"] = ((length) * (width) * (height) / 1000000000) * Convert.ToDecimal(e["pcs"]);
                e["cai"] = ((length) * (width) * (height) / 1000000000) * Convert.ToDecimal(e["pcs"]) * 36;
                e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                e.EndEdit();
            }
            catch { }
        }

        /// <summary>
        /// 判断规格
        /// </summary>
        /// <param name="gd"></param>
        /// <param name="length"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        private string CheckGd(string gd,string length, string width, string height,string sizeuom,string pc)
        {
            string reg;
            try
            {
                // Each dimension goes through ChangeSize with sizeuom and is then reduced by
                // CutSize to one number; FL again counts as 1000.
                decimal lengthM;
                if (length.Contains("FL"))
                {
                    lengthM = 1000;
                }
                else
                {
                    lengthM = Convert.ToDecimal(CutSize(ChangeSize(length, sizeuom)));
                }
                decimal widthM;
                if (width.Contains("FL"))
                {
                    widthM = 1000;
                }
                else
                {
                    widthM = Convert.ToDecimal(CutSize(ChangeSize(width, sizeuom)));
                }
                decimal heightM;
                if (height.Contains("FL"))
                {
                    heightM = 1000;
                }
                else
                {
                    heightM = Convert.ToDecimal(CutSize(ChangeSize(height, sizeuom)));
                }
                // A piece count of "0" or empty counts as 1, so the formula results are per single
                // piece; any other text must parse as a decimal or the catch takes over.
                decimal pcsCheck= 0;
                if (pc == "0"||pc=="")
                {
                    pcsCheck = 1;
                }
                else
                {
                    pcsCheck = Convert.ToDecimal(pc);
                }
                // Three forms are accepted: a code with an offset such as L2W1+20 or L1-20, a bare
                // code such as L1W1, or a plain number. A + anywhere takes precedence over a -.
                if ((gd.Contains("+")) || (gd.Contains("-")))
                {
                    if (gd.Contains("+"))
                    {
                        // Only the first two parts are used: gdRe[0] must be one of the codes in
                        // the switch and gdRe[1] is the offset; extra parts are ignored.
                        string[] gdRe = gd.Split('+');
                        //判断基准单位是否为公制、若不是须将小数点调整
                        if ((CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID]).ToString() == "T" && sizeuom != "MM")
                        {
                            // When the config value is "T" and the unit is not MM, the offset is
                            // multiplied by its unit's factor: 5 CM becomes 50 and 2 INCH becomes
                            // 50.8; units outside this list leave it as typed.
                            if (sizeuom == "CM") gdRe[1] = Convert.ToString(Convert.ToDecimal(gdRe[1]) * 10);
                            else if (sizeuom == "M") gdRe[1] = Convert.ToString(Convert.ToDecimal(gdRe[1]) * 1000);
                            else if (sizeuom == "INCH") gdRe[1] = Convert.ToString(Convert.ToDecimal(gdRe[1]) * Convert.ToDecimal(25.4));
                            else if (sizeuom == "FOOT") gdRe[1] = Convert.ToString(Convert.ToDecimal(gdRe[1]) * Convert.ToDecimal(304.8));
                        }
                        // Each code sums length (L) and width (W), each taken once or twice,
                        // divides by 1000 and adds the offset likewise: L2W2+50 with 2000, 300 and
                        // pc 3 gives ((4000 + 600) / 1000 + 0.05) × 3 = 13.95.
                        switch (gdRe[0].ToUpper())
                        {
                            case "L1":
                                reg = Convert.ToString((lengthM / 1000 + Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L2":
                                reg = Convert.ToString(((lengthM * 2) / 1000 + Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "W1":
                                reg = Convert.ToString((widthM / 1000 + Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "W2":
                                reg = Convert.ToString(((widthM * 2) / 1000 + Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L1W1":
                                reg = Convert.ToString((((lengthM + widthM)) / 1000 + Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L1W2":
                                reg = Convert.ToString(((lengthM + widthM * 2) / 1000 + Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L2W1":
                                reg = Convert.ToString(((lengthM * 2 + widthM) / 1000 + Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L2W2":
                                reg = Convert.ToString(((lengthM * 2 + widthM * 2) / 1000 + Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            // An unknown code yields an empty string, not the error message.
                            default:
                                reg = "";
                                break;
                        }
                    }
                    else
                    {
                        // Uses the same codes and offset scaling as the + branch, with the offset
                        // subtracted: L1-20 with length 2000 gives 1.98 per piece.
                        string[] gdRe = gd.Split('-');
                        //判断基准单位是否为公制、若不是须将小数点调整
                        if ((CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID]).ToString() == "T" && sizeuom != "MM")
                        {
                            if (sizeuom == "CM") gdRe[1] = Convert.ToString(Convert.ToDecimal(gdRe[1]) * 10);
                            else if (sizeuom == "M") gdRe[1] = Convert.ToString(Convert.ToDecimal(gdRe[1]) * 1000);
                            else if (sizeuom == "INCH") gdRe[1] = Convert.ToString(Convert.ToDecimal(gdRe[1]) * Convert.ToDecimal(25.4));
                            else if (sizeuom == "FOOT") gdRe[1] = Convert.ToString(Convert.ToDecimal(gdRe[1]) * Convert.ToDecimal(304.8));
                        }
                        switch (gdRe[0].ToUpper())
                        {
                            case "L1":
                                reg = Convert.ToString((lengthM / 1000 - Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L2":
                                reg = Convert.ToString(((lengthM * 2) / 1000 - Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "W1":
                                reg = Convert.ToString((widthM / 1000 - Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "W2":
                                reg = Convert.ToString(((widthM * 2) / 1000 - Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L1W1":
                                reg = Convert.ToString((((lengthM + widthM)) / 1000 - Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L1W2":
                                reg = Convert.ToString(((lengthM + widthM * 2) / 1000 - Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L2W1":
                                reg = Convert.ToString(((lengthM * 2 + widthM) / 1000 - Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            case "L2W2":
                                reg = Convert.ToString(((lengthM * 2 + widthM * 2) / 1000 - Convert.ToDecimal(gdRe[1]) / 1000) * pcsCheck);
                                break;
                            default:
                                reg = "";
                                break;
                        }
                    }
                }
                else if((gd.Contains("L"))||(gd.Contains("W")))
                {
                    // Bare codes use the same sums without an offset: L1W1 with 2000 and 300 gives
                    // 2.3 per piece.
                    switch (gd.ToUpper())
                    {
                        case "L1":
                            reg = Convert.ToString(lengthM / 1000 * pcsCheck);
                            break;
                        case "L2":
                            reg = Convert.ToString(lengthM * 2 / 1000 * pcsCheck);
                            break;
                        case "W1":
                            reg = Convert.ToString(widthM / 1000 * pcsCheck);
                            break;
                        case "W2":
                            reg = Convert.ToString(widthM * 2 / 1000 * pcsCheck);
                            break;
                        case "L1W1":
                            reg = Convert.ToString((lengthM + widthM) / 1000 * pcsCheck);
                            break;
                        case "L1W2":
                            reg = Convert.ToString((lengthM + widthM * 2) / 1000 * pcsCheck);
                            break;
                        case "L2W1":
                            reg = Convert.ToString((lengthM * 2 + widthM) / 1000 * pcsCheck);
                            break;
                        case "L2W2":
                            reg = Convert.ToString((lengthM * 2 + widthM * 2) / 1000 * pcsCheck);
                            break;
                        default:
                            reg = "";
                            break;
                    }
                }
                else
                {
                    //判断基准单位是否为公制、若不是须将小数点调整
                    if ((CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID]).ToString() == "F")
                    {
                        // A plain number gets no piece multiplier. With the config value "F" it is
                        // divided by 1000 whatever sizeuom is; otherwise it is converted by unit,
                        // so 12 INCH gives 0.3048 and 250 CM gives 2.5.
                        reg = Convert.ToString(Convert.ToDecimal(gd) / 1000);
                    }
                    else
                    {
                        //判断基准单位是否为公制、若不是须将小数点调整
                        if (sizeuom =="MM" )
                        {
                            reg = Convert.ToString(Convert.ToDecimal(gd) / 1000);
                        }
                        else if (sizeuom =="CM")
                        {
                            reg = Convert.ToString(Convert.ToDecimal(gd) / 100);
                        }
                        else if (sizeuom =="M")
                        {
                            reg = Convert.ToString(Convert.ToDecimal(gd));
                        }
                        else if (sizeuom == "INCH")
                        {
                            reg = Convert.ToString(Convert.ToDecimal(gd) * Convert.ToDecimal(25.4) / 1000);
                        }
                        else if (sizeuom == "FOOT")
                        {
                            reg = Convert.ToString(Convert.ToDecimal(gd) * Convert.ToDecimal(304.8) / 1000);
                        }
                        else
                        {
                            // Any other unit returns the number text as typed, without conversion.
                            reg = Convert.ToString(gd);
                        }
                    }
                }
            }
            catch
            {
                // Any parse failure above, including a non-numeric offset or piece count, shows
                // this format message and returns an empty string.
                CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
                reg = "";
            }
            return reg;
        }

        /// <summary>
        /// Reduces a size text to a single number, returned as text.
        /// </summary>
        private string CutSize(string Size)
        {
            // A suffix "up" that follows at least one character is cut off case-insensitively:
            // "100UP" gives "100"; the result is lowercased and not parsed here.
            if (Size.ToLower().IndexOf("up") > 0)
            {
                return Size.ToLower().Substring(0, Size.ToLower().IndexOf("up"));
            }
            else if (Size.IndexOf("-") > 0)
            {
                // A range keeps its larger end: "100-200" gives "200" and "300-200" gives "300";
                // with several dashes only the first and last parts are compared. A leading dash,
                // as in "-5", is not treated as a range and falls through to the plain case.
                char[] spr = { '-' };
                string[] sizeS = Size.Split(spr);
                if (Convert.ToDecimal(sizeS[0]) > Convert.ToDecimal(sizeS[sizeS.Length - 1]))
                    return sizeS[0].ToString();
                else
                    return sizeS[sizeS.Length - 1].ToString();
            }
            else
            {
                // A plain size is round-tripped through double, so "2000.50" becomes "2000.5";
                // empty text or FL throws FormatException to the caller.
                return Convert.ToString(Convert.ToDouble(Size));
            }
        }
        //长宽高的单位
        private string SizeUnit(DataRow dr, string falg)
        {
            // For document_type A, length and width share length_width_uom and height uses
            // height_uom, while any other flag gives an empty string; other document types use
            // length_uom for every flag. The type is read from drwCurrentShip, not from dr.
            string result = "";
            if (drwCurrentShip["document_type"].ToString() == "A")
            {
                switch (falg.ToUpper())
                {
                    case "L": case "W":
                        result = dr["length_width_uom"].ToString();
                        break;
                    case "H":
                        result = dr["height_uom"].ToString();
                        break;
                }
            }
            else
            {
                result = dr["length_uom"].ToString();
            }
            return result;
        }
        #region 长宽高等的

        /// <summary>
        /// 计算长度总计
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        private bool CalLengthTotal(DataRow drw) {
            // Only rows of the sm_ship_sku table are handled; a false return also stops the After
            // chain from going further.
            if (drw == null || drw.Table.TableName != "sm_ship_sku") {
                return false;
            }
            // Any exception, for example an FL or empty length or a null pcs, returns false.
            try {
                decimal length = Convert.ToDecimal(CutSize(drw["length"].ToString()));
                // Length is in its size unit (SizeUnit). The product is converted into length_total_uom.
                drw["length_total"] = length * Convert.ToDecimal(drw["pcs"]) * CUnitUtil.GetUnitRate(SizeUnit(drw, "L"), drw["length_total_uom"].ToString());
                drw.EndEdit();
            } catch {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 计算总面积
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        private bool CalArea(DataRow drw) {
            if (drw == null || drw.Table.TableName != "sm_ship_sku") {
                return false;
            }
            try {
                // Width is brought to metres with its own unit from SizeUnit, and length_total
                // likewise, so their product is in square metres before conversion to area_uom; it
                // reads the length_total that CalLengthTotal wrote.
                decimal width = Convert.ToDecimal(CutSize(drw["width"].ToString())) * CUnitUtil.GetUnitRate(SizeUnit(drw, "W"), "M"); ;
                drw["area"] = width * Convert.ToDecimal(drw["length_total"]) * CUnitUtil.GetUnitRate(drw["length_total_uom"].ToString(), "M") * CUnitUtil.GetUnitRate("M2", drw["area_uom"].ToString());
                drw.EndEdit();
            } catch {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 计算容积
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        private bool CalVolumn(DataRow drw) {
            if (drw == null || drw.Table.TableName != "sm_ship_sku") {
                return false;
            }
            try {
                // Height is scaled with its own size unit (SizeUnit). Area is brought
                // back to M2 so the product is in M3 before it is converted to volume_uom.
                decimal height = Convert.ToDecimal(CutSize(drw["height"].ToString()))* CUnitUtil.GetUnitRate(SizeUnit(drw, "H"), "M");
                // It reads the area written by CalArea, so a failed area step leaves volume based
                // on the old area unless this method is skipped.
                drw["volume"] = height * Convert.ToDecimal(drw["area"]) * CUnitUtil.GetUnitRate(drw["area_uom"].ToString(), "M2") * CUnitUtil.GetUnitRate("M3", drw["volume_uom"].ToString());
                drw.EndEdit();
            } catch {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 计算重量
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        private bool CalWeight(DataRow drw) {
            if (drw == null || drw.Table.TableName != "sm_ship_sku") {
                return false;
            }
            try {
                // No unit conversion is applied: weight is density times volume in whatever units
                // those columns hold; a null density or volume returns false.
                decimal density = Convert.ToDecimal(drw["density"]);
                drw["weight"] = density * Convert.ToDecimal(drw["volume"]);
                drw.EndEdit();
            } catch {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 长度总计变化后, 需要修改面积
        /// </summary>
        /// <param name="drw"></param>
        private void AfterLengthTotalChanged(DataRow drw) {
            if (drw == null || drw.Table.TableName != "sm_ship_sku") {
                return;
            }
            // Each After step runs the next calculation only when the current one returned true,
            // so a failure leaves every later column with its old value.
            if (CalArea(drw)) {
                AfterAreaChanged(drw);
            }
        }

        /// <summary>
        /// 面积变化后, 需要修改容积
        /// </summary>
        /// <param name="drw"></param>
        private void AfterAreaChanged(DataRow drw) {
            if (drw == null || drw.Table.TableName != "sm_ship_sku") {
                return;
            }
            // Each method checks the table itself, so any step of the chain can be entered
            // directly with any row.
            if (CalVolumn(drw)) {
                AfterVolumnChanged(drw);
            }
        }

        /// <summary>
        /// 容积变化后, 需要修改重量
        /// </summary>
        /// <param name="drw"></param>
        private void AfterVolumnChanged(DataRow drw) {
            // The CalWeight result is not checked, because weight is the last column in the chain.
            if (drw == null || drw.Table.TableName != "sm_ship_sku") {
                return;
            }
            //事务要求，重量因为尺寸的变化而变化，但是这个计算不用公式计算系统，找不到公式的关联
            CalWeight(drw);
        }

        #endregion
       private void mnupratoExcel_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region 右键菜单

        private void mnuChangeHei_Click(object sender, EventArgs e)
        {
            // A negative handle, meaning no focused data row or a group row, stops the copy.
            if (grvBill.FocusedRowHandle < 0) return;
            // Copying is refused for a column whose AllowEdit is off, with a message that the
            // column does not allow batch change.
            if (!grvBill.FocusedColumn.OptionsColumn.AllowEdit)
            {
                CMsgUtil.ShowMessage("该列不允许批量修改");
                return;
            }
            int[] rowIdxs = grvBill.GetSelectedRows();

            // Copies the focused column's value from the first handle in the selection array into
            // every selected row, walking backwards so rowIdxs[0] is written last, onto itself;
            // values go straight into each DataRow.
            for (int rowIdx = rowIdxs.Length - 1; rowIdx >= 0; rowIdx--)
            {
                grvBill.GetDataRow(rowIdxs[rowIdx])[grvBill.FocusedColumn.FieldName]
                    = grvBill.GetDataRow(rowIdxs[0])[grvBill.FocusedColumn.FieldName];
            }
        }
        #endregion

        private void spnRateToUsd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the exact text "0" is excluded, so "0.00" still passes and yields a zero
                // amount.
                if (spnRateToUsd.Text.Trim() !=""&&spnRateToUsd.Text.Trim() != "0")
                {
                    // For USD the invoice amount is copied as is; for RMB it is multiplied by the
                    // rate, so 1000 at 0.14 gives 140. Other currencies leave the field unchanged.
                    if (lkpShippingCurrency.KeyValue.ToUpper() == "USD" && drwCurrentShip["invoice_amount"].ToString() != "")
                    {
                        spnAmountUsd.EditValue = Convert.ToDecimal(drwCurrentShip["invoice_amount"].ToString());
                    }
                    else if (lkpShippingCurrency.KeyValue.ToUpper() == "RMB" && drwCurrentShip["invoice_amount"].ToString() != "" && spnRateToUsd.Text.Trim().ToString() != "")
                    {
                        spnAmountUsd.EditValue = Convert.ToDecimal(drwCurrentShip["invoice_amount"].ToString()) * Convert.ToDecimal(spnRateToUsd.Text.Trim());
                    }
                }               
            }
            catch (Exception err)
            {
                // Any conversion failure, such as a non-numeric rate or amount or a null currency
                // key, is shown as an error.
                CMsgUtil.ShowError(err.Message);
            }
        }

        private void spnRateToRmb_TextChanged(object sender, EventArgs e)
        {
            // Mirrors spnRateToUsd_TextChanged with the roles swapped: USD amounts are multiplied
            // by this rate and RMB amounts are copied as is. There is no try/catch here, so a
            // non-numeric rate or amount throws out of the handler.
            if (spnRateToRmb.Text.Trim() != "" && spnRateToRmb.Text.Trim() != "0")
            {
                if (lkpShippingCurrency.KeyValue.ToUpper() == "USD" && drwCurrentShip["invoice_amount"].ToString() != "" && spnRateToRmb.Text.Trim().ToString() != "")
                {
                    spnAmountRmb.EditValue = Convert.ToDecimal(drwCurrentShip["invoice_amount"].ToString()) * Convert.ToDecimal(spnRateToRmb.Text.Trim());
                }
                else if (lkpShippingCurrency.KeyValue.ToUpper() == "RMB" && drwCurrentShip["invoice_amount"].ToString() != "")
                {
                    spnAmountRmb.EditValue = Convert.ToDecimal(drwCurrentShip["invoice_amount"].ToString());
                }
            }
        }
    }
}
