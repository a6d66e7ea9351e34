/*
 * Keeps the measures of shipment verification detail rows consistent and manages those rows on the
 * edit form. When a detail row's quantity changes, QuantityChanged copies it into the measure
 * column named by quantity_uom. One of Quantity, LengthTotal, Area or Volume then derives pieces,
 * total length, area, volume, cai and weight from the row's sizes, dividing by 1000 per dimension,
 * and the header quantity is re-summed over all live detail rows. A separate unit-rate chain runs
 * CalArea then CalVolumn from AfterLengthTotalChanged. NewBillItem adds rows picked from the sales
 * order and copies their purchase costs, DeleteBillItem removes rows with their costs,
 * EditSubjoinAmount edits surcharges on a dataset copy, and SelectSoNo fills the header. Most
 * steps share the header row drwCurrentSmVerify and the DsSmShipVerifyHeader tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Finance.Common;
using PrivoVik.SCM.Client;
using PrivoVik.SCM.Common;
using PrivoVik.SaleOrder.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Product.Client;
using PrivoVik.CRM.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.CollapsiblePanelBar;
using PrivoVik.Client.Controls;
using PrivoVik.Excel;
using PrivoVik.Shipping.Common;



namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingVerifyEdit : frmBase
    {
        /// <summary>
        /// 给qty赋值，根据更多uom
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private decimal ReturnMoreUomQty(DataRow e)
        {
            // Returns the row's quantity in its secondary unit (more_uom) when the office's
            // qt.moreuom setting is "T", and the plain quantity column otherwise. A null row, an
            // unknown more_uom and any exception all give 0, so a caller cannot tell a failure
            // from a true zero.
            try
            {
                if (e == null)
                {
                    return 0;
                }

                decimal decQty = 0;

                // The setting is read for the office of the current session; any value other than
                // "T", including a lower-case "t", takes the else branch.
                if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    // Upper-casing lets the unit match regardless of case, so "m2" and "M2" both
                    // read the area column.
                    string uom = e["more_uom"].ToString().ToUpper();

                    if (uom == "PC")
                    {
                        // Each branch maps DBNull and empty text to 0, since DBNull.ToString() is
                        // empty; a non-numeric value throws and the catch returns 0.
                        decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["pcs"].ToString()) ? "0" : e["pcs"]);
                    }
                    else if (uom == "M")
                    {
                        decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["length_total"].ToString()) ? "0" : e["length_total"]);
                    }
                    else if (uom == "M2")
                    {
                        decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["area"].ToString()) ? "0" : e["area"]);
                    }
                    else if (uom == "M3")
                    {
                        decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["volume"].ToString()) ? "0" : e["volume"]);
                    }
                    else if (uom == "T")
                    {
                        decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["weight"].ToString()) ? "0" : e["weight"]);
                    }
                    else if (uom == "CAI")
                    {
                        decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["cai"].ToString()) ? "0" : e["cai"]);
                    }
                    else if (uom == "SET")
                    {
                        // SET and PAIR both read the plain quantity column, the same column used
                        // when the setting is off.
                        decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["quantity"].ToString()) ? "0" : e["quantity"]);
                    }
                    else if (uom == "PAIR")
                    {
                        decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["quantity"].ToString()) ? "0" : e["quantity"]);
                    }
                    else
                    {
                        decQty = 0;
                    }
                }
                else
                {
                    // With the setting off the quantity column is used whatever more_uom holds.
                    decQty = Convert.ToDecimal(string.IsNullOrEmpty(e["quantity"].ToString()) ? "0" : e["quantity"]);
                }
                return decQty;
            }
            catch
            {
                return 0;
            }
        }

        #region 件数件积市积换算

         /// <summary>
               /// 数量改变
               /// </summary>
               /// <param name="e"></param>
        private void QuantityChanged(DataRow e)
        {
            // Copies the edited quantity into the measure column that matches quantity_uom,
            // recomputes the row's other measures, re-sums the header quantity and amounts, and
            // finally sets one_quantity. Any exception is swallowed, so a failure part way leaves
            // every later step undone without a message.
            try
            {

                // An unmatched unit skips the measure update but still runs the totals below.
                string uomqty = e["quantity_uom"].ToString().ToUpper(); //主单位，单位  件数 
                if (uomqty == "PC")//根据单位进行相应的客户端中的实时计算
                {
                    #region 以单位是个数
                    // With pieces as the unit, pcs takes the quantity and Quantity derives length
                    // total, area, volume, cai and weight from it.
                    e["pcs"] = e["quantity"];
                    Quantity(e);
                    #endregion
                }
                else if (uomqty == "M")
                {
                    #region 以单位是米算
                    // LengthTotal derives pcs from this total length, then the remaining measures
                    // from pcs.
                    e["length_total"] = e["quantity"];
                    LengthTotal(e);
                    #endregion
                }
                else if (uomqty == "M2")
                {
                    #region 以单位是平米算
                    // Area derives pcs from this area, then the remaining measures from pcs.
                    e["area"] = e["quantity"];
                    Area(e);
                    #endregion
                }
                else if (uomqty == "M3")
                {
                    #region 以单位是立方...算
                    // Volume derives pcs from this volume; cai and weight follow from the volume
                    // itself.
                    e["volume"] = e["quantity"];
                    Volume(e);
                    #endregion
                }
                else if (uomqty == "CAI" || uomqty=="才")
                {
                    #region 以单位是才方算
                    // Both the code CAI and the character 才 select this branch.
                    e["cai"] = e["quantity"];
                    Cai(e);
                    #endregion
                }
                else if (uomqty == "T")
                {
                    #region 以重量算
                    // Weight is stored as given; nothing else is derived from it here.
                    e["weight"] = e["quantity"];
                    #endregion
                }
                // Runs after the measure columns are set, so it sees the updated values.
                MainUon(e);
                decimal decQuantity = 0;
                // The header quantity is the sum of quantity over the detail rows; empty values
                // count as 0. For rows holding 10, "" and 5 the header gets 15.
                foreach (DataRow r in e.Table.Rows)
                {
                    // Deleted rows are skipped because reading a column of a deleted DataRow
                    // throws.
                    if (r.RowState == DataRowState.Deleted) continue;
                    decQuantity += Convert.ToDecimal((r["quantity"].ToString() == "") ? "0" : r["quantity"].ToString());
                }

                // drwCurrentSmVerify is the header row, so each quantity change rewrites the
                // shipment-level quantity.
                drwCurrentSmVerify["quantity"] = decQuantity;

                // These run after the measures and header total, so they read the recomputed
                // values.
                ComputeRowAmount(e);
                SumPrject();
                // one_quantity is pcs divided by piece, e.g. pcs 10 and piece 2 give 5; either
                // value missing gives "0". A piece of 0 throws on division, the catch swallows it
                // and one_quantity keeps its old value.
                if (e["piece"] == DBNull.Value || e["piece"].ToString().Length == 0 ||
                   e["pcs"] == DBNull.Value || e["pcs"].ToString().Length == 0)
                {
                    e["one_quantity"] = "0";
                }
                else
                    e["one_quantity"] = Convert.ToDecimal(e["pcs"]) / Convert.ToDecimal(e["piece"]);
            }
            catch
            {

            }
        }

               /// <summary>
               /// 以长度总和为准的计算方式
               /// </summary>
               /// <param name="e"></param>
        private void LengthTotal(DataRow e)//长度总和变化
        {
            // Derives pcs from length_total, then area, volume, cai and weight from pcs. Nothing
            // changes unless length, width and height are all filled.
            try
            {
                string sLUom = e["length_uom"].ToString();
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                decimal dl;
                decimal dw;
                decimal dh;
                // A size containing FL is taken as 1000; otherwise the number is read from the
                // lengths column through CutSize, so a range uses its larger bound and an up size
                // its base number. The FL test looks at length while the number comes from
                // lengths.
                if (e["length"].ToString().Contains("FL"))
                {
                    dl = 1000;
                }
                else
                {
                    dl = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                if (e["width"].ToString().Contains("FL"))
                {
                    dw = 1000;
                }
                else
                {
                    dw = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                if (e["height"].ToString().Contains("FL"))
                {
                    dh = 1000;
                }
                else
                {
                    dh = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }

                // Example with sizes 2000 x 100 x 50 and length_total 20: pcs = 20 / 2000 * 1000 =
                // 10, area = 2000*100/1e6*10 = 2, volume = 2000*100*50/1e9*10 = 0.1, cai = 0.1 *
                // 36 = 3.6. A size of 0 throws on division and the catch leaves the row as written
                // so far.
                e["pcs"] = Convert.ToDecimal(e["length_total"]) / dl * 1000;//计算个数
                e["area"] = (dl * dw) / 1000000 * Convert.ToDecimal(e["pcs"]);//计算市积
                e["volume"] = (dl * dw * dh) / 1000000000 * Convert.ToDecimal(e["pcs"]);//计算件积
                // length_total is reset to quantity after pcs has been derived from it; when
                // called from QuantityChanged the two already hold the same value.
                e["length_total"] = e["quantity"];
                e["cai"] = (dl * dw * dh) / 1000000000 * Convert.ToDecimal(e["pcs"]) * 36;//计算才
                // Weight is volume times densitys, so it follows the volume set above; an empty
                // densitys throws here after the other measures are already written.
                e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);//计算重量
                e.EndEdit();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 以面积为准的计算方式
        /// </summary>
        /// <param name="e"></param>
        private void Area(DataRow e)//面积
        {
            // Area-driven variant of LengthTotal, with the same size checks and FL handling, but
            // pcs is derived from area.
            try
            {
                string sLUom = e["length_uom"].ToString();
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                decimal dl;
                decimal dw;
                decimal dh;
                if (e["length"].ToString().Contains("FL"))
                {
                    dl = 1000;
                }
                else
                {
                    dl = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                if (e["width"].ToString().Contains("FL"))
                {
                    dw = 1000;
                }
                else
                {
                    dw = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                if (e["height"].ToString().Contains("FL"))
                {
                    dh = 1000;
                }
                else
                {
                    dh = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }



                // With sizes 2000 x 100 x 50 and area 2: pcs = 2 / 2000 / 100 * 1,000,000 = 10,
                // length_total = 2000 / 1000 * 10 = 20, volume = 0.1 and cai = 3.6.
                e["pcs"] = Convert.ToDecimal(e["area"]) / dl / dw * 1000000;//计算个数
                e["length_total"] = dl / 1000 * Convert.ToDecimal(e["pcs"]);//长度总和
                e["volume"] = (dl * dw * dh) / 1000000000 * Convert.ToDecimal(e["pcs"]);//计算件积
                // area is reset to quantity after pcs has been taken from it; from QuantityChanged
                // both already hold the same value.
                e["area"] = e["quantity"];
                e["cai"] = (dl * dw * dh) / 1000000000 * Convert.ToDecimal(e["pcs"]) * 36;//计算才
                e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);//计算重量
                e.EndEdit();

            }
            catch
            {

            }
        }

        /// <summary>
        /// 以体积为准的计算方式
        /// </summary>
        /// <param name="e"></param>
        private void Volume(DataRow e)//体积
        {
            // Volume-driven variant: pcs comes from volume, and cai and weight are taken from the
            // volume column rather than from pcs.
            try
            {
                string sLUom = e["length_uom"].ToString();
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                decimal dl;
                decimal dw;
                decimal dh;
                if (e["length"].ToString().Contains("FL"))
                {
                    dl = 1000;
                }
                else
                {
                    dl = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                if (e["width"].ToString().Contains("FL"))
                {
                    dw = 1000;
                }
                else
                {
                    dw = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                if (e["height"].ToString().Contains("FL"))
                {
                    dh = 1000;
                }
                else
                {
                    dh = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }

                // With sizes 2000 x 100 x 50 and volume 0.1: pcs = 0.1 / 2000 / 100 / 50 *
                // 1,000,000,000 = 10, length_total = 20, area = 2, and cai = 0.1 * 36 = 3.6.
                e["pcs"] = Convert.ToDecimal(e["volume"]) / dl / dw / dh * 1000000000;//计算个数
                e["length_total"] = dl / 1000 * Convert.ToDecimal(e["pcs"]);//长度总和
                e["area"] = (dl * dw) / 1000000 * Convert.ToDecimal(e["pcs"]);//计算市积
                // cai and weight below read volume after it is reset to quantity, instead of
                // recomputing volume from pcs as the other variants do.
                e["volume"] = e["quantity"];
                e["cai"] = Convert.ToDecimal(e["volume"]) * 36;//计算才
                e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);//计算重量
                e.EndEdit();

            }
            catch
            {

            }
        }

               /// <summary>
               /// 截取长度
               /// </summary>
               /// <param name="Size"></param>
               /// <returns></returns>
        private string CutSize(string Size)
        {
            // Reduces a size text to one number as text. "100up" gives "100"; a range "100-200" or
            // "200-100" gives its larger bound "200"; a plain number is parsed and re-printed, so
            // "100.50" becomes "100.5". The up test needs a position above 0, so text starting
            // with "up" falls to the later steps. Unparsable text such as "FL" throws to the
            // caller.
            if (Size.ToLower().IndexOf("up") > 0)
            {
                return Size.ToLower().Substring(0, Size.ToLower().IndexOf("up"));
            }
            // A leading '-' (position 0) is not treated as a range, so "-5" is parsed as a plain
            // number. With three or more parts only the first and last are compared.
            if (Size.IndexOf("-") > 0)
            {
                char[] s = { '-' };
                string[] ss = Size.Split(s);
                if (Convert.ToDecimal(ss[0]) > Convert.ToDecimal(ss[ss.Length - 1]))
                {
                    return ss[0].ToString();
                }
                else
                {
                    return ss[ss.Length - 1].ToString();
                }
            }
            return (Convert.ToString(Convert.ToDouble(Size)));
        }

               /// <summary>
               /// 单位转换方法
               /// </summary>
               /// <param name="Size">转换的</param>
               /// <param name="oum">单位</param>
               /// <returns></returns>
        private string ChangeSize(string Size, string oum)
        {
            // Converts a size typed in unit oum into millimetres and returns it as text, keeping
            // an up suffix or range form: INCH x25.4, M x1000, CM x10, FOOT x304.8, CHI x333.33,
            // MM and any other unit unchanged. For example "10up" in INCH gives "254up" and "1-2"
            // in M gives "1000-2000". Empty text stays empty and a parse failure shows an error
            // message and returns empty.
            if (Size == "")
            {
                return "";
            }
            else if (Size.ToLower().Contains("fl"))
            {
                // The FL check comes before the up and range checks, so any size containing fl in
                // any case, whatever else it holds, is returned as "FL".
                return "FL";
            }
            else if (Size.ToLower().IndexOf("up") > 0)
            {
                try
                {
                    if (oum == "MM")
                    {
                        // Only the text before "up" is parsed; anything after it is dropped and
                        // "up" is appended in lower case.
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up");
                    }
                    else if (oum == "INCH")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))* 25.4) + "up");
                    }
                    else if (oum == "M")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 1000.0) + "up");
                    }
                    else if (oum == "CM")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 10.0) + "up");
                    }
                    else if (oum == "FOOT")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 304.8) + "up");

                    }
                    else if (oum == "CHI")
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 333.33) + "up");
                    }
                    else
                    {
                        return (Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up");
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
                    // Here a '-' anywhere, even first, marks a range; every part is converted and
                    // re-joined with '-'. A leading '-' leaves an empty first part, which fails to
                    // parse and shows the error.
                    if (Size.IndexOf("-") >= 0)
                    {
                        char[] separator = { '-' };
                        string[] bounds = Size.Split(separator);
                        string converted = "";
                        for (int i = 0; i < bounds.Length; i++)
                        {
                            if (oum == "INCH")
                            {
                                converted = converted + (Convert.ToString(Convert.ToDouble(bounds[i]) * 25.4) + "-");
                            }
                            else if (oum == "M")
                            {
                                converted = converted + (Convert.ToString(Convert.ToDouble(bounds[i]) * 1000.0) + "-");
                            }
                            else if (oum == "CM")
                            {
                                converted = converted + (Convert.ToString(Convert.ToDouble(bounds[i]) * 10.0) + "-");
                            }
                            else if (oum == "FOOT")
                            {
                                converted = converted + (Convert.ToString(Convert.ToDouble(bounds[i]) * 304.8) + "-");

                            }
                            else if (oum == "CHI")
                            {
                                converted = converted + (Convert.ToString(Convert.ToDouble(bounds[i]) * 333.33) + "-");
                            }
                            else
                            {
                                // MM and any other unit keep each number of the range as it is.
                                converted = converted + (Convert.ToString(Convert.ToDouble(bounds[i])) + "-");
                            }
                        }
                        // Each part was written with a trailing '-', so cutting at the last '-'
                        // removes only that final separator: "1000-2000-" becomes "1000-2000".
                        return converted.Substring(0, converted.LastIndexOf("-"));
                    }
                    else
                    {
                        if (oum == "INCH")
                        {
                            return (Convert.ToString(Convert.ToDouble(Size) * 25.4));
                        }
                        else if (oum == "M")
                        {
                            return (Convert.ToString(Convert.ToDouble(Size) * 1000.0));
                        }
                        else if (oum == "CM")
                        {
                            return (Convert.ToString(Convert.ToDouble(Size) * 10.0));
                        }
                        else if (oum == "FOOT")
                        {
                            return (Convert.ToString(Convert.ToDouble(Size) * 304.8));
                        }
                        else if (oum == "CHI")
                        {
                            return (Convert.ToString(Convert.ToDouble(Size) * 333.33));
                        }
                        else
                        {
                            // A single value in MM or an unknown unit is returned as typed,
                            // without parsing, whereas range parts are parsed and re-printed.
                            return Size;
                        }
                    }
                }
                catch
                {
                    CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
                    return "";
                }
            }
        }

               /// <summary>
               /// 以个数为准的计算方式
               /// </summary>
               /// <param name="e"></param>
        private void Quantity(DataRow e)
        {
            // pcs-driven variant: pcs is kept and length_total, area, volume, cai and weight are
            // derived from it, using the same FL and CutSize rules as LengthTotal.
            try
            {
                string sLUom = e["length_uom"].ToString();

                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                decimal dl;
                decimal dw;
                decimal dh;
                if (e["length"].ToString().Contains("FL"))
                {
                    dl = 1000;
                }
                else
                {
                    dl = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                if (e["width"].ToString().Contains("FL"))
                {
                    dw = 1000;
                }
                else
                {
                    dw = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                if (e["height"].ToString().Contains("FL"))
                {
                    dh = 1000;
                }
                else
                {
                    dh = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                // Example with sizes 2000 x 100 x 50 and pcs 10: length_total = 2000 / 1000 * 10 =
                // 20, area = 2, volume = 0.1, cai = 3.6, weight = 0.1 x densitys.
                e["length_total"] = dl / 1000 * Convert.ToDecimal(e["pcs"]);//计算长度总和
                e["area"] = (dl * dw) / 1000000 * Convert.ToDecimal(e["pcs"]);//计算市积
                e["volume"] = (dl * dw * dh) / 1000000000 * Convert.ToDecimal(e["pcs"]);//计算件积
                e["cai"] = (dl * dw * dh) / 1000000000 * Convert.ToDecimal(e["pcs"]) * 36;//计算才
                e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);//计算重量
                e.EndEdit();
            }
            catch
            {

            }
        }




        /// <summary>
        /// 计算长度总和
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        private bool CalLengthTotal(DataRow drw)
        {
            #region  计算长度总和

            // Unit-rate version: length_total = length x pcs x the rate CUnitUtil.GetUnitRate
            // gives from the length's size unit to length_total_uom. Runs only for rows of
            // sm_ship_verify_detail and returns false on a null row, another table or any
            // exception, such as an empty pcs.
            if (drw == null || drw.Table.TableName != "sm_ship_verify_detail")
            {
                return false;
            }
            try
            {
                decimal decLength;
                // The number comes from the length column through CutSize, so a range uses its
                // larger bound; FL text makes CutSize throw and the method return false.
                decLength = Convert.ToDecimal(CutSize(drw["length"].ToString()));
                // length_total is length * pcs, converted by GetUnitRate from the length's size
                // unit (SizeUnit) to length_total_uom.
                drw["length_total"] = decLength * Convert.ToDecimal(drw["pcs"]) *
                    CUnitUtil.GetUnitRate(SizeUnit(drw, "L"), drw["length_total_uom"].ToString());
                drw.EndEdit();
            }
            catch
            {
                return false;
            }
            return true;
            #endregion
        }

        /// <summary>
        /// 计算面积
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        private bool CalArea(DataRow drw)
        {
            #region  计算面积
            // area = width in metres x length_total in metres, converted from M2 to area_uom. With
            // all rates 1, width 0.1 and length_total 20 give area 2. The width's unit comes from
            // SizeUnit with "W"; any failure returns false before area is written.
            if (drw == null || drw.Table.TableName != "sm_ship_verify_detail")
            {
                return false;
            }
            try
            {
                decimal decWidth;
                decWidth = Convert.ToDecimal(CutSize(drw["width"].ToString())) *
                    CUnitUtil.GetUnitRate(SizeUnit(drw, "W"), "M");
                drw["area"] = decWidth * Convert.ToDecimal(drw["length_total"]) *
                     CUnitUtil.GetUnitRate(drw["length_total_uom"].ToString(), "M") *
                     CUnitUtil.GetUnitRate("M2", drw["area_uom"].ToString());
                drw.EndEdit();
            }
            catch
            {
                return false;
            }
            return true;
            #endregion
        }



        /// <summary>
        /// 计算体积
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        private bool CalVolumn(DataRow drw)
        {
            #region 计算体积
            // volume = height in metres x area in M2, converted from M3 to volume_uom, and cai =
            // volume x 36, taken from the volume as stored in volume_uom. Returns false on a null
            // row, another table or any failure.
            if (drw == null || drw.Table.TableName != "sm_ship_verify_detail")
            {
                return false;
            }

            try
            {
                decimal decHeight;
                decHeight = Convert.ToDecimal(CutSize(drw["height"].ToString())) *
                    CUnitUtil.GetUnitRate(SizeUnit(drw, "H"), "M");
                drw["volume"] = decHeight * Convert.ToDecimal(drw["area"]) *
                     CUnitUtil.GetUnitRate(drw["area_uom"].ToString(), "M2") *
                     CUnitUtil.GetUnitRate("M3", drw["volume_uom"].ToString());
                drw["cai"]  = Convert.ToDecimal(drw["volume"].ToString())* 36;
                drw.EndEdit();

            }
            catch
            {
                return false;
            }
            return true;
            #endregion
        }


        
        /// <summary>
        /// 长度总和改变
        /// </summary>
        /// <param name="drw"></param>
        private void AfterLengthTotalChanged(DataRow drw)
        {
            #region 长度总和改变
            // Starts the cascade length_total -> area -> volume; each step runs only when the one
            // before succeeded, so a failed CalArea leaves area, volume and cai untouched.
            if (drw == null || drw.Table.TableName != "sm_ship_verify_detail")
            {
                return;
            }

            if (CalArea(drw))
            {
                //面积变化
                AfterAreaChanged(drw);
            }
 
            #endregion
        }

        /// <summary>
        /// 面积改变
        /// </summary>
        /// <param name="drw"></param>
        private void AfterAreaChanged(DataRow drw)
        {
            #region 面积变化
            if (drw == null || drw.Table.TableName != "sm_ship_verify_detail")
            {
                return;
            }

            // A failed CalVolumn stops here; AfterVolumnChanged is reached only after volume and
            // cai are written.
            if (CalVolumn(drw))
            {
                //体积变化
                AfterVolumnChanged(drw);
            }
            #endregion
        }

        /// <summary>
        /// 体积变化
        /// </summary>
        /// <param name="drw"></param>
        private void AfterVolumnChanged(DataRow drw)
        {
            #region 体积变化
            // Last link of the cascade; it checks the row and table and changes nothing.
            if (drw == null || drw.Table.TableName != "sm_ship_verify_detail")
            {
                return;
            }
            #endregion
        }

        /// <summary>
        /// 尺寸单位
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="falg"></param>
        /// <returns></returns>
        private string SizeUnit(DataRow dr, string falg)
        {
            // Picks the unit a size is written in. For header document type "A", L and W use
            // lengths_unit, H uses heights_unit and any other flag gives ""; for other document
            // types every flag gives length_uom. It reads drwCurrentSmVerify, so the header row
            // must be set before any Cal method runs.
            string unit = "";
            if (drwCurrentSmVerify["document_type"].ToString() == "A")
            {
                switch (falg.ToUpper())
                {
                    case "L":
                    case "W":
                        unit = dr["lengths_unit"].ToString();
                        break;
                    case "H":
                        unit = dr["heights_unit"].ToString();
                        break;
                }
            }
            else
            {
                unit = dr["length_uom"].ToString();
            }
            return unit;
        }


        #endregion

        #region 新增明细
        /// <summary>
        /// Adds detail rows for SKUs picked in FrmSelectPoSku from the header's sales order,
        /// derives each row's measures and copies each purchase SKU's cost rows. isProject goes to
        /// the selection form as AddProject. Without a sales order number it only shows a message
        /// and focuses txtSoNo.
        /// </summary>
        private void NewBillItem(bool isProject)
        {
            #region 新增出运明细明细

            // PostEditor commits any value still in the grid's active editor to its row before new
            // rows are added.
            grvBill.PostEditor();

            // The handle from BeginException is passed to EndException at the end and to ShowError
            // in the catch.
            int intRow = CExceptionUtil.BeginException();

            try
            {

                // The null test alone does not catch DBNull; the IsNullOrEmpty check on the text
                // covers both DBNull and empty.
                if ((drwCurrentSmVerify["so_no"] != null) && !string.IsNullOrEmpty(drwCurrentSmVerify["so_no"].ToString()))
                {
                    FrmSelectPoSku.SoNo = drwCurrentSmVerify["so_no"].ToString();
                    this.frmSelectPoSku.shipmentid = drwCurrentSmVerify["shipment_id"].ToString();

                    if (RowCurrentItem != null)
                    {
                        // Rows already in the detail table are handed to the form only when
                        // RowCurrentItem is set.
                        FrmSelectPoSku.DtHasAddedSku = DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"];
                    }
                    FrmSelectPoSku.AddProject = isProject;
                    // A false SearchData returns at once, before the dialog opens.
                    if (!FrmSelectPoSku.SearchData())
                    {
                        return;
                    }
                    if (FrmSelectPoSku.ShowDialog() == DialogResult.OK)
                    {

                        // The header takes document_type from the first picked row, and SizeUnit
                        // later depends on it. An empty selection throws here and goes to the
                        // catch, which also restores isEnableChange.
                        drwCurrentSmVerify["document_type"] = frmSelectPoSku.drwSkusList[0]["document_type"];
                        // isEnableChange is false while rows are added and set back to true after
                        // the loop and in the catch.
                        isEnableChange = false;
                        foreach (DataRow e in FrmSelectPoSku.drwSkusList)
                        {
                            #region 收入基本信息
                            // Each picked row gets a new detail row with a fresh verify_id, which
                            // the copied cost rows use as biz_sku_id.
                            DataRow drwNewItem = DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].NewRow();
                            drwNewItem.BeginEdit();
                            drwNewItem["verify_id"] = CUtil.NewId();
                            drwNewItem["shipment_id"] = drwCurrentSmVerify["shipment_id"];
                            drwNewItem["po_no"] = e["po_no"].ToString();
                            drwNewItem["po_id"] = e["po_id"].ToString();
                            drwNewItem["supplier_id"] = e["supplier_id"].ToString();
                            drwNewItem["supplier_name"] = e["supplier_name"].ToString();
                            drwNewItem["linkman_name"] = e["supplier_corporate"].ToString();
                            drwNewItem["linkman_tel"] = e["suppler_tel"].ToString();
                            drwNewItem["sku_id"] = e["sku_id"].ToString();
                            drwNewItem["length_uom"] = e["length_uom"];
                            #region 订单和箱水印
                            // Weight, size and mark fields come from the first so_sku row found by
                            // so_sku_id; when none is found these columns keep their defaults.
                            DataSet ds = bizSoSku.SelectByField("so_sku_id", e["so_sku_id"].ToString());
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                drwNewItem["poids_kg"] = ds.Tables[0].Rows[0]["poids_kg"].ToString();
                                drwNewItem["Longueur"] = ds.Tables[0].Rows[0]["Longueur"].ToString();
                                drwNewItem["Epaisseur"] = ds.Tables[0].Rows[0]["Epaisseur"].ToString();
                                drwNewItem["Hauteur"] = ds.Tables[0].Rows[0]["Hauteur"].ToString();
                                drwNewItem["CUSTCLIENT"] = ds.Tables[0].Rows[0]["CUSTCLIENT"].ToString();
                                drwNewItem["marks"] = ds.Tables[0].Rows[0]["marks"].ToString();

                            }
                            #endregion
                            drwNewItem["materials"] = e["materials"].ToString();
                            drwNewItem["materials_en"] = e["materials_en"];
                            drwNewItem["length"] = e["length"].ToString();
                            drwNewItem["width"] = e["width"].ToString();
                            drwNewItem["height"] = e["height"].ToString();



                            drwNewItem["sku_side_model_cn"] = e["sku_side_model_cn"].ToString();
                            drwNewItem["sku_side_model_en"] = e["sku_side_model_en"].ToString();
                            drwNewItem["painting_no"] = e["picture_num"].ToString();
                            // quantity_uom decides which measure column QuantityChanged fills from
                            // quantity.
                            drwNewItem["quantity_uom"] = e["main_uom"];//单位
                            drwNewItem["more_uom"] = e["more_uom"];

                            drwNewItem["sale_date"] = e["sign_date"];
                            drwNewItem["bill_deliver_date"] = e["receipt_date"];

                            drwNewItem["sku_index"] = e["sku_index"];
                            drwNewItem["project_type"] = e["project_type"];
                            drwNewItem["project_title"] = e["project_title"];
                            drwNewItem["project_id"] = e["project_id"];
                            drwNewItem["sku_name_cn"] = e["sku_name_cn"];
                            drwNewItem["sku_name_en"] = e["sku_name_en"];

                            drwNewItem["package_no"] = e["package_pcs_num"];//单箱数量
                            drwNewItem["remark"] = e["remark"];//备注
                            drwNewItem["so_sku_id"] = e["so_sku_id"];
                            drwNewItem["amount"] = e["amount"];//金额
                            drwNewItem["one_quantity"] = e["package_num"];//箱数
                            drwNewItem["price"] = e["one_quantity"];//单价
                            drwNewItem["po_sku_id"] = e["po_sku_id"];
                            drwNewItem["country"] = e["Country"];
                            drwNewItem["sku_name_en"] = e["sku_name_en"];
                            drwNewItem["pcs"] = e["pcs"];//单位：个
                            drwNewItem["pcs_uom"] = e["pcs_uom"];//单位：个

                            drwNewItem["area_uom"] = e["area_uom"];
                            drwNewItem["volume_uom"] = e["volume_uom"];//体积单位
                            drwNewItem["length_total_uom"] = e["length_total_uom"];//长度单位
                            drwNewItem["piece"] = e["piece"];
                            drwNewItem["construction_spot"] = e["construction_spot"];//施工地点
                            drwNewItem["scene"] = e["scene"];//应用场合
                            drwNewItem["customer"] = e["customer"];//客户名称
                            drwNewItem["packing_instru"] = e["packing_instru"];//包装说明
                            drwNewItem["weight"] = e["weight"];
                            drwNewItem["weight_uom"] = e["weight_uom"];
                            drwNewItem["item"] = e["item"];//具体项目名称
                            drwNewItem["sku_model"] = e["sku_model_cn"];
                            drwNewItem["sku_model_cn"] = e["sku_model"];



                            // Measures are copied as given and then recomputed by QuantityChanged
                            // from quantity and quantity_uom.
                            drwNewItem["length_total"] = e["length_total"];
                            drwNewItem["area"] = e["area"];
                            drwNewItem["volume"] = e["volume"];
                            drwNewItem["cai"] = e["cai"];
                            drwNewItem["densitys"] = e["densitys"];
                            drwNewItem["other_spec"] = e["other_spec"];
                            drwNewItem["lengths"] = e["lengths"];
                            drwNewItem["widths"] = e["widths"];
                            drwNewItem["heights"] = e["heights"];
                            drwNewItem["lengths_unit"] = e["lengths_unit"];
                            drwNewItem["heights_unit"] = e["heights_unit"];
                            drwNewItem["amount"] = e["amount"];
                            // This replaces the price set earlier from one_quantity, so the row
                            // keeps e["price"]; amount is likewise set twice from the same source.
                            drwNewItem["price"] = e["price"];//单价
                            drwNewItem["subjoin_amount"] = e["subjoin_amount"];//附加费,这样处理，以后可能会出现问题，如果不是编辑界面，不会出现该列
                            drwNewItem["single_cai"] = e["single_cai"];
                            drwNewItem["fume_price"] = e["fume_price"];
                            // For project_type "S" the quantity comes from sumprice; every other
                            // type uses quantity.
                            if (e["project_type"].ToString() == "S")
                            {
                                drwNewItem["quantity"] = e["sumprice"].ToString();//数量
                            }
                            else
                            {
                                drwNewItem["quantity"] = e["quantity"].ToString();//数量
                            }

                            drwNewItem.EndEdit();
                            // The row joins the table before QuantityChanged so that the header
                            // total, summed over e.Table.Rows, includes it.
                            DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows.Add(drwNewItem);

                            QuantityChanged(drwNewItem);

                            #region 复制采购明细的成本
                            try
                            {
                                // Costs of the purchase SKU (po_sku_id) are copied into
                                // bs_sku_biz_cost under biz_type "SmVerify", the new row's
                                // verify_id and the header's shipment_id. Failures here are
                                // swallowed, so the detail row stays without costs.
                                DataSet dsCost = ObjVerifySkuCost.SelectByField("biz_sku_id", e["po_sku_id"]);
                                if (dsCost != null && dsCost.Tables.Count > 0)
                                {
                                    foreach (DataRow drwCost in dsCost.Tables[0].Rows)
                                    {
                                        DataRow drwNewCost = DsSmShipVerifyHeader.Tables["bs_sku_biz_cost"].NewRow();
                                        drwNewCost.BeginEdit();
                                        drwNewCost["sku_cost_id"] = CUtil.NewId();
                                        drwNewCost["biz_sku_id"] = drwNewItem["verify_id"];
                                        drwNewCost["biz_project_id"] = drwNewItem["project_id"];
                                        drwNewCost["biz_type"] = "SmVerify";
                                        drwNewCost["biz_id"] = drwCurrentSmVerify["shipment_id"];
                                        drwNewCost["cost_index"] = drwCost["cost_index"];
                                        drwNewCost["cost_name_cn"] = drwCost["cost_name_cn"];
                                        drwNewCost["cost_name_en"] = drwCost["cost_name_en"];
                                        drwNewCost["cost_type"] = drwCost["cost_type"];
                                        drwNewCost["cost_description_cn"] = drwCost["cost_description_cn"];
                                        drwNewCost["cost_description_en"] = drwCost["cost_description_en"];
                                        drwNewCost["cost_unit"] = drwCost["cost_unit"];
                                        drwNewCost["quantity"] = drwCost["quantity"];
                                        drwNewCost["price"] = drwCost["price"];
                                        drwNewCost["amount"] = drwCost["amount"];
                                        drwNewCost["remark"] = drwCost["remark"];
                                        drwNewCost.EndEdit();
                                        DsSmShipVerifyHeader.Tables["bs_sku_biz_cost"].Rows.Add(drwNewCost);
                                    }
                                }
                            }
                            catch
                            {

                            }
                            #endregion

                            #endregion

                            
                           
                        }
                      
                        isEnableChange = true;
                    }
                }
                else
                {
                    CMsgUtil.ShowMessage("请先选择销售单号");
                    txtSoNo.Focus();
                    return;
                }

                // CanEdit and Refresh run after a confirmed dialog and after a cancelled one
                // alike.
                CanEdit = true;
                Refresh();
                CExceptionUtil.EndException(intRow);
            }
            catch (Exception ex)
            {
                isEnableChange = true;
                CExceptionUtil.ShowError(intRow, ex);
            }
            #endregion
        }
        #endregion

        #region 删除出运明细
        /// <summary>
        /// 删除出运明细
        /// </summary>
        private void DeleteBillItem()
        {
            // A focused handle below 0 means no data row is focused, so nothing is deleted.
            if (grvBill.FocusedRowHandle < 0)
            {
                return;
            }
            #region 删除出运明细
            // With several rows selected, each selected row goes; with one or none, only the
            // focused row goes, even if a different single row is selected.
            int[] selectedRowsIndexes = grvBill.GetSelectedRows();

            if (selectedRowsIndexes.Length > 1)
            {
                // Handles are walked from last to first so that rows leaving the view do not shift
                // the handles still to be processed.
                for (int i = selectedRowsIndexes.Length - 1; i >= 0; i--)
                {
                    // Cost rows are removed through DeleteSkuCost while the detail row is still
                    // live, before Delete marks or removes it.
                    DeleteSkuCost(grvBill.GetDataRow(selectedRowsIndexes[i]));
                    grvBill.GetDataRow(selectedRowsIndexes[i]).Delete();
                }                                   
            }
            else
            {
                DeleteSkuCost(grvBill.GetDataRow(grvBill.FocusedRowHandle));
                grvBill.GetDataRow(grvBill.FocusedRowHandle).Delete();
                
            }
            #endregion
        }
        #endregion

    #region  附加费维护
        /// <summary>
        /// 附加费,DataShowType：Sku表示启运明细附加费，Project表示启运明细项目附加费
        /// </summary>
        /// <param name="DataShowType"></param>
        private void EditSubjoinAmount(string DataShowType)
        {
            
            // Opens FrmSkuBizCost for the focused row: "Sku" uses grvBill's row and makes the
            // dialog read-only when IsCheck is set; any other value uses grvSku's row and is
            // read-only. The dialog works on a copy of the whole dataset, so nothing changes
            // unless it returns OK. Any exception is swallowed.
            try
            {
                // EndCurrentEdit runs first so the dataset copy made below includes pending edits.
                EndCurrentEdit();
                FrmSkuBizCost frmSBC = new FrmSkuBizCost();
                DataRow drwCurrent;
                if (DataShowType == "Sku")
                {
                    drwCurrent = grvBill.GetDataRow(grvBill.FocusedRowHandle);
                    frmSBC.IsReadOnly = IsCheck;
                }
                else
                {
                    drwCurrent = grvSku.GetDataRow(grvSku.FocusedRowHandle);
                    frmSBC.IsReadOnly = true;
                }

                frmSBC.bizType = "SmVerify";//业务类型
                frmSBC.DataShowType = DataShowType;//指明在弹出框显示哪些成本
                frmSBC.bizId = this.currentSmVerifyID; //业务单据ID(收入单的明细)
                /////////////说明bizProjectID只是用来取这个订单有哪些项目费用，例如收入ID，其实是应该处理相应的业务，
                frmSBC.bizProjectId = (drwCurrent["project_id"] == DBNull.Value ? "" : drwCurrent["project_id"].ToString());  //收入ID                
                frmSBC.bizSkuId = drwCurrent["verify_id"].ToString();//明细ID
                
                //明细产品附加费及项目附加费
                frmSBC.dsAll = DsSmShipVerifyHeader.Copy();


                if (frmSBC.ShowDialog() == DialogResult.OK)
                {
                    bChanged = true;
                    // On OK the cost table is cleared and replaced by the dialog's cost table
                    // through Merge.
                    DsSmShipVerifyHeader.Tables["bs_sku_biz_cost"].Clear();
                    //附加费是F表示附加费
                    DsSmShipVerifyHeader.Merge(frmSBC.dsAll.Tables["bs_sku_biz_cost"]);
                    // When IsChangeCostPrice is "F" only the current row's subjoin_amount is set,
                    // from decSubjoinAmount.
                    if (frmSBC.IsChangeCostPrice == "F")
                    {
                        
                        drwCurrent["subjoin_amount"] = frmSBC.decSubjoinAmount;
                        drwCurrent.EndEdit();
                    }
                    //项目型费用：更改明细中的订单附加费及其它费用。
                    else
                    {
                        DataTable dtSubjoinAmount = frmSBC.dsAll.Tables["sm_ship_verify_detail"].Copy();
                        DataRow[] drwSubjoin;
                        // Otherwise every detail row whose project_type is not "P" takes
                        // subjoin_amount from the row with the same verify_id in the dialog's
                        // copy; rows with no match keep their value.
                        foreach (DataRow row in DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows)
                        {
                            if (row["project_type"].ToString() != "P")
                            {
                                drwSubjoin = dtSubjoinAmount.Select("verify_id='" + row["verify_id"].ToString() + "'");
                                if (drwSubjoin.Length > 0)
                                {
                                    row["subjoin_amount"] = drwSubjoin[0]["subjoin_amount"];
                                }
                                row.EndEdit();
                            }
                        }
                        //更改项目价格
                        for (int i = 0; i < grvSku.RowCount; i++)
                        {
                            grvSku.FocusedRowHandle = i;
                            ComputePjPrice();
                        }
                        grvSku.RefreshData();
                        grvBill.RefreshData();
                    }
                }
            }
            catch
            {

            }
        }

        #endregion

        #region
        /// <summary>
        /// Lets the user pick a sales order and copies its header data into drwCurrentSmVerify. If
        /// a different order replaces a non-empty previous one while dvList has rows, the user may
        /// clear all detail rows; answering No keeps them. oldSoNo is updated last so the next call
        /// compares against this choice.
        /// </summary>
        private void SelectSoNo()
        {
            FrmSelect.smVerify = true;
            if (FrmSelect.ShowDialog() == DialogResult.OK)
            {
                if (this.oldSoNo != FrmSelect.soNo && this.oldSoNo != "" && dvList.Count > 0)
                {
                    if (CMsgUtil.ShowQuestion("是否清除原销售单的产品明细？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        //清除贸易型费用信息
                        DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Clear();
                    }
                }
                drwCurrentSmVerify["so_no"] = FrmSelect.soNo;
                drwCurrentSmVerify["sign_date"] = FrmSelect.signDate;//签字时间
                drwCurrentSmVerify["marks"] = FrmSelect.marks;
                drwCurrentSmVerify["amount"] = FrmSelect.amount;
                drwCurrentSmVerify["currency"] = FrmSelect.currency;
                drwCurrentSmVerify["side_marks"] = FrmSelect.sideMarks;
                drwCurrentSmVerify["business_id"] = FrmSelect.signerid;
                drwCurrentSmVerify["business_name"] = FrmSelect.signername;
                drwCurrentSmVerify["is_project"] = FrmSelect.IsProject;//项目型，贸易型
                // An empty shipment deadline is stored as DBNull rather than as empty text.
                if (FrmSelect.shipmentdeadline.ToString() != "")
                {
                    drwCurrentSmVerify["cust_update_time"] = FrmSelect.shipmentdeadline;
                }
                else
                {
                    drwCurrentSmVerify["cust_update_time"] = System.DBNull.Value;
                }
                drwCurrentSmVerify["cust_grade"] = FrmSelect.custgrade;
                drwCurrentSmVerify.EndEdit();
                oldSoNo = FrmSelect.soNo;
            }
        }
        #endregion
    }
}
