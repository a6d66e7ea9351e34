/*
 * Recomputes the dependent measures of a quotation line row (pieces, total length, area, square
 * feet, volume, cai, net weight) from whichever one was edited, and adds, copies, deletes or
 * re-selects lines in the qt_sku table of dsQuotation. Each measure method reads its piece
 * dimensions through CutSize, uses 1000 for a dimension whose text contains "FL", and scales each
 * by 1000, so area comes out in the row's M2 unit and volume in M3. Each then calls ComputeWeight
 * and EndEdit, and any exception ends the update silently. CheckGd turns a size formula or a plain
 * number into a metre figure times the piece count, and CheckMi only screens a formula's
 * characters. Top lines use project_type "P" and their own qt_sku_id as project_id; DeleteSku
 * finds sub-lines by project_type 'S' and that project_id, and CopySku gives copied sub-lines the
 * new parent's id.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Quotation.Common;
using PrivoVik.Product.Common;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : frmBase
    {
        #region SQFT
        /// <summary>
        /// Works forward from Square_feet. Example: Square_feet 100 with lengths 2000, widths 500
        /// and heights 50 gives area 9.290304, pc_quantity 9.290304, length_total 18.580608 and
        /// volume 0.05 × 9.290304 = 0.4645152.
        /// </summary>
        private void SQFT(DataRow e)
        {
            try
            {
                // Only length and width are checked for empty text; the row is left untouched when
                // either is blank.
                if (e["length"].ToString() == "" || e["width"].ToString() == "") { return; }
                decimal l1, l2;
                // The "FL" test is on the length text, but the figure itself is read from the
                // lengths column through CutSize; an FL dimension counts as 1000, which is 1 after
                // the /1000 scaling.
                if (e["length"].ToString().Contains("FL")) { l1 = 1000; } else { l1 = Convert.ToDecimal(this.CutSize(e["lengths"].ToString())); }
                if (e["width"].ToString().Contains("FL")) { l2 = 1000; } else { l2 = Convert.ToDecimal(this.CutSize(e["widths"].ToString())); }
                // 0.09290304 is the number of square metres in one square foot, so area is stored
                // in square metres.
                e["area"] = Convert.ToDecimal(e["Square_feet"]) * Convert.ToDecimal(0.09290304);
                // Pieces are the area divided by one piece's face, l1 × l2; the × 1000000 undoes
                // the millimetre-squared scale of that face.
                e["pc_quantity"] = Convert.ToDecimal(e["area"]) / l1 / l2 * 1000000;
                e["length_total"] = l1 / 1000 * Convert.ToDecimal(e["pc_quantity"]);
                decimal l3;
                if (e["height"].ToString().Contains("FL")) { l3 = 1000; } else { l3 = Convert.ToDecimal(this.CutSize(e["heights"].ToString())); }
                // Volume of one piece is l1 × l2 × l3 / 10^9; cai on the next line is the same
                // volume multiplied by 36.
                e["volume"] = l1 * l2 * l3 / 1000000000 * Convert.ToDecimal(e["pc_quantity"]);
                e["cai"] = l1 * l2 * l3 / 1000000000 * Convert.ToDecimal(e["pc_quantity"]) * 36;
                // Net weight is volume times the row's densitys value; ComputeWeight then runs on
                // the updated row before EndEdit commits it.
                e["netweight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                ComputeWeight(e);
                e.EndEdit();

            }
            catch { }

        }
        #endregion

        /// <summary>
        /// Returns mi unchanged when every character is L, W, a digit, '+', '-' or '.', otherwise
        /// shows the format hint and returns "". Lower-case letters are rejected. An empty string
        /// passes and returns ""; a null string throws inside the try and takes the error path,
        /// also returning "".
        /// </summary>
        private string CheckMi(string mi)
        {
            try
            {
                for (int i = 0; i < mi.Length; i++)
                {
                    if (Convert.ToChar(mi.Substring(i, 1)) != 'L' && Convert.ToChar(mi.Substring(i, 1)) != 'W' && Convert.ToChar(mi.Substring(i, 1)) != '0' && Convert.ToChar(mi.Substring(i, 1)) != '1' && Convert.ToChar(mi.Substring(i, 1)) != '2' && Convert.ToChar(mi.Substring(i, 1)) != '3' && Convert.ToChar(mi.Substring(i, 1)) != '4' && Convert.ToChar(mi.Substring(i, 1)) != '5' && Convert.ToChar(mi.Substring(i, 1)) != '6' && Convert.ToChar(mi.Substring(i, 1)) != '7' && Convert.ToChar(mi.Substring(i, 1)) != '8' && Convert.ToChar(mi.Substring(i, 1)) != '9' && Convert.ToChar(mi.Substring(i, 1)) != '+' && Convert.ToChar(mi.Substring(i, 1)) != '-' && Convert.ToChar(mi.Substring(i, 1)) != '.')
                    {
                        CMsgUtil.ShowError("格式L1或W1或L1W1等，例如您要取2长边1短边则输入L2W1,或L1+80,或L1W2-80");
                        return "";
                    }

                }
                return mi;
            }
            catch
            {
                CMsgUtil.ShowError("格式L1或W1或L1W1等，例如您要取2长边1短边则输入L2W1,或L1+80,或L1W2-80");
                return "";

            }
        }

        #region CheckGd检查工厂尺寸栏和尺寸栏的数据格式正确性
        /// <summary>
        /// Returns, as a string, a length in metres multiplied by pc, or "" after an unknown
        /// formula or any parse error. Each dimension is first converted with ChangeSize to the
        /// unit SizeUint reports for that axis, then parsed with CutSize, with "FL" counting as
        /// 1000.
        /// </summary>
        private string CheckGd(string gd, string length, string width, string height, DataRow dr, string pc)
        {
            try
            {
                string unit = SizeUint(dr, "L");
                decimal l1;
                if (length.Contains("FL")) { l1 = 1000; } else { l1 = Convert.ToDecimal(this.CutSize(this.ChangeSize(length, this.SizeUint(dr, "L")))); }
                decimal l2;
                if (width.Contains("FL")) { l2 = 1000; } else { l2 = Convert.ToDecimal(this.CutSize(this.ChangeSize(width, this.SizeUint(dr, "W")))); }
                decimal l3;
                if (height.Contains("FL")) { l3 = 1000; } else { l3 = Convert.ToDecimal(this.CutSize(this.ChangeSize(height, this.SizeUint(dr, "H")))); }
                decimal l4 = 0;
                // A piece count of "0" or "" counts as one piece; any other text must parse as a
                // decimal or the catch below runs.
                if (pc == "0" || pc == "") { l4 = 1; } else { l4 = Convert.ToDecimal(pc); }
                // A formula with an offset, such as "L2W1+80", is split on '+' first, so '-' is
                // only handled when no '+' is present.
                if (gd.Contains("+") || gd.Contains("-"))
                {
                    string[] Gds;
                    string mi;
                    if (gd.Contains("+"))
                    {
                        // Gds[0] is the edge formula and Gds[1] the offset. When
                        // qt.sizeoumcmdchiose is "T" and the unit is not MM, the offset is turned
                        // into millimetres from the unit SizeUint gives for the length axis: CM ×
                        // 10, M × 1000, INCH × 25.4, FOOT × 304.8.
                        Gds = gd.Split('+');
                        //若选择了CM或M且带有+或-则只能以MM处理
                        if (CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID].ToString() == "T" && unit != "MM")
                        {
                            if (unit == "CM")
                            {
                                Gds[1] = Convert.ToString(Convert.ToDecimal(Gds[1]) * 10);
                                
                            }
                            else if (unit == "M")
                            {
                                Gds[1] = Convert.ToString(Convert.ToDecimal(Gds[1]) * 1000);
                               
                            }
                            else if (unit == "INCH")
                            {
                                Gds[1] = Convert.ToString(Convert.ToDecimal(Gds[1]) * Convert.ToDecimal(25.4));

                            }
                            else if (unit == "FOOT")
                            {
                                Gds[1] = Convert.ToString(Convert.ToDecimal(Gds[1]) * Convert.ToDecimal(304.8));

                            }
                        }
                        mi = Gds[0].ToUpper();
                        // Example: "L2W1+80" with l1 2000, l2 500, pc "3" and unit MM gives ((4000
                        // + 500) / 1000 + 0.08) × 3 = 13.74.
                        switch (mi)
                        {
                            case ("L1"):
                                return Convert.ToString((l1 / 1000 + Convert.ToDecimal(Gds[1])/ 1000) * l4);
                            case ("L2"):
                                return Convert.ToString((l1 * 2 / 1000 + Convert.ToDecimal(Gds[1]) / 1000) * l4);
                             case ("W1"):
                                return Convert.ToString((l2 / 1000 + Convert.ToDecimal(Gds[1]) / 1000) * l4);
                             case ("W2"):
                                return Convert.ToString((l2 * 2 / 1000 + Convert.ToDecimal(Gds[1]) / 1000) * l4);
                             case ("L1W1"):
                                return Convert.ToString(((l1 + l2) / 1000 + Convert.ToDecimal(Gds[1]) / 1000) * l4);
                             case ("L1W2"):
                                return Convert.ToString(((l1 + l2 * 2) / 1000 + Convert.ToDecimal(Gds[1]) / 1000) * l4);
                             case ("L2W1"):
                                return Convert.ToString(((l1 * 2 + l2) / 1000 + Convert.ToDecimal(Gds[1]) / 1000) * l4);
                            case ("L2W2"):
                                return Convert.ToString(((l1 * 2 + l2 * 2) / 1000 + Convert.ToDecimal(Gds[1]) / 1000) * l4);
                            // A formula outside the eight L/W combinations returns "" without
                            // showing a message.
                            default:
                                return "";
                        }
                    }
                    // The '-' branch mirrors the '+' branch but subtracts the offset; a plain
                    // range such as "100-200" reaches here, matches no case and returns "".
                    Gds = gd.Split('-');
                    //若选择了CM或M且带有+或-则只能以MM处理
                    if (CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID].ToString() == "T" && unit != "MM")
                    {
                        if (unit == "CM")
                        {
                            Gds[1] = Convert.ToString(Convert.ToDecimal(Gds[1]) * 10);

                        }
                        else if (unit == "M")
                        {
                            Gds[1] = Convert.ToString(Convert.ToDecimal(Gds[1]) * 1000);

                        }
                        else if (unit == "INCH")
                        {
                            Gds[1] = Convert.ToString(Convert.ToDecimal(Gds[1]) * Convert.ToDecimal(25.4));

                        }
                        else if (unit == "FOOT")
                        {
                            Gds[1] = Convert.ToString(Convert.ToDecimal(Gds[1]) * Convert.ToDecimal(304.8));

                        }
                    }
                    // Example: "L1-80" with l1 2000, pc "" and unit MM gives (2 - 0.08) × 1 =
                    // 1.92.
                    mi = Gds[0].ToUpper();
                    switch (mi)
                    {
                        case ("L1"):
                            return Convert.ToString((l1 / 1000 - Convert.ToDecimal(Gds[1]) / 1000) * l4); ;
                        case ("L2"):
                            return Convert.ToString((l1 * 2 / 1000 - Convert.ToDecimal(Gds[1]) / 1000) * l4); ;
                        case ("W1"):
                            return Convert.ToString((l2 / 1000 - Convert.ToDecimal(Gds[1]) / 1000) * l4); ;
                        case ("W2"):
                            return Convert.ToString((l2 * 2 / 1000 - Convert.ToDecimal(Gds[1]) / 1000) * l4); ;
                        case ("L1W1"):
                            return Convert.ToString(((l1 + l2) / 1000 - Convert.ToDecimal(Gds[1]) / 1000) * l4); ;
                        case ("L1W2"):
                            return Convert.ToString(((l1 + (l2 * 2)) / 1000 - Convert.ToDecimal(Gds[1]) / 1000) * l4); ;
                        case ("L2W1"):
                            return Convert.ToString((((l1 * 2) + l2) / 1000 - Convert.ToDecimal(Gds[1]) / 1000) * l4); 
                        case ("L2W2"):
                            return Convert.ToString((((l1 * 2) + (l2 *2))/ 1000 - Convert.ToDecimal(Gds[1]) / 1000) * l4);
                        default:
                            return "";
                    }
                }
                // A bare formula without an offset; the Contains checks are case-sensitive while
                // the switch upper-cases the text.
                if (gd.Contains("L") || gd.Contains("W"))
                {
                    switch (gd.ToUpper())
                    {
                        case ("L1"):
                            return Convert.ToString((l1 / 1000) * l4); ;
                        case ("L2"):
                            return Convert.ToString((l1 * 2 / 1000) * l4); ;
                        case ("W1"):
                            return Convert.ToString((l2 / 1000) * l4); ;
                        case ("W2"):
                            return Convert.ToString((l2 * 2 / 1000) * l4); ;
                        case ("L1W1"):
                            return Convert.ToString((l1 + l2) / 1000 * l4); ;
                        case ("L1W2"):
                            return Convert.ToString(((l1 + (l2 * 2))) / 1000 * l4); ;
                        case ("L2W1"):
                            return Convert.ToString((((l1 * 2) + l2)) / 1000 * l4); ;
                        case ("L2W2"):
                            return Convert.ToString((((l1 * 2) + (l2 * 2))) / 1000 * l4);
                        default:
                            return "";
                    }
                }
                // A plain number: with qt.sizeoumcmdchiose "F" it is always read as millimetres
                // and divided by 1000.
                if (CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID].ToString() == "F")
                {
                     return Convert.ToString(Convert.ToDecimal(gd) / 1000);
                }
                else
                {
                    // Otherwise the row's length unit decides the scale to metres. Example: 250
                    // with unit CM gives 2.5, and 10 with unit INCH gives 0.254.
                    if (unit == "MM")
                    {
                         return Convert.ToString(Convert.ToDecimal(gd) / 1000);
                    }
                    if (unit == "CM")
                    {
                        return Convert.ToString(Convert.ToDecimal(gd) / 100);
                    }
                    if (unit == "M")
                    {
                        return Convert.ToString(Convert.ToDecimal(gd));
                    }
                    if (unit == "INCH")
                    {
                        return Convert.ToString(Convert.ToDecimal(gd) * Convert.ToDecimal(25.4) / 1000);
                    }
                    if (unit == "FOOT")
                    {
                        return Convert.ToString(Convert.ToDecimal(gd) * Convert.ToDecimal(304.8) / 1000);
                    }
                    
                }
                  // Reached only when the option is not "F" and the unit is none of the five
                  // above; the text is returned as entered.
                  return Convert.ToString(gd);
                
            }

            catch {
                // Any failure, such as a non-numeric offset or a plain size with letters in it,
                // shows this hint and returns "".
                CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
                return "";

            }

        }
        #endregion

        #region Cai材改变事件
        /// <summary>
        /// 商品材积改变事件
        /// </summary>
        /// <param name="e"></param>
        private void Cai(DataRow e)
        {
            // Works backward from cai: volume is cai / 36 and pieces are that volume over one
            // piece's l1 × l2 × l3 / 10^9. Example: cai 3.6 with 2000 × 500 × 50 gives volume 0.1,
            // pc_quantity 2, length_total 4, area 2 and Square_feet about 21.53.
            try
            {
                // Unlike the other measure methods, this one also needs a non-empty height before
                // it runs.
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "") { return; }
                decimal l1;
                if (e["length"].ToString().Contains("FL")) { l1 = 1000; } else { l1 = Convert.ToDecimal(this.CutSize(e["lengths"].ToString())); }
                decimal l2;
                if (e["width"].ToString().Contains("FL")) { l2 = 1000; } else { l2 = Convert.ToDecimal(this.CutSize(e["widths"].ToString())); }
                decimal l3;
                if (e["height"].ToString().Contains("FL")) { l3 = 1000; } else { l3 = Convert.ToDecimal(this.CutSize(e["heights"].ToString())); }
                // A zero dimension makes this division throw; the catch then leaves the row as it
                // was before this line.
                e["pc_quantity"] = Convert.ToDecimal(e["cai"]) / 36 / l1 / l2 / l3 * 1000000000;
                e["length_total"] = l1 / 1000 * Convert.ToDecimal(e["pc_quantity"]);
                e["area"] = l1 * l2 / 1000000 * Convert.ToDecimal(e["pc_quantity"]);
                e["volume"] = Convert.ToDecimal(e["cai"]) / 36;
                e["netweight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                // Square feet are derived last, from the area just computed, by dividing by square
                // metres per square foot.
                e["Square_feet"] = Convert.ToDecimal(e["area"]) / Convert.ToDecimal(0.09290304);
                ComputeWeight(e);
                e.EndEdit();
            }
            catch { }

        }

        #endregion

        #region Volume体积改变事件
        /// <summary>
        /// 商品体积改变事件
        /// </summary>
        /// <param name="e"></param>
        private void Volume(DataRow e)
        {
            // Same chain as Cai but driven by volume, with cai becoming volume × 36. Example:
            // volume 0.1 with 2000 × 500 × 50 gives 2 pieces, length_total 4 and area 2.
            try
            {
                if (e["length"].ToString() == "" || e["width"].ToString() == "") { return; }
                decimal l1;
                if (e["length"].ToString().Contains("FL")) { l1 = 1000; } else { l1 = Convert.ToDecimal(this.CutSize(e["lengths"].ToString())); }
                decimal l2;
                if (e["width"].ToString().Contains("FL")) { l2 = 1000; } else { l2 = Convert.ToDecimal(this.CutSize(e["widths"].ToString())); }
                decimal l3;
                if (e["height"].ToString().Contains("FL")) { l3 = 1000; } else { l3 = Convert.ToDecimal(this.CutSize(e["heights"].ToString())); }

                // Pieces are volume divided by one piece's volume; the × 10^9 matches the /10^9
                // used when volume is computed from dimensions.
                e["pc_quantity"] = Convert.ToDecimal(e["volume"]) / l1 / l2 / l3 * 1000000000;
                e["length_total"] = l1 / 1000 * Convert.ToDecimal(e["pc_quantity"]);
                e["area"] = l1 * l2 / 1000000 * Convert.ToDecimal(e["pc_quantity"]);
                e["cai"] = Convert.ToDecimal(e["volume"]) * 36;
                e["netweight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                e["Square_feet"] = Convert.ToDecimal(e["area"]) / Convert.ToDecimal(0.09290304);
                ComputeWeight(e);
                e.EndEdit();
            }
            catch { }

        }
        #endregion

        #region PcQuantity件数改变事件
        /// <summary>
        /// 商品件数改变事件
        /// </summary>
        /// <param name="e"></param>
        private void PcQuantity(DataRow e)
        {
            // Forward chain from an edited piece count. Example: 2 pieces of 2000 × 500 × 50 give
            // length_total 4, area 2, volume 0.1, cai 3.6 and netweight 0.1 × densitys.
            try
            {
                if (e["length"].ToString() == "" || e["width"].ToString() == "") { return; }
                decimal l1;
                if (e["length"].ToString().Contains("FL")) { l1 = 1000; } else { l1 = Convert.ToDecimal(this.CutSize(e["lengths"].ToString())); }
                decimal l2;
                if (e["width"].ToString().Contains("FL")) { l2 = 1000; } else { l2 = Convert.ToDecimal(this.CutSize(e["widths"].ToString())); }

                e["length_total"] = l1 / 1000 * Convert.ToDecimal(e["pc_quantity"]);
                e["area"] = l1 * l2 / 1000000 * Convert.ToDecimal(e["pc_quantity"]);
                e["Square_feet"] = Convert.ToDecimal(e["area"]) / Convert.ToDecimal(0.09290304);
                decimal l3;
                // Height is read only after length, area and square feet are written, so a bad
                // height still leaves those three updated.
                if (e["height"].ToString().Contains("FL")) { l3 = 1000; } else { l3 = Convert.ToDecimal(this.CutSize(e["heights"].ToString())); }
                e["volume"] = l1 * l2 * l3 / 1000000000 * Convert.ToDecimal(e["pc_quantity"]);
                e["cai"] = l1 * l2 * l3 / 1000000000 * Convert.ToDecimal(e["pc_quantity"]) * 36;
                e["netweight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                ComputeWeight(e);
                e.EndEdit();

            }
            catch { }

        }
        #endregion

        #region Netweight重量改变事件
        /// <summary>
        /// 商品重量改变事件
        /// </summary>
        /// <param name="e"></param>
        private void Netweight(DataRow e)
        {
            // Works backward from net weight: netweight / densitys is the volume, and every other
            // measure is that volume divided down by the dimensions. A zero density throws and the
            // catch leaves the row as it was.
            try
            {
                if (e["length"].ToString() == "" || e["width"].ToString() == "") { return; }
                decimal l1;
                if (e["length"].ToString().Contains("FL")) { l1 = 1000; } else { l1 = Convert.ToDecimal(this.CutSize(e["lengths"].ToString())); }
                decimal l2;
                if (e["width"].ToString().Contains("FL")) { l2 = 1000; } else { l2 = Convert.ToDecimal(this.CutSize(e["widths"].ToString())); }
                decimal l3;
                if (e["height"].ToString().Contains("FL")) { l3 = 1000; } else { l3 = Convert.ToDecimal(this.CutSize(e["heights"].ToString())); }
                e["pc_quantity"] = Convert.ToDecimal(e["netweight"]) / Convert.ToDecimal(e["densitys"]) / l1 / l2 / l3 * 1000000000;
                // volume / (l2 × l3) × 10^6 equals l1 / 1000 × pieces, the same total length the
                // other methods compute.
                e["length_total"] = Convert.ToDecimal(e["netweight"]) / Convert.ToDecimal(e["densitys"]) / l2 /l3 * 1000000;
                // volume / l3 × 1000 equals l1 × l2 / 10^6 × pieces, so area agrees with the other
                // methods.
                e["area"] = Convert.ToDecimal(e["netweight"]) / Convert.ToDecimal(e["densitys"]) / l3 * 1000;
                e["volume"] = Convert.ToDecimal(e["netweight"]) / Convert.ToDecimal(e["densitys"]);
                e["cai"] = Convert.ToDecimal(e["netweight"]) / Convert.ToDecimal(e["densitys"]) * 36;
                ComputeWeight(e);
                e.EndEdit();
            }
            catch { }

        }
        #endregion

       #region 快捷键

        private void AddSkuBySelect()
        {
            // Nothing is added while IsEmpty is set.
            if (IsEmpty)
            {
                return;
            }
            // Each picked product becomes a new top-level line ("P") with its own line id, which
            // is also its project id.
            if (((PrivoVik.Product.Client.FrmSkuSelect)(PrivoVik.Product.Client.FrmSkuSelect.Instance)).ShowMultiSelectDialog() == DialogResult.OK)
            {
                // A dialog closed with OK but no rows picked adds nothing.
                if (PrivoVik.Product.Client.FrmSkuSelect.Instance.SkuRows == null || PrivoVik.Product.Client.FrmSkuSelect.Instance.SkuRows.Count < 1) return;
                DataRow drwSku;
                foreach (DataRow drw in PrivoVik.Product.Client.FrmSkuSelect.Instance.SkuRows)
                {
                    // The product row's sku_name and sku_model fill the _cn columns, its spec
                    // fills both sku_spec and sku_spec_cn, and its main_uom fills both main_uom
                    // and more_uom.
                    drwSku = ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].NewRow();
                    drwSku["qt_sku_id"] = CUtil.NewId();
                    drwSku["qt_id"] = drwCurrentQuotation["qt_id"];
                    drwSku["materials"] = drw["materials"];
                    drwSku["sku_name_en"] = drw["sku_name_en"];
                    drwSku["sku_name_cn"] = drw["sku_name"];
                    drwSku["sku_model_cn"] = drw["sku_model"];
                    drwSku["sku_spec"] = drwSku["sku_spec_cn"] = drw["sku_spec"];
                    drwSku["more_uom"] = drwSku["main_uom"] = drw["main_uom"];
                    drwSku["project_type"] = "P";
                    drwSku["project_id"] = drwSku["qt_sku_id"];
                    // Price is set only when IsPriceCanViewInSku is on and the quotation currency
                    // equals the product's foreign_fob_currcd; otherwise it stays empty.
                    if (IsPriceCanViewInSku && drwCurrentQuotation["currency"].Equals(drw["foreign_fob_currcd"]))
                    {
                        drwSku["price"] = drw["foreign_fob"];
                    }
                    drwSku.EndEdit();
                    ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].Rows.Add(drwSku);
                    
                }
                
            }
        }
        

        /// <summary>
        /// 增加商品
        /// </summary>
        private void AddSku()
        {
            // Adds a blank manual line: qt_sku_id and project_id share one new id, while sku_id
            // gets a second, separate new id.
            if (IsEmpty)
            {
                return;
            }
            
            DataRow drwSku = ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].NewRow();
            drwSku["qt_sku_id"] = drwSku["project_id"] = CUtil.NewId();
            drwSku["qt_id"] = drwCurrentQuotation["qt_id"];
            drwSku["sku_id"] = CUtil.NewId();
            drwSku["project_type"] = "P";
            // Default units: SET for the line, M for total length, PC for pieces, M2 for area, T
            // for weight and M3 for volume, priced in RMB with quantity 1.
            drwSku["more_uom"] = drwSku["main_uom"] = "SET";
            drwSku["set_uom"] ="SET" ;
            drwSku["length_total_uom"] = "M";
            drwSku["pc_uom"] = "PC";
            drwSku["area_uom"] = "M2";
            drwSku["weight_uom"] = "T";
            drwSku["volume_uom"] = "M3";
            drwSku["piece_uom"] = "PC";
            drwSku["in_currency"] = "RMB";
            drwSku["quantity"] =1;
            // Density comes from the office's qt.Density setting as text, which the measure
            // methods later parse as a decimal.
            drwSku["densitys"] = CFunctionConfigUtil.CurrentConfig["qt.Density", CApp.CurrentSession.OfficeID].ToString();
            if (SkuView2.RowCount == 0)
            {
               drwSku["sku_index"] = 1;
            }
            else
            {
               drwSku["sku_index"] = SkuView2.RowCount + 1;
            }
            // The RMB rate is copied only when the spin editor has text; otherwise the column
            // keeps its default.
            if (spnRateToRMB.Text.ToString() != "") { drwSku["rate_to_rmb"] = Convert.ToDecimal(spnRateToRMB.Text); }
            drwSku.EndEdit();
            ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].Rows.Add(drwSku);
            // The detail group is enabled once a line exists; DeleteSku disables it again when the
            // last line is removed.
            groupBox2.Enabled = true;
            
        }

        /// <summary>
        /// 复制商品
        /// </summary>
        private void CopySku()
        {
            // Needs a focused line in SkuView2; a negative handle means none and nothing is
            // copied.
            if (SkuView2.FocusedRowHandle < 0)
            {
                return;
            }
            // Both flags are set only for the duration of the copy and restored at the end, so
            // column-change handling stays off while the copied values are written.
            copyflag = true;
            QtSku_ColumnChangedEnable = false;
            DataRow drwSku = SkuView2.GetDataRow(SkuView2.FocusedRowHandle);
            DataRow drwNew = ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].NewRow();
            drwNew["qt_sku_id"] = CUtil.NewId();
            foreach (DataColumn dc in ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].Columns)
            {
                // noCopyField holds bracketed column names; a column named x is skipped when the
                // string contains "[x]", so its value keeps the new row's default.
                if (noCopyField.IndexOf("[" + dc.ColumnName + "]") < 0)
                {
                    drwNew[dc.ColumnName] = drwSku[dc.ColumnName];
                }
            }
            // The copy becomes its own top line: its project_id is its new qt_sku_id, not the
            // source's.
            drwNew["project_id"] = drwNew["qt_sku_id"];
            drwNew["sku_index"] = SkuView2.RowCount + 1;
            // Every row currently in grvSkuList is duplicated as a sub-line of the copy, pointing
            // at the new parent's id and renumbered from 1.
            for (int i = 0; i < grvSkuList.RowCount; i++)
            {
                DataRow drw = grvSkuList.GetDataRow(i);
                DataRow drwNew2 = ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].NewRow();
                drwNew2["qt_sku_id"] = CUtil.NewId();
                foreach (DataColumn dc in ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].Columns)
                {
                    if (noCopyField.IndexOf("[" + dc.ColumnName + "]") < 0)
                    {
                        drwNew2[dc.ColumnName] = drw[dc.ColumnName];
                    }
                }

                drwNew2["project_id"] = drwNew["qt_sku_id"];
                drwNew2["sku_index"] = i+1;
                drwNew2.EndEdit();
                ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].Rows.Add(drwNew2); 
                try
                {
                    // Cost rows are matched by the source sub-line's qt_sku_id; an exception here
                    // is caught so the remaining sub-lines are still copied.
                    DataRow[] drwCosts = ((System.Data.DataSet)dsQuotation).Tables["bs_sku_biz_cost"].Select("biz_sku_id='" + drw["qt_sku_id"].ToString() + "'");//复制从商品的成本明细
                    foreach (DataRow drws in drwCosts)
                    {
                        DataRow drw1 = ((System.Data.DataSet)dsQuotation).Tables["bs_sku_biz_cost"].NewRow();
                        drw1["sku_cost_id"] = CUtil.NewId();//成本ID重新赋值，其它项皆原样copy
                        drw1["biz_sku_id"] = drwNew2["qt_sku_id"];
                        drw1["biz_project_id"] = drwNew2["project_id"];
                        foreach (DataColumn dc in ((System.Data.DataSet)dsQuotation).Tables["bs_sku_biz_cost"].Columns)
                        {
                            // The three key columns are skipped because they were already set to
                            // the new ids above.
                            if (dc.ColumnName != "biz_sku_id" && dc.ColumnName != "sku_cost_id" && dc.ColumnName != "biz_project_id")
                                drw1[dc.ColumnName] = drws[dc.ColumnName];//复制从商品成本明细的信息

                        }
                        drw1.EndEdit();
                        ((System.Data.DataSet)dsQuotation).Tables["bs_sku_biz_cost"].Rows.Add(drw1);//增加从商品成本
                        
                    }
                    
                }
                catch { }
                // Lets the form process pending messages between sub-lines.
                System.Windows.Forms.Application.DoEvents();
            }
            // The parent row is added to the table after all its sub-lines and their costs.
            drwNew.EndEdit();
            ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].Rows.Add(drwNew);
            System.Windows.Forms.Application.DoEvents();
            copyflag = false;
            QtSku_ColumnChangedEnable = true;

        }
       
        /// <summary>
        /// 删除商品
        /// </summary>
        private void DeleteSku()
        {
            // Deletion runs only when IsProject is set and IsEmpty is not.
            if (IsEmpty || !this.IsProject)
            {
                return;
            }
            if (SkuView2.FocusedRowHandle < 0)
            {
                return;
            }
            // Sub-lines are those with project_type 'S' whose project_id equals the focused line's
            // qt_sku_id.
            DataRow[] drwSkuList = ((System.Data.DataSet)dsQuotation).Tables["qt_sku"].Select("project_id='" + SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["qt_sku_id"] + "' and project_type='S'");
            // Walks backward; each sub-line's costs go through DeleteSkuCost before the sub-line
            // row itself is deleted.
            for (int i = drwSkuList.Length - 1; i >= 0; i--) {
                DeleteSkuCost(drwSkuList[i]);
                drwSkuList[i].BeginEdit(); drwSkuList[i].Delete(); drwSkuList[i].EndEdit();
            }
            // The focused top line is deleted only after all its sub-lines.
            SkuView2.GetDataRow(SkuView2.FocusedRowHandle).Delete();
            if (SkuView2.RowCount == 0)
            {
                groupBox2.Enabled = false;
            }
        }

        #endregion
       
        #region 选择商品滚动
        /// <summary>
        /// 选择商品滚动
        /// </summary>
        /// <param name="drwSku"></param>
        private bool SelectSku(DataRow drwSku)
        {
            // Returns false for a null row or a cancelled dialog, true whenever the dialog ends
            // with OK.
            if (drwSku == null)
            {
                return false;
            }
            if (((PrivoVik.Product.Client.FrmSkuSelect)(PrivoVik.Product.Client.FrmSkuSelect.Instance)).ShowOneSelectDialog()==DialogResult.OK)
            {
                // Only the first selected product is used; its pack_main_pro becomes
                // package_pcs_num and its volume becomes package_size.
                DataRow drw = PrivoVik.Product.Client.FrmSkuSelect.Instance.SkuRows[0];
                if (drw != null)
                {
                    drwSku["sku_id"] = drw["sku_id"];
                    drwSku["sku_code"] = drw["sku_code"];
                    drwSku["sku_name_en"] = drw["sku_name_en"];
                    drwSku["sku_model"] = drw["sku_model"];
                    drwSku["sku_spec"] = drw["sku_spec"];
                    drwSku["main_uom"] = drw["main_uom"];
                    drwSku["package_pcs_num"] = drw["pack_main_pro"];
                    drwSku["package_size"] = drw["volume"];
                    // Price is copied only when the quotation currency matches the product's
                    // foreign_fob_currcd.
                    if (drwCurrentQuotation["currency"].Equals(drw["foreign_fob_currcd"])) { drwSku["price"] = drw["foreign_fob"]; }
                    // Quantity, amount and package count are cleared, so they must be entered
                    // again for the new product.
                    drwSku["quantity"] = DBNull.Value;
                    drwSku["amount"] = DBNull.Value;
                    drwSku["package_num"] = DBNull.Value;
                }
                return true;
            }
            return false;
        }
        #endregion


    }
}
