/*
 * Recomputes the dependent size and quantity fields of a SKU DataRow after one of them is edited,
 * and holds the helpers that parse, convert and evaluate typed size strings. Compute and Quantity
 * start from quantity, while Cai, Volume, LengthTotal, Area and SQFT first solve quantity back
 * from their own field and then rebuild the others from it. They read the numbers from the
 * "lengths", "widths" and "heights" columns through CutSize, while "length", "width" and "height"
 * decide whether a dimension is blank or "FL", which counts as 1000. CheckMi validates a side
 * command string and CheckGd turns it into a figure, reading dimensions from the grid's focused
 * row and an office config flag. Failures are either swallowed or shown through CMsgUtil with an
 * empty string returned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Quotation.Common;
using PrivoVik.Quotation.Client;
using PrivoVik.SCM.Client;
using PrivoVik.SCM.Common;
using PrivoVik.Shipping.Common;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Product.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using PrivoVik.Product.Client;
using PrivoVik.SaleOrder.Common;
using DevExpress.XtraGrid.Views.Grid; 

namespace PrivoVik.SaleOrder.Client
{
	public partial class FrmSaleOrderEdit : frmBase
	{
		/// <summary>
		/// Forward pass from quantity: with lengths 1200, widths 600, heights 50 and quantity 5 it
		/// sets length_total 1.2 × 5 = 6, area 0.72 × 5 = 3.6, Square_feet 3.6 / 0.09290304 ≈
		/// 38.75, volume 0.036 × 5 = 0.18 and cai 0.18 × 36 = 6.48. It then refreshes the
		/// Attrition, Drip and Slip commands and their sums before calling ComputeRowAmount,
		/// SumVolume and ComputeWeight.
		/// </summary>
		private void Compute(DataRow e)
		{
			// Any exception, such as a non-numeric size or quantity, ends the method silently in
			// the empty catch, so EndEdit and the later calls are skipped.
			try
			{

                string str = e["length_uom"].ToString();
                // Only length and width are required here. A blank height counts as zero, so
                // volume and cai come out as 0.
                if (e["length"].ToString() == "" || e["width"].ToString() == "")
                {
                    return;
                }
                else
                {
                    decimal decLength;
                    // "FL" in the displayed length means a fixed 1000 is used instead of parsing
                    // "lengths", since CutSize cannot parse "FL".
                    if (e["length"].ToString().Contains("FL"))
                    {
                        decLength = 1000;
                    }
                    else
                    {
                        decLength = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                    }
                    decimal decWidth;
                    if (e["width"].ToString().Contains("FL"))
                    {
                        decWidth = 1000;
                    }
                    else
                    {
                        decWidth = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                    }
                    // These three values need only length and width; Square_feet divides area by
                    // 0.09290304, the number of square metres in a square foot.
                    e["length_total"] = ((decLength / 1000) * Convert.ToDecimal(e["quantity"]));
                    e["area"] = (decLength * decWidth / 1000000) * Convert.ToDecimal(e["quantity"]);
                    e["Square_feet"] = Convert.ToDecimal(e["area"]) / 0.09290304M;
                    decimal decHeight;
                    if (e["height"].ToString().Contains("FL"))
                    {
                        decHeight = 1000;
                    }
                    else if (e["height"].ToString() == "")
                    {
                        decHeight = 0;
                    }
                    else
                    {
                        decHeight = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                    }
                    // Volume and cai share the same product, so cai is always volume times 36
                    // here, which is the relation Cai and Volume invert.
                    e["volume"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]);
                    e["cai"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]) * 36;
                    // Weight is only overwritten when density has text; otherwise the earlier
                    // weight stays in the row when ComputeWeight runs.
                    if (e["density"].ToString() != "")
                    {
                        e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                    }
                    ComputeWeight(e);

                    // CheckMi receives the command upper-cased and returns "" on any disallowed
                    // character, so a bad command is cleared in the row and its mi value is not
                    // recomputed.
                    e["Attritioncmd"] = CheckMi(e["Attritioncmd"].ToString().ToUpper());

                    if (e["Attritioncmd"].ToString() != "")
                    {
                        // CheckGd takes these display strings only to test for "FL" and a blank
                        // height; its numeric dimensions come from the grid's focused row rather
                        // than from e.
                        e["Attritionmi"] = CheckGd(e["Attritioncmd"].ToString(), e["length"].ToString(), e["width"].ToString(), e["height"].ToString(), e["length_uom"].ToString(), e["quantity"].ToString());
                    }

                    e["Dripcmd"] = CheckMi(e["Dripcmd"].ToString().ToUpper());

                    if (e["Dripcmd"].ToString() != "")
                    {
                        e["Dripmi"] = CheckGd(e["Dripcmd"].ToString(), e["length"].ToString(), e["width"].ToString(), e["height"].ToString(), e["length_uom"].ToString(), e["quantity"].ToString());
                    }

                    e["Slipcmd"] = CheckMi(e["Slipcmd"].ToString().ToUpper());

                    if (e["Slipcmd"].ToString() != "")
                    {
                        e["Slipmi"] = CheckGd(e["Slipcmd"].ToString(), e["length"].ToString(), e["width"].ToString(), e["height"].ToString(), e["length_uom"].ToString(), e["quantity"].ToString());
                    }

                    // When a command is blank its mi field keeps whatever it held before, so the
                    // sum here uses that earlier value; a blank mi leaves the sum untouched.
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

                    // These run only after every field above is set, so they see the refreshed
                    // quantity-derived values and side sums.
                    ComputeRowAmount(e);
                    SumVolume(e);
                    ComputeWeight(e);
                    e.EndEdit();
				}

			}
			catch
			{
			}
		}

		/// <summary>
		/// Normalises a typed size without unit conversion: "" stays "", anything containing "fl"
		/// in any case becomes "FL", "0100up" becomes "100up", "100-200.0" becomes "100-200" and
		/// "100.50" becomes "100.5". A parse failure shows an error and returns "".
		/// </summary>
		private string CheckSize(string Size)
		{
			if (Size == "")
				return "";
			else if (Size.ToLower().Contains("fl"))
			{
				return "FL";
			}
			else if (Size.ToLower().IndexOf("up") > 0)
			{
				try
				{
					return Convert.ToString(Convert.ToDouble(Size.Substring(0,Size.ToLower().IndexOf("up")))) + "up";
				}
				catch
				{
					CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
					return "";
				}
			}
			else
			{
				try
				{
					
					if (Size.IndexOf("-") >= 0)
					{
						char[] split1={'-'};
						string[] ss=Size.Split(split1);
						string ss1="";
						for (int i=0;i<ss.Length;i++)
						{							
							ss1=ss1+Convert.ToString(Convert.ToDouble(ss[i])) + "-";
						}
						// Drops the trailing dash the loop adds after the last part.
						return ss1.Substring(0,ss1.LastIndexOf("-"));
						
					}
					else
					{
						return Convert.ToString(Convert.ToDouble(Size));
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
		/// Inverse of Compute starting from cai, and it needs all three dimensions: with cai 6.48
		/// and sizes 1200, 600 and 50 it sets quantity 6.48 / 36 / 1200 / 600 / 50 × 10^9 = 5, then
		/// length_total, area and Square_feet from that quantity, and volume as cai / 36 = 0.18.
		/// </summary>
		private void Cai(DataRow e)
		{
			try
			{
				string sizeuom=e["length_uom"].ToString();

                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                else
                {
                    decimal decLength;
                    if (e["length"].ToString().Contains("FL"))
                    {
                        decLength = 1000;
                    }
                    else
                    {
                        decLength = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                    }
                    decimal decWidth;
                    if (e["width"].ToString().Contains("FL"))
                    {
                        decWidth = 1000;
                    }
                    else
                    {
                        decWidth = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                    }
                    decimal decHeight;
                    if (e["height"].ToString().Contains("FL"))
                    {
                        decHeight = 1000;
                    }
                    else
                    {
                        decHeight = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                    }
                    // A zero dimension makes this division throw DivideByZeroException, which the
                    // empty catch swallows before quantity or any field below is written.
                    e["quantity"] = Convert.ToDecimal(e["cai"]) / 36 / decLength / decWidth / decHeight * 1000000000;
                    e["length_total"] = (decLength / 1000) * Convert.ToDecimal(e["quantity"]);
                    e["area"] = (decLength * decWidth / 1000000) * Convert.ToDecimal(e["quantity"]);
                    e["Square_feet"] = Convert.ToDecimal(e["area"]) / 0.09290304M;

                    e["volume"] = Convert.ToDecimal(e["cai"]) / 36;
                    // As in Compute, weight is only set here when density is filled in.
                    if (e["density"].ToString() != "")
                    {
                        e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                    }
                    ComputeWeight(e);
                    e.EndEdit();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same pattern as Cai but driven by volume: quantity = volume / (L × W × H) × 10^9, so
		/// volume 0.18 with 1200, 600 and 50 gives 5, and cai is set to volume × 36 = 6.48.
		/// </summary>
		private void Volume(DataRow e)
		{
			
			try
			{
				string sizeuom=e["length_uom"].ToString();
				


                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                else
                {
                    decimal decLength;
                    if (e["length"].ToString().Contains("FL"))
                    {
                        decLength = 1000;
                    }
                    else
                    {
                        decLength = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                    }
                    decimal decWidth;
                    if (e["width"].ToString().Contains("FL"))
                    {
                        decWidth = 1000;
                    }
                    else
                    {
                        decWidth = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                    }
                    decimal decHeight;
                    if (e["height"].ToString().Contains("FL"))
                    {
                        decHeight = 1000;
                    }
                    else
                    {
                        decHeight = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                    }
                    e["quantity"] = Convert.ToDecimal(e["volume"]) / decLength / decWidth / decHeight * 1000000000;
                    e["length_total"] = (decLength / 1000) * Convert.ToDecimal(e["quantity"]);
                    e["area"] = (decLength * decWidth / 1000000) * Convert.ToDecimal(e["quantity"]);
                    e["Square_feet"] = Convert.ToDecimal(e["area"]) / 0.09290304M;
                    e["cai"] = Convert.ToDecimal(e["volume"]) * 36;
                    if (e["density"].ToString() != "")
                    {
                        e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                    }
                    ComputeWeight(e);
                    e.EndEdit();
				}
			}
			catch
			{
			}
		}


        /// <summary>
        /// Forward pass from quantity like the first part of Compute, without the side commands,
        /// ComputeRowAmount or SumVolume.
        /// </summary>
        private void Quantity(DataRow e)
        {

            try
            {
                string sizeuom = e["length_uom"].ToString();
                
                if (e["length"].ToString() == "" || e["width"].ToString() == "")
                {
                    return;
                }
                else
                {
                    decimal decLength;
                    if (e["length"].ToString().Contains("FL"))
                    {
                        decLength = 1000;
                    }
                    else
                    {
                        decLength = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                    }
                    decimal decWidth;
                    if (e["width"].ToString().Contains("FL"))
                    {
                        decWidth = 1000;
                    }
                    else
                    {
                        decWidth = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                    }
                    e["length_total"] = (decLength / 1000) * Convert.ToDecimal(e["quantity"]);
                    e["area"] = (decLength * decWidth / 1000000) * Convert.ToDecimal(e["quantity"]);
                    e["Square_feet"] = Convert.ToDecimal(e["area"]) / 0.09290304M;
                    decimal decHeight;
                    if (e["height"].ToString().Contains("FL"))
                    {
                        decHeight = 1000;
                    }
                    else if (e["height"].ToString() == "")
                    {
                        decHeight = 0;
                    }
                    else
                    {
                        decHeight = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                    }
                    e["volume"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]);
                    e["cai"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]) * 36;
                    // Unlike the other methods, weight is always rewritten here, with a DBNull
                    // volume or density counted as 0.
                    e["weight"] = Convert.ToDecimal(e["volume"] == System.DBNull.Value ? "0" : e["volume"]) * Convert.ToDecimal(e["density"] == System.DBNull.Value ? "0" : e["density"]);
                    ComputeWeight(e);
                    e.EndEdit();
                }
            }
            catch
            {
                // This catch still calls EndEdit, so a failure partway through ends the row's edit
                // with whatever fields were already written, whereas the other methods' catches
                // are empty.
                e.EndEdit();
            }
 
        }

		/// <summary>
		/// Driven by length_total: quantity = length_total / length × 1000, so length_total 6 with
		/// length 1200 gives 5; area, Square_feet, volume, cai and weight then follow from that
		/// quantity, and SumVolume is called as in Compute.
		/// </summary>
		private void LengthTotal(DataRow e)
		{
			
			try
			{
				string sizeuom=e["length_uom"].ToString();
				
				if (e["length"].ToString()=="" || e["width"].ToString()=="")
				{
					return ;
				}
				else
				{
                decimal decLength;
                if (e["length"].ToString().Contains("FL"))
                {
                    decLength = 1000;
                }
                else
                {
                    decLength = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                decimal decWidth;
                if (e["width"].ToString().Contains("FL"))
                {
                    decWidth = 1000;
                }
                else
                {
                    decWidth = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                e["quantity"] = Convert.ToDecimal(e["length_total"]) / decLength * 1000;
                e["area"] = (decLength * decWidth / 1000000) * Convert.ToDecimal(e["quantity"]);
                e["Square_feet"] = Convert.ToDecimal(e["area"]) / 0.09290304M;
                decimal decHeight;
                if (e["height"].ToString().Contains("FL"))
                {
                    decHeight = 1000;
                }
                else if (e["height"].ToString() == "")
                {
                    decHeight = 0;
                }
                else
                {
                    decHeight = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                e["volume"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]);
                e["cai"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]) * 36;
                if (e["density"].ToString() != "")
                {
                    e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                }
                ComputeWeight(e);
                SumVolume(e);
                e.EndEdit();

				}
			}
			catch
			{
			}
		}

        

		/// <summary>
		/// Driven by area: quantity = area / length / width × 10^6, so area 3.6 with 1200 by 600
		/// gives 5. Square_feet is recomputed from the area as entered, and height stays optional
		/// as in Compute.
		/// </summary>
		private void Area(DataRow e)
		{
			
			try
			{
				string sizeuom=e["length_uom"].ToString();
				
				if (e["length"].ToString()=="" || e["width"].ToString()=="")
				{
					return ;
				}
				else
				{
                decimal decLength;
                if (e["length"].ToString().Contains("FL"))
                {
                    decLength = 1000;
                }
                else
                {
                    decLength = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                decimal decWidth;
                if (e["width"].ToString().Contains("FL"))
                {
                    decWidth = 1000;
                }
                else
                {
                    decWidth = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                e["quantity"] = Convert.ToDecimal(e["area"]) / decLength / decWidth * 1000000;
                e["length_total"] = (decLength / 1000) * Convert.ToDecimal(e["quantity"]);
                e["Square_feet"] = Convert.ToDecimal(e["area"]) / 0.09290304M;
                decimal decHeight;
                if (e["height"].ToString().Contains("FL"))
                {
                    decHeight = 1000;
                }
                else if (e["height"].ToString() == "")
                {
                    decHeight = 0;
                }
                else
                {
                    decHeight = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                e["volume"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]);
                e["cai"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]) * 36;
                if (e["density"].ToString() != "")
                {
                    e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                }
                ComputeWeight(e);
                e.EndEdit();
				
				}

			}
			catch
			{
			}
		}

		/// <summary>
		/// Driven by Square_feet: area is set first as Square_feet × 0.09290304, then quantity from
		/// area exactly as in Area; 38.75 square feet with 1200 by 600 gives area ≈ 3.6 and
		/// quantity ≈ 5.
		/// </summary>
		private void SQFT(DataRow e)
		{
			
			try
			{
				string sizeuom=e["length_uom"].ToString();
				
				if (e["length"].ToString()=="" || e["width"].ToString()=="")
				{
					return ;
				}
				else
				{
                decimal decLength;
                if (e["length"].ToString().Contains("FL"))
                {
                    decLength = 1000;
                }
                else
                {
                    decLength = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                }
                decimal decWidth;
                if (e["width"].ToString().Contains("FL"))
                {
                    decWidth = 1000;
                }
                else
                {
                    decWidth = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                }
                // Area must be written before quantity because the next line reads it back from
                // the row.
                e["area"] = Convert.ToDecimal(e["Square_feet"]) * 0.09290304M;
                e["quantity"] = Convert.ToDecimal(e["area"]) / decLength / decWidth * 1000000;
                e["length_total"] = (decLength / 1000) * Convert.ToDecimal(e["quantity"]);
                decimal decHeight;
                if (e["height"].ToString().Contains("FL"))
                {
                    decHeight = 1000;
                }
                else if (e["height"].ToString() == "")
                {
                    decHeight = 0;
                }
                else
                {
                    decHeight = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                }
                e["volume"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]);
                e["cai"] = (decLength * decWidth * decHeight / 1000000000) * Convert.ToDecimal(e["quantity"]) * 36;
                if (e["density"].ToString() != "")
                {
                    e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["density"]);
                }
                ComputeWeight(e);
                e.EndEdit();
				
				}

			}
			catch
			{
			}
		}




		/// <summary>
		/// Accepts only L, W, digits, '+', '-' and '.', case-sensitively, which is why callers
		/// upper-case first; an empty string passes the loop and comes back as "". The first other
		/// character shows an error and returns "".
		/// </summary>
		private string CheckMi(string mi)
		{
			try
			{
				for (int i=0;i<mi.Length;i++)
				{
					if(Convert.ToChar(mi.Substring(i,1))!='L' 
						&& Convert.ToChar(mi.Substring(i,1))!='W'
						&& Convert.ToChar(mi.Substring(i,1))!='0'
						&& Convert.ToChar(mi.Substring(i,1))!='1'
						&& Convert.ToChar(mi.Substring(i,1))!='2'
						&& Convert.ToChar(mi.Substring(i,1))!='3'
						&& Convert.ToChar(mi.Substring(i,1))!='4'
						&& Convert.ToChar(mi.Substring(i,1))!='5'
						&& Convert.ToChar(mi.Substring(i,1))!='6'
						&& Convert.ToChar(mi.Substring(i,1))!='7'
						&& Convert.ToChar(mi.Substring(i,1))!='8'
						&& Convert.ToChar(mi.Substring(i,1))!='9'
						&& Convert.ToChar(mi.Substring(i,1))!='+'
						&& Convert.ToChar(mi.Substring(i,1))!='-'
						&& Convert.ToChar(mi.Substring(i,1))!='.')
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


		/// <summary>
		/// Like CheckSize but also scales each number by the unit in oum: INCH ×25.4, M ×1000, CM
		/// ×10, FOOT ×304.8, CHI ×333.33 and MM unchanged, so "4" in INCH gives "101.6" and "1-2"
		/// in M gives "1000-2000". "" and "FL" pass through as in CheckSize.
		/// </summary>
		private string ChangeSize(string Size,string oum)
		{
			if (Size=="")
				return "";
			else if (Size.ToLower().Contains("fl"))
			{
				return "FL";
			}
			else if (Size.ToLower().IndexOf("up") > 0)
			{
				try
				{
					// In the "up" form a unit outside the listed ones is treated like MM.
					if (oum=="MM"){
						return (Convert.ToString(Convert.ToDouble(Size.Substring(0,Size.ToLower().IndexOf("up")))) + "up");
					}
					else if (oum=="INCH"){
						return (Convert.ToString(Convert.ToDouble(Size.Substring(0,Size.ToLower().IndexOf("up")))*25.4)+ "up");;
					}
					else if (oum=="M"){
						return (Convert.ToString(Convert.ToDouble(Size.Substring(0,Size.ToLower().IndexOf("up")))*1000) + "up");
					}
					else if (oum=="CM"){
						return (Convert.ToString(Convert.ToDouble(Size.Substring(0,Size.ToLower().IndexOf("up")))*10)+ "up");
					}
					else if (oum=="FOOT"){
						return (Convert.ToString(Convert.ToDouble(Size.Substring(0,Size.ToLower().IndexOf("up")))*304.8)+ "up");
					}
					else if (oum=="CHI"){
						return (Convert.ToString(Convert.ToDouble(Size.Substring(0,Size.ToLower().IndexOf("up")))*333.33)+ "up");
					}
					else
					{
						return (Convert.ToString(Convert.ToDouble(Size.Substring(0,Size.ToLower().IndexOf("up")))) + "up");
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
					
					if (Size.IndexOf("-") >= 0)
					{
						char[] split1={'-'};
						string[] ss=Size.Split(split1);
						string ss1="";
						for (int i=0;i<ss.Length;i++)
						{
							// For a range, a unit outside the six listed appends nothing for any
							// part, so ss1 stays empty and Substring(0, -1) below throws, which
							// shows the error and returns "".
							if (oum=="INCH"){
								ss1=ss1+Convert.ToString(Convert.ToDouble(ss[i])*25.4) + "-";
							}
							else if (oum=="M"){
								ss1=ss1+Convert.ToString(Convert.ToDouble(ss[i])*1000) + "-";
							}
							else if (oum=="CM"){
								ss1=ss1+Convert.ToString(Convert.ToDouble(ss[i])*10) + "-";
							}
							else if (oum=="FOOT"){
								ss1=ss1+Convert.ToString(Convert.ToDouble(ss[i])*304.8) + "-";
							}
							else if (oum=="CHI"){
								ss1=ss1+Convert.ToString(Convert.ToDouble(ss[i])*333.33) + "-";
							}
							else if (oum=="MM"){
								ss1=ss1+Convert.ToString(Convert.ToDouble(ss[i])) + "-";
							}							
						}
						return ss1.Substring(0,ss1.LastIndexOf("-"));
						
					}
					else
					{
						if (oum=="INCH"){
							return Convert.ToString(Convert.ToDouble(Size)*25.4);
						}
						else if (oum=="M"){
							return Convert.ToString(Convert.ToDouble(Size)*1000);
						}
						else if (oum=="CM"){
							return Convert.ToString(Convert.ToDouble(Size)*10);
						}
						else if (oum=="FOOT"){
							return Convert.ToString(Convert.ToDouble(Size)*304.8);
						}
						else if (oum=="CHI"){
							return Convert.ToString(Convert.ToDouble(Size)*333.33);
						}
						else
						{
							// A non-range value in MM or an unknown unit is parsed and normalised
							// without unit conversion.
							return Convert.ToString(Convert.ToDouble(Size));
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
		/// Picks the unit for a dimension: when the current sale order's document_type is "A", flag
		/// L or W in any case reads length_unit, H reads height_unit and any other flag gives "";
		/// every other document type reads length_uom whatever the flag. drwCurrentSaleOrder must
		/// be set before this is called.
		/// </summary>
		private string SizeUnit(DataRow dr,string falg)
		{
			string SizeUnit="";


			if (drwCurrentSaleOrder["document_type"].ToString() == "A") 
			{
				
				switch (falg.ToUpper()) 
				{
					case "L":
					case "W":
						SizeUnit=dr["length_unit"].ToString ();
						break;
					case "H":
						SizeUnit=dr["height_unit"].ToString ();
						break;
				}
				
			}
			else
			{
				SizeUnit=dr["length_uom"].ToString ();
			}
			return SizeUnit;
		}

		/// <summary>
		/// Evaluates a side command against lengths, widths and heights divided by 1000 and
		/// multiplied by pc, which counts as 1 when "0" or "". Example: "L2W1+80" with length 1200,
		/// width 600 and pc 5 gives ((2400 + 600) / 1000 + 80 / 1000) × 5 = 15.4. Returns the
		/// decimal as text, or "" for an unmatched pattern or after an error.
		/// </summary>
		private string CheckGd(string gd,string length,string width,string height,string sizeuom,string pc)
		{
			decimal decLength,decWidth,decHeight;
			decimal decPc=0;
			string result;
			try
			{



                if (length.Contains("FL"))
                {
                    decLength = 1000;
                }
                else
                {
                    // The numbers always come from the grid's focused row; the length, width and
                    // height arguments only choose between FL, a blank height and this lookup.
                    decLength = Convert.ToDecimal(CutSize(this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["lengths"].ToString()));
                }
                if (width.Contains("FL"))
                {
                    decWidth = 1000;
                }
                else
                {
                    decWidth = Convert.ToDecimal(CutSize(this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["widths"].ToString()));
                }
                if (height.Contains("FL"))
                {
                    decHeight=1000;
                }
                else if (height == "")
                {
                    decHeight = 0;
                }
                else
                {
                    decHeight = Convert.ToDecimal(CutSize(this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["heights"].ToString()));
                }
			
			if (pc=="0" || pc=="" ){
				decPc=1;
			}
			else
			{
				decPc=Convert.ToDecimal(pc);
			}

			// A command containing both '+' and '-' takes the '+' branch, and only the first two
			// parts of the split are used, so in "L1+80+5" the "5" is ignored.
			if (gd.Contains("+") || gd.Contains("-"))
			{
				if (gd.Contains("+"))
				{
					string[] sResult=gd.Split('+');
					// When the office config "qt.sizeoumcmdchiose" is "T" and the unit is not MM,
					// the offset is scaled by the unit first, e.g. 8 in CM becomes 80 and adds
					// 0.08 below; otherwise the offset is used as typed.
					if (CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose",CApp.CurrentSession.OfficeID].ToString()=="T" && sizeuom!="MM"){
						if (sizeuom=="CM"){		
							sResult[1]=Convert.ToString(Convert.ToDecimal(sResult[1])*10);
						}
						else if (sizeuom=="M"){
							sResult[1]=Convert.ToString(Convert.ToDecimal(sResult[1])*1000);
						}
						else if (sizeuom=="INCH"){
							sResult[1]=Convert.ToString(Convert.ToDecimal(sResult[1])*Convert.ToDecimal(25.4));
						}
						else if (sizeuom=="FOOT"){
							sResult[1]=Convert.ToString(Convert.ToDecimal(sResult[1])*Convert.ToDecimal(304.8));
						}
					}
					
					switch (sResult[0].ToUpper()) 
					{
						case "L1":
							result= Convert.ToString((decLength/1000+Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L2":
							result= Convert.ToString((decLength*2/1000+Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "W1":
							result= Convert.ToString((decWidth/1000+Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "W2":
							result= Convert.ToString((decWidth*2/1000+Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L1W1":
							result= Convert.ToString(((decLength+decWidth)/1000+Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L1W2":
							result= Convert.ToString(((decLength+decWidth*2)/1000+Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L2W1":
							result= Convert.ToString(((decLength*2+decWidth)/1000+Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L2W2":
							result= Convert.ToString(((decLength*2+decWidth*2)/1000+Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						default:
							result="";
							break;
					}
				}
				else
				{
					// A leading '-', as in "-80", leaves an empty first part, which matches no
					// case and gives "".
					string[] sResult=gd.Split('-');
					if (CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose",CApp.CurrentSession.OfficeID].ToString()=="T" && sizeuom!="MM"){
						if (sizeuom=="CM"){		
							sResult[1]=Convert.ToString(Convert.ToDecimal(sResult[1])*10);
						}
						else if (sizeuom=="M"){
							sResult[1]=Convert.ToString(Convert.ToDecimal(sResult[1])*1000);
						}
						else if (sizeuom=="INCH"){
							sResult[1]=Convert.ToString(Convert.ToDecimal(sResult[1])*Convert.ToDecimal(25.4));
						}
						else if (sizeuom=="FOOT"){
							sResult[1]=Convert.ToString(Convert.ToDecimal(sResult[1])*Convert.ToDecimal(304.8));
						}
					}
					switch (sResult[0].ToUpper()) 
					{
						case "L1":
							result= Convert.ToString((decLength/1000-Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L2":
							result= Convert.ToString((decLength*2/1000-Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "W1":
							result= Convert.ToString((decWidth/1000-Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "W2":
							result= Convert.ToString((decWidth*2/1000-Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L1W1":
							result= Convert.ToString(((decLength+decWidth)/1000-Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L1W2":
							result= Convert.ToString(((decLength+decWidth*2)/1000-Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L2W1":
							result= Convert.ToString(((decLength*2+decWidth)/1000-Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						case "L2W2":
							result= Convert.ToString(((decLength*2+decWidth*2)/1000-Convert.ToDecimal(sResult[1])/1000)*decPc);
							break;
						default:
							result="";
							break;
					}
				}
			}
			else if (gd.Contains("L") || gd.Contains("W"))
			{
				switch (gd.ToUpper()) 
				{
					case "L1":
						result= Convert.ToString(decLength/1000*decPc);
						break;
					case "L2":
						result= Convert.ToString(decLength*2/1000*decPc);
						break;
					case "W1":
						result= Convert.ToString(decWidth/1000*decPc);
						break;
					case "W2":
						result= Convert.ToString(decWidth*2/1000*decPc);
						break;
					case "L1W1":
						result= Convert.ToString((decLength+decWidth)/1000*decPc);
						break;
					case "L1W2":
						result= Convert.ToString((decLength+decWidth*2)/1000*decPc);
						break;
					case "L2W1":
						result= Convert.ToString((decLength*2+decWidth)/1000*decPc);
						break;
					case "L2W2":
						result= Convert.ToString((decLength*2+decWidth*2)/1000*decPc);
						break;
					default:
						result="";
						break;
				}
			}
            else
            {
                // A plain number is an absolute figure not multiplied by pc: with config "F" it is
                // divided by 1000, otherwise by unit, so 500 in MM or 50 in CM gives 0.5, 10 in
                // INCH gives 0.254, M is taken as is and any other unit returns the text
                // unchanged.
                if (CFunctionConfigUtil.CurrentConfig["qt.sizeoumcmdchiose", CApp.CurrentSession.OfficeID].ToString() == "F")
                {
                    result = Convert.ToString(Convert.ToDecimal(gd) / 1000);
                    return result;
                }
                else
                {
                    if (sizeuom == "MM")
                    {
                        result = Convert.ToString(Convert.ToDecimal(gd) / 1000);
                    }
                    else if (sizeuom == "CM")
                    {
                        result = Convert.ToString(Convert.ToDecimal(gd) / 100);
                    }
                    else if (sizeuom == "M")
                    {
                        result = Convert.ToString(Convert.ToDecimal(gd));
                    }
                    else if (sizeuom == "INCH")
                    {
                        result = Convert.ToString(Convert.ToDecimal(gd) * Convert.ToDecimal(25.4) / 1000);
                    }
                    else if (sizeuom == "FOOT")
                    {
                        result = Convert.ToString(Convert.ToDecimal(gd) * Convert.ToDecimal(304.8) / 1000);
                    }
                    else
                    {
                        result = Convert.ToString(gd);
                    }
                }
				
			}

			}
			catch
			{
				CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
				result="";
			}
			

			return result;
		}

		/// <summary>
		/// Sets length_total as the parsed "length" size times quantity times the rate
		/// CUnitUtil.GetUnitRate gives from length_uom to length_total_uom, without the /1000 used
		/// elsewhere. Returns false for a null row, a table other than so_sku, or any exception,
		/// such as an "FL" length CutSize cannot parse.
		/// </summary>
		private bool CalLengthTotal( DataRow drw ) 
		{
			if( drw == null || drw.Table.TableName != "so_sku" ) 
			{
				return false;
			}

			try 
			{
				decimal len = Convert.ToDecimal( CutSize( drw["length"].ToString() ) );
				drw["length_total"] = len * Convert.ToDecimal( drw["quantity"] ) * CUnitUtil.GetUnitRate(drw["length_uom"].ToString(),drw["length_total_uom"].ToString() ); 
				drw.EndEdit();

			}
			catch 
			{
				return false;
			}

			return true;
		}


		/// <summary>
		/// Reduces a size string to one number as text: "100up" gives "100", a range gives the
		/// larger of its first and last parts, so "300-200" gives "300", and a plain value is
		/// normalised, "100.50" to "100.5". It throws on "FL", "" or other non-numeric text, so
		/// callers either check for those or catch the exception.
		/// </summary>
		private string CutSize(string Size)
		{
			if (Size.ToLower().IndexOf("up") > 0)
			{
				return Size.ToLower().Substring(0,Size.ToLower().IndexOf("up"));
			}
			else if(Size.IndexOf("-") > 0)
			{
				char[] split1={'-'};
				string[] ss=Size.Split(split1);
				// Only the first and last parts are compared, so "100-300-200" gives "200" and the
				// middle part is ignored.
				if (Convert.ToDecimal(ss[0])>Convert.ToDecimal(ss[ss.Length-1]))
				{
					return ss[0].ToString();
				}
				else
				{
					return ss[ss.Length-1].ToString();
				}
			}
			else
			{
				return Convert.ToString(Convert.ToDouble(Size));
			}
		}
	}
}
