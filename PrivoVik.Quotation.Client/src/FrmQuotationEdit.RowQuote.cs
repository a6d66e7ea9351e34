/*
 * Prices the quotation detail rows on the edit form. QuoteDataRow reads a row's sizes, rates and
 * costs, converts the factory price, spreads loss costs over the quantity and calls Freight once
 * or twice, depending on the price term chosen in luePriceTerm. It then writes the FOB and CNF
 * prices back to the row and applies rake-off and rebate. MultiUnitQuote turns those prices from
 * per-quantity into per-measure using the row's totals. ChangeSize and CutSize turn size text into
 * millimetre figures and into one number for pricing; UpdateProjectFromSku rolls detail totals up
 * into the focused SKU row, and UpdateRmbRate copies exchange rates from forecast rows.
 */
#region namespace

using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows;
using PrivoVik.Common;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraEditors;
using PrivoVik.BaseData.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Product.Common;
using PrivoVik.SCM.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Client;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;

#endregion

namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : frmBase
    {
        /// <summary>
        /// 报价算法：针对单个明细
        /// </summary>
        /// <param name="dr"></param>
        private void QuoteDataRow(DataRow dr)
        {            
            // decFobFreight and decCnfFreight stay 0 unless the factory unit and price term lead
            // to a Freight call, so an unmatched unit or term leaves a price made only of the loss
            // shares.
            decimal decFobFreight = 0, decCnfFreight = 0, decSize1, decSize2, decSize3, decDensity, decOceanShipping, decExchangeRate,
                decWorkCharge, decFactoryPrice, decFreight, decProfit, decAttrition, decDrip, decSlip, decAttritionMi = 0, decDripMi = 0, decSlipMi = 0, decQuantity;
            string strFactoryOum, strPriceTerm;
            // The price term comes from the form's lookup editor, not from the row, so every row
            // quoted in one pass uses the same term.
            strPriceTerm = luePriceTerm.Text.ToString();
            decCnfFreight = decFobFreight = 0;
            decSize1 = decSize2 = decSize3 = decDensity = decExchangeRate = decOceanShipping = decWorkCharge = decFactoryPrice = decFreight = decProfit = decAttrition = decDrip = decSlip = 0;
            string oum, strSizeOum;
            // oum is the row's main unit; it is passed to TransFormFactPrice and Freight.
            oum = dr["main_uom"].ToString();
            strSizeOum = dr["size_uom"].ToString();
            // A dimension whose column contains FL gets a fixed size of 1000, which becomes 1
            // after the later division by 1000. Other dimensions take the single figure CutSize
            // pulls from the size text, so "100-200" gives 200.
            if (dr["length"].ToString().Contains("FL"))//sizeType
            {
                decSize1 = 1000;
            }
            else
            {
                // The FL test reads the length column, while the figure comes from the separate
                // lengths column; width and height follow the same pattern.
                decSize1 = Convert.ToDecimal(CutSize(dr["lengths"].ToString()));
            }
            if (dr["width"].ToString().Contains("FL"))//sizeType
            {
                decSize2 = 1000;
            }
            else
            {
                decSize2 = Convert.ToDecimal(CutSize(dr["widths"].ToString()));
            }
            if (dr["height"].ToString().Contains("FL"))//sizeType
            {
                decSize3 = 1000;
            }
            else
            {
                decSize3 = Convert.ToDecimal(CutSize(dr["heights"].ToString()));
            }


            // These columns have no empty-text guard, so empty text or DBNull makes the conversion
            // throw. The loss columns below are optional and default to 0.
            decExchangeRate = Convert.ToDecimal(dr["rate_to_rmb"].ToString());
            decOceanShipping = Convert.ToDecimal(dr["OceanShipping"].ToString());
            decDensity = Convert.ToDecimal(dr["densitys"].ToString());
            decWorkCharge = Convert.ToDecimal(dr["WorkCharge"]);
            decFactoryPrice = Convert.ToDecimal(dr["factory_price"]);
            decFreight = Convert.ToDecimal(dr["freight"]);
            decProfit = Convert.ToDecimal(dr["Profit"]);
            strFactoryOum = dr["factory_uom"].ToString();
            var skuType = dr["sku_model_type"].ToString();
            // Each loss value and its multiplier is read only when its text is not empty;
            // otherwise it stays 0, and a 0 multiplier removes that loss from the price.
            if (dr["Attrition"].ToString() != "") decAttrition = Convert.ToDecimal(dr["Attrition"]);
            if (dr["Drip"].ToString() != "") decDrip = Convert.ToDecimal(dr["Drip"]);
            if (dr["Slip"].ToString() != "") decSlip = Convert.ToDecimal(dr["Slip"]);
            if (dr["Attritionmi"].ToString() != "") decAttritionMi = Convert.ToDecimal(dr["Attritionmi"].ToString());
            if (dr["Dripmi"].ToString() != "") decDripMi = Convert.ToDecimal(dr["Dripmi"].ToString());
            if (dr["Slipmi"].ToString() != "") decSlipMi = Convert.ToDecimal(dr["Slipmi"].ToString());
            if (dr["quantity"].ToString() != "") decQuantity = Convert.ToDecimal(dr["quantity"].ToString());
            else decQuantity = 0;

            // price換算           
            decFactoryPrice = TransFormFactPrice(strFactoryOum, oum, decFactoryPrice, decSize1, decSize2, decSize3, decDensity);


            // Each loss is spread over the line quantity as total × multiplier ÷ quantity. For
            // example, Attrition 50, Attritionmi 2 and quantity 100 add 1 per unit. An empty or
            // zero quantity counts each loss share as 0.
            decAttrition = decQuantity == 0 ? 0 : decAttrition * decAttritionMi / decQuantity;
            decDrip = decQuantity == 0 ? 0 : decDrip * decDripMi / decQuantity;
            decSlip = decQuantity == 0 ? 0 : decSlip * decSlipMi / decQuantity;
            // The switch only decides whether Freight runs. All six unit groups make identical
            // calls, passing the sizes in metres in the order height, length, width, with 1 in the
            // ninth position. Under FOB AND CNF each freight is computed with its own term name,
            // while a single term is passed as typed. Any other factory unit, or any other term,
            // leaves both freights at 0.
            switch (strFactoryOum.ToUpper())
            {
                case "M":
                case "/M": if (strPriceTerm.ToUpper() == "FOB") decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "CNF") decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "FOB AND CNF")
                    {
                        decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "FOB", skuType, oum);
                        decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "CNF", skuType, oum);
                    }
                    break;
                case "PC":
                case "/PC": if (strPriceTerm.ToUpper() == "FOB") decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "CNF") decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "FOB AND CNF")
                    {
                        decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "FOB", skuType, oum);
                        decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "CNF", skuType, oum);
                    }
                    break;
                case "M2":
                case "/M2": if (strPriceTerm.ToUpper() == "FOB") decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "CNF") decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "FOB AND CNF")
                    {
                        decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "FOB", skuType, oum);
                        decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "CNF", skuType, oum);
                    }
                    break;
                case "M3":
                case "/M3": if (strPriceTerm.ToUpper() == "FOB") decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "CNF") decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "FOB AND CNF")
                    {
                        decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "FOB", skuType, oum);
                        decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "CNF", skuType, oum);
                    }
                    break;
                case "T":
                case "/T": if (strPriceTerm.ToUpper() == "FOB") decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "CNF") decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "FOB AND CNF")
                    {
                        decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "FOB", skuType, oum);
                        decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "CNF", skuType, oum);
                    }
                    break;
                case "CAI":
                case "/CAI": if (strPriceTerm.ToUpper() == "FOB") decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "CNF") decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, strPriceTerm, skuType, oum);
                    else if (strPriceTerm.ToUpper() == "FOB AND CNF")
                    {
                        decFobFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "FOB", skuType, oum);
                        decCnfFreight = Freight(decWorkCharge, decExchangeRate, decOceanShipping, decFreight, decDensity, decSize3 / 1000, decSize1 / 1000, decSize2 / 1000, 1, decFactoryPrice, decProfit, "CNF", skuType, oum);
                    }
                    break;
                default:
                    break;
            }

            // The write-back compares the term exactly, unlike the upper-cased switch above. The
            // main-unit tests in each branch lead to the same formula, so the price is always
            // freight plus the three loss shares, passed through CutPrice2.
            if (strPriceTerm == "FOB")
            {
                if (oum.ToUpper() == "PC" || oum.ToUpper() == "M" || oum.ToUpper() == "CAI")
                    dr["price"] = CutPrice2(decFobFreight + decAttrition + decDrip + decSlip);
                else
                    dr["price"] = CutPrice2(decFobFreight + decAttrition + decDrip + decSlip);
                // Quoting FOB clears the CNF price and CNF amount, and quoting CNF clears the FOB
                // price and amount; FOB AND CNF fills both prices and clears nothing.
                dr["foreign_cnf_price"] = 0;
                dr["cnfamount"] = 0;
            }
            else if (strPriceTerm == "CNF")
            {
                if (oum.ToUpper() == "PC" || oum.ToUpper() == "M" || oum.ToUpper() == "CAI")
                    dr["foreign_cnf_price"] = CutPrice2(decCnfFreight + decAttrition + decDrip + decSlip);
                else
                    dr["foreign_cnf_price"] = CutPrice2(decCnfFreight + decAttrition + decDrip + decSlip);
                dr["price"] = 0;
                dr["amount"] = 0;
            }
            else if (strPriceTerm == "FOB AND CNF")
            {
                if (oum == "PC" || oum == "M" || oum == "CAI")
                {
                    dr["price"] = CutPrice2(decFobFreight + decAttrition + decDrip + decSlip);
                    dr["foreign_cnf_price"] = CutPrice2(decCnfFreight + decAttrition + decDrip + decSlip);
                }
                else
                {
                    dr["price"] = CutPrice2(decFobFreight + decAttrition + decDrip + decSlip);
                    dr["foreign_cnf_price"] = CutPrice2(decCnfFreight + decAttrition + decDrip + decSlip);
                }
            }

            //出厂价为0时，报价为0
            if (decFactoryPrice == 0)
            {
                // The test uses the factory price after TransFormFactPrice has converted it, so a
                // conversion that yields 0 also zeroes both prices, loss shares included.
                dr["price"] = 0;
                dr["foreign_cnf_price"] = 0;
            }
            // 如果有回扣
            if (dr["rake_off"].ToString() != "" && Convert.ToDecimal(dr["rake_off"].ToString()) > 0 &&
                Convert.ToDecimal(dr["rake_off"].ToString()) < 100)
            {
                // Rake-off grosses the price up as price ÷ (1 − rake_off/100); for example, 90
                // with rake_off 10 gives 100. Values outside the open range 0 to 100 are ignored,
                // which also keeps the divisor above zero.
                if (strPriceTerm == "FOB")
                {
                    dr["price"] = CutPrice2(Convert.ToDecimal(dr["price"]) / (1 -
                        Convert.ToDecimal(dr["rake_off"]) / 100));
                }
                else if (strPriceTerm == "CNF")
                {
                    dr["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(dr["foreign_cnf_price"]) / (1 -
                        Convert.ToDecimal(dr["rake_off"]) / 100));
                }
                else if (strPriceTerm == "FOB AND CNF")
                {
                    dr["price"] = CutPrice2(Convert.ToDecimal(dr["price"]) / (1 -
                        Convert.ToDecimal(dr["rake_off"]) / 100));
                    dr["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(dr["foreign_cnf_price"]) / (1 -
                        Convert.ToDecimal(dr["rake_off"]) / 100));
                }
            }

            // 如果有折扣
            if (dr["rebate"].ToString() != "" && Convert.ToDecimal(dr["rebate"].ToString()) > 0 &&
                Convert.ToDecimal(dr["rebate"].ToString()) < 100)
            {
                // Rebate runs after rake-off and cuts the price as price × (1 − rebate/100); for
                // example, 100 with rebate 10 gives 90. Each step reads back the value just
                // written to the row, so the rebate works on the CutPrice2 result of the rake-off
                // step.
                if (strPriceTerm == "FOB")
                {
                    dr["price"] = CutPrice2(Convert.ToDecimal(dr["price"]) * (1 -
                        Convert.ToDecimal(dr["rebate"]) / 100));
                }
                else if (strPriceTerm == "CNF")
                {
                    dr["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(dr["foreign_cnf_price"]) * (1 -
                        Convert.ToDecimal(dr["rebate"]) / 100));
                }
                else if (strPriceTerm == "FOB AND CNF")
                {
                    dr["price"] = CutPrice2(Convert.ToDecimal(dr["price"]) * (1 -
                        Convert.ToDecimal(dr["rebate"]) / 100));
                    dr["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(dr["foreign_cnf_price"]) * (1 -
                        Convert.ToDecimal(dr["rebate"]) / 100));
                }
            }
            dr.EndEdit();
        }


        /// <summary>
        /// 多量报价
        /// </summary>
        /// <param name="dr"></param>
        private void MultiUnitQuote(DataRow dr)
        {
            string priceTerm, u;
            decimal div = 0, price = 0, price2 = 0, qty = 0;
            priceTerm = luePriceTerm.Text.ToString();
            // Quantity and both prices are read as currently stored in the row; price × quantity
            // gives the line total, which is then divided by the total measure in the chosen unit.
            qty = Convert.ToDecimal(dr["quantity"]);
            price = Convert.ToDecimal(dr["price"]);
            price2 = Convert.ToDecimal(dr["foreign_cnf_price"]);
            // An empty more_uom means SET, whose divisor is the quantity itself, so price × qty ÷
            // qty leaves the price as it was.
            u = string.IsNullOrEmpty(dr["more_uom"].ToString()) ? "SET" : dr["more_uom"].ToString();
            try
            {
                // Each unit picks the column that holds the row's total measure in that unit, and
                // an empty column gives a divisor of 1. For example, price 5, quantity 10, unit M
                // and length_total 25 give 5 × 10 ÷ 25 = 2 per metre. A unit not listed leaves div
                // at 0, as does a zero total, so the division throws and the empty catch leaves
                // the prices unchanged.
                switch (u.ToUpper())//重量计量单位
                {
                    case "M":
                    case "/M": div = Convert.ToDecimal(string.IsNullOrEmpty(dr["length_total"].ToString()) ? 1 : dr["length_total"]); break;
                    case "PC":
                    case "/PC": div = Convert.ToDecimal(string.IsNullOrEmpty(dr["pc_quantity"].ToString()) ? 1 : dr["pc_quantity"]); break;
                    case "M2":
                    case "/M2": div = Convert.ToDecimal(string.IsNullOrEmpty(dr["area"].ToString()) ? 1 : dr["area"]); break;
                    case "M3":
                    case "/M3": div = Convert.ToDecimal(string.IsNullOrEmpty(dr["volume"].ToString()) ? 1 : dr["volume"]); break;
                    case "T":
                    case "/T": div = Convert.ToDecimal(string.IsNullOrEmpty(dr["netweight"].ToString()) ? 1 : dr["netweight"]); break;
                    case "CAI":
                    case "/CAI": div = Convert.ToDecimal(string.IsNullOrEmpty(dr["cai"].ToString()) ? 1 : dr["cai"]); break;
                    case "SET":
                    case "/SET": div = Convert.ToDecimal(string.IsNullOrEmpty(dr["quantity"].ToString()) ? 1 : dr["quantity"]); break;
                }
                // BeginEdit and EndEdit bracket the writes so the row's changes are applied as one
                // edit.
                dr.BeginEdit();
                // Term handling mirrors QuoteDataRow: the term not being quoted has its price and
                // amount set to 0.
                if (priceTerm == "FOB")
                {
                    dr["price"] = CutPrice2(price * qty / div);
                    dr["foreign_cnf_price"] = 0;
                    dr["cnfamount"] = 0;
                }
                else if (priceTerm == "CNF")
                {
                    dr["foreign_cnf_price"] = CutPrice2(price2 * qty / div);
                    dr["price"] = 0;
                    dr["amount"] = 0;
                }
                else if (priceTerm == "FOB AND CNF")
                {
                    dr["price"] = CutPrice2(price * qty / div);
                    dr["foreign_cnf_price"] = CutPrice2(price2 * qty / div);
                }
                dr.EndEdit();
            }
            catch
            { }
        }


        //公制转换
        private string ChangeSize(string Size, string oum)
        {
            // Converts size text typed in unit oum to millimetres and keeps its shape: a plain
            // number, a number with an up suffix, or a dash range. The factors are 25.4 for INCH,
            // 1000 for M, 10 for CM, 304.8 for FOOT and 333.33 for CHI; MM and any other unit keep
            // the figure as it is. Empty text returns empty.
            if (Size == "")
            {
                return "";
            }
            // Any text containing fl, in any case, becomes FL before any number is parsed.
            if (Size.ToLower().Contains("fl"))
            {
                return "FL";
            }
            // The up test needs up to come after at least one character, so text that starts with
            // up goes to the plain branch and fails to parse there. Anything after up is dropped:
            // "4up" in INCH gives "101.6up".
            if (Size.ToLower().IndexOf("up") > 0)
            {
                try
                {
                    if (oum == "MM")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up";
                    else if (oum == "INCH")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 25.4) + "up";
                    else if (oum == "M")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 1000) + "up";
                    else if (oum == "CM")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 10) + "up";
                    else if (oum == "FOOT")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 304.8) + "up";
                    else if (oum == "CHI")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 333.33) + "up";
                    else
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up";
                }
                catch
                {
                    // On a parse failure the user sees an error message and the method returns
                    // empty text instead of throwing.
                    CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200,自由长请输入FL)");
                    return "";
                }
            }
            else
            {
                try
                {
                    //如果有范围
                    if (Size.IndexOf("-") >= 0)
                    {
                        // Each dash-separated piece is converted and followed by a dash, and the
                        // final dash is then cut off, so "1-2" in M gives "1000-2000". An empty
                        // piece, such as one from a leading dash, fails to parse and shows the
                        // error.
                        char[] spliter = { '-' };
                        string[] splitval = Size.Split(spliter);
                        string tmpsize = "";
                        for (int j = 0; j < splitval.Length; j++)
                        {
                            if (oum == "INCH")
                                tmpsize = tmpsize + Convert.ToString(Convert.ToDouble(splitval[j]) * 25.4) + "-";
                            else if (oum == "M")
                                tmpsize = tmpsize + Convert.ToString(Convert.ToDouble(splitval[j]) * 1000) + "-";
                            else if (oum == "CM")
                                tmpsize = tmpsize + Convert.ToString(Convert.ToDouble(splitval[j]) * 10) + "-";
                            else if (oum == "FOOT")
                                tmpsize = tmpsize + Convert.ToString(Convert.ToDouble(splitval[j]) * 304.8) + "-";
                            else if (oum == "MM")
                                tmpsize = tmpsize + Convert.ToString(Convert.ToDouble(splitval[j])) + "-";
                            else if (oum == "CHI")
                                tmpsize = tmpsize + Convert.ToString(Convert.ToDouble(splitval[j]) * 333.33) + "-";
                            else
                                tmpsize = tmpsize + Convert.ToString(Convert.ToDouble(splitval[j])) + "-";
                        }
                        tmpsize = tmpsize.Substring(0, tmpsize.LastIndexOf("-"));
                        return tmpsize;
                    }
                    else
                    {
                        // In this branch a plain number in MM, or in an unknown unit, is returned
                        // as typed and is not parsed, so it raises no error.
                        if (oum == "INCH")
                            return Convert.ToString(Convert.ToDouble(Size) * 25.4);
                        else if (oum == "M")
                            return Convert.ToString(Convert.ToDouble(Size) * 1000);
                        else if (oum == "CM")
                            return Convert.ToString(Convert.ToDouble(Size) * 10);
                        else if (oum == "FOOT")
                            return Convert.ToString(Convert.ToDouble(Size) * 304.8);
                        else if (oum == "CHI")
                            return Convert.ToString(Convert.ToDouble(Size) * 333.33);
                        else
                            return Size;
                    }
                }
                catch
                {
                    CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
                    return "";
                }
            }
        }

        //去除公差后（即up后的值）
        private string CutSize(string Size)
        {
            // Reduces size text to one figure for pricing. "100up" gives "100", and a range gives
            // its larger end by comparing only its first and last pieces, so "300-200" gives
            // "300". A plain number is parsed again, so "100.0" gives "100". Empty text returns
            // empty.
            if (Size == "")
            {
                return "";
            }
            // There is no FL handling or error message here, unlike ChangeSize. A dash counts as a
            // range only when at least one character comes before it.
            if (Size.ToLower().IndexOf("up") > 0)
            {
                return Size.ToLower().Substring(0, Size.ToLower().IndexOf("up"));
            }
            else if (Size.IndexOf("-") > 0)
            {
                char[] spliter = { '-' };
                string[] splitval = Size.Split(spliter);
                // The larger range end is returned as typed, without being parsed again.
                if (Convert.ToDecimal(splitval[0]) > Convert.ToDecimal(splitval[splitval.Length - 1]))
                {
                    return splitval[0].ToString();
                }
                else
                {
                    return splitval[splitval.Length - 1].ToString();
                }
            }
            else
            {
                return Convert.ToString(Convert.ToDouble(Size));
            }
        }

        //从SKU更新报价明细的信息
        private void UpdateProjectFromSku()
        {
            // Acts only when SkuView2 has a focused data row, that is a handle of 0 or more.
            // grvSkuList is refreshed before its rows are summed.
            if (SkuView2.FocusedRowHandle >= 0)
            {
                grvSkuList.RefreshData();
                decimal vol = 0;
                decimal area = 0;
                decimal length = 0;
                decimal pcnum = 0;
                decimal subamount = 0;
                decimal cainum = 0;
                decimal amount = 0;
                decimal cnfamount = 0;
                // Sums each column across every row of grvSkuList, counting DBNull as 0. The cai
                // total is written to the focused row's cainum column.
                for (int i = 0; i < grvSkuList.RowCount; i++)
                {
                    vol = vol + Convert.ToDecimal(grvSkuList.GetDataRow(i)["volume"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["volume"]);
                    area = area + Convert.ToDecimal(grvSkuList.GetDataRow(i)["area"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["area"]);
                    length = length + Convert.ToDecimal(grvSkuList.GetDataRow(i)["length_total"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["length_total"]);
                    pcnum = pcnum + Convert.ToDecimal(grvSkuList.GetDataRow(i)["pc_quantity"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["pc_quantity"]);
                    subamount = subamount + Convert.ToDecimal(grvSkuList.GetDataRow(i)["subjoin_price"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["subjoin_price"]);
                    cainum = cainum + Convert.ToDecimal(grvSkuList.GetDataRow(i)["cai"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["cai"]);
                    amount = amount + Convert.ToDecimal(grvSkuList.GetDataRow(i)["amount"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["amount"]);
                    cnfamount = cnfamount + Convert.ToDecimal(grvSkuList.GetDataRow(i)["cnfamount"] == DBNull.Value ? "0" : grvSkuList.GetDataRow(i)["cnfamount"]);
                }
                decimal skuamount = 0;
                // skuamount is carvenum ÷ rate_to_rmb, grossed up by rake_off and cut by rebate in
                // the same way as QuoteDataRow, but without its 0-to-100 range check. For example,
                // carvenum 700 and rate_to_rmb 7 give 100, rake_off 20 makes it 125, and rebate 20
                // brings it back to 100. If either of the first two columns is empty, skuamount
                // stays 0.
                if (SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["carvenum"].ToString() != ""
                    && SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["rate_to_rmb"].ToString() != "")
                {
                    skuamount = Convert.ToDecimal(SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["carvenum"])
                    / Convert.ToDecimal(SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["rate_to_rmb"]);
                    if (SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["rake_off"].ToString() != "")
                    {
                        skuamount /= 1 - Convert.ToDecimal(SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["rake_off"]) / 100;
                    }
                    if (SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["rebate"].ToString() != "")
                    {
                        skuamount *= 1 - Convert.ToDecimal(SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["rebate"]) / 100;
                    }
                }
                SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["volume"] = vol;
                SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["area"] = area;
                SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["length_total"] = length;
                SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["pc_quantity"] = pcnum;
                SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["subjoin_price"] = subamount;
                SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["cainum"] = cainum;
                // When a detail total is 0, the focused row keeps its existing price instead of
                // being set to skuamount alone. With amount 50 and the example above, the price
                // becomes 150.
                if (amount != 0)
                {
                    SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["price"] = amount + skuamount;
                }
                if (cnfamount != 0)
                {
                    SkuView2.GetDataRow(SkuView2.FocusedRowHandle)["foreign_cnf_price"] = cnfamount + skuamount;
                }
                // ComputePjtRowAmount runs last, after the totals and prices have been written to
                // the focused row.
                ComputePjtRowAmount();
            }
        }

        /*变更Rmb汇率*/
        private void UpdateRmbRate(string flag)
        {
            DataRow[] drs;
            // Flag "H" updates the quotation header from the first qt_forecast row whose qt_sku_id
            // equals the header's qt_id. Any other flag updates every qt_sku row from its own
            // matching forecast row. A row with no match keeps its current rate.
            if (flag == "H")
            {
                // Single quotes are doubled so the id stays inside the quoted literal of the
                // DataTable filter expression.
                drs = dsQuotation.Tables["qt_forecast"].Select("qt_sku_id = '" + drwCurrentQuotation["qt_id"].ToString().Replace("'", "''") + "'");
                if (drs.Length > 0)
                {
                    drwCurrentQuotation["rate_to_rmb"] = drs[0]["Rmb_rate"];
                }
            }
            else
            {
                foreach (DataRow dr in dsQuotation.Tables["qt_sku"].Rows)
                {
                    drs = dsQuotation.Tables["qt_forecast"].Select("qt_sku_id = '" + dr["qt_sku_id"].ToString().Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr["rate_to_rmb"] = drs[0]["Rmb_rate"];
                    }
                }
            }
        }
    }
}
