/*
 * Recomputes quotation prices for the rows of the grvSkuList grid under the price term chosen in
 * luePriceTerm (FOB, CNF or FOB AND CNF) and writes the results back into each row's DataRow. For
 * each row it reads dimensions, rate_to_rmb, shipping, work charge, factory price and fee rates.
 * It then builds a base price per factory unit, adds processing fees by model type, converts the
 * result to the sale unit, adds extra charges and applies rake_off and rebate. Rows of model type
 * S or W are passed to QuoteDataRow instead, and also to MultiUnitQuote when the qt.moreuom office
 * setting is "T". After the loop, incomplete rows are reported and the method stops; otherwise the
 * child amounts are totalled into the focused SkuView2 row when that row is sold as a SET.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Layout;


using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.SCM.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Product.Common;
using PrivoVik.Quotation.Common;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : frmBase
    {

        private void SumPrice()
        {
            this.EndEdit();//结束当前编辑
            // Every accumulator declared here is set back to zero or empty at the start of each
            // row. FobTotal, CnfTotal, Cai and carvenum are reset in the loop as well, but only
            // the SET summary after the loop reads them.
            decimal rq = new decimal(0);
            decimal rqCnf = new decimal(0);
            decimal CConsume = new decimal(0);
            decimal CCnfConsume = new decimal(0);
            decimal BMPrice = new decimal(0);
            decimal CnfPrice = new decimal(0);
            decimal GProduceOrFproduce = new decimal(0);
            decimal ATF = new decimal(0);
            decimal SlipFee = new decimal(0);
            decimal fob = new decimal(0);
            decimal cnf = new decimal(0);
            decimal BigCavity = new decimal(0);
            decimal SmallCavity = new decimal(0);
            decimal FobTotal = new decimal(0);
            decimal CnfTotal = new decimal(0);
            decimal carvenum = new decimal(0);
            decimal Cai = new decimal(0);
            decimal MeterCost = new decimal(0);
            decimal SubjoinCost = new decimal(0);
            decimal Length = new decimal(0);
            decimal Width = new decimal(0);
            decimal High = new decimal(0);
            decimal Assess = new decimal(0);
            decimal freight = new decimal(0);
            decimal FobPrice = new decimal(0);
            decimal Consume = new decimal(0);
            decimal Work = new decimal(0);
            decimal Cost = new decimal(0);
            decimal GProduce = new decimal(0);
            decimal FProduce = new decimal(0);
            decimal attritionmi = new decimal(0);
            decimal dripmi = new decimal(0);
            decimal slipmi = new decimal(0);
            decimal Attritionmi = new decimal(0);
            decimal Dripmi = new decimal(0);
            decimal Slipmi = new decimal(0);
            int KCount = 0;
            string StrOne = "";
            string uom = "";
            string fuom = "";
            string SKUType = "";
            StrOne = "";
            KCount = 0;
            // The price term comes from the lookup editor's display text, and every later branch
            // compares it with the same three exact strings. Any other text, including an empty
            // one, makes the whole method do nothing and show no message.
            StrOne =  this.luePriceTerm.Text.ToString();
            if (StrOne == "FOB" || StrOne == "CNF" || StrOne == "FOB AND CNF")
            {
                // Rows are visited by view index from 0 to RowCount - 1, and each column access
                // fetches the row again with GetDataRow(i). Writes go straight into the DataRow,
                // so later steps such as rake_off and rebate read back the price this same pass
                // has just stored.
                for (int i = 0; i < this.grvSkuList.RowCount; i++)
                {
                    // The reset matters because most of the columns below are assigned only when
                    // they are not blank. Without it, a row with a blank Drip or OceanShipping
                    // cell would reuse the figure from the row before.
                    rq = new decimal(0);
                    rqCnf = new decimal(0);
                    CConsume = new decimal(0);
                    CCnfConsume = new decimal(0);
                    BMPrice = new decimal(0);
                    CnfPrice = new decimal(0);
                    GProduceOrFproduce = new decimal(0);
                    ATF = new decimal(0);
                    SlipFee = new decimal(0);
                    fob = new decimal(0);
                    cnf = new decimal(0);
                    BigCavity = new decimal(0);
                    SmallCavity = new decimal(0);
                    FobTotal = new decimal(0);
                    CnfTotal = new decimal(0);
                    carvenum = new decimal(0);
                    Cai = new decimal(0);
                    MeterCost = new decimal(0);
                    SubjoinCost = new decimal(0);
                    Length = new decimal(0);
                    Width = new decimal(0);
                    High = new decimal(0);
                    Assess = new decimal(0);
                    freight = new decimal(0);
                    FobPrice = new decimal(0);
                    Consume = new decimal(0);
                    Work = new decimal(0);
                    Cost = new decimal(0);
                    GProduce = new decimal(0);
                    FProduce = new decimal(0);
                    attritionmi = new decimal(0);
                    dripmi = new decimal(0);
                    slipmi = new decimal(0);
                    uom = "";
                    fuom = "";
                    SKUType = "";
                    Attritionmi = new decimal(0);
                    Dripmi = new decimal(0);
                    Slipmi = new decimal(0);
                    
                   
                    // A row missing any of these seven columns is not priced at all. It is counted
                    // in KCount, and its existing price columns are left as they were. A DBNull
                    // cell turns into an empty string through ToString, so null and empty both
                    // count as missing. The count is only reported after the loop, so the complete
                    // rows are repriced first.
                    if (this.grvSkuList.GetDataRow(i)["height"].ToString() == ""
                        || this.grvSkuList.GetDataRow(i)["length"].ToString() == ""
                        || this.grvSkuList.GetDataRow(i)["width"].ToString() == ""
                        || this.grvSkuList.GetDataRow(i)["main_uom"].ToString() == ""
                        || this.grvSkuList.GetDataRow(i)["sku_model_type"].ToString() == ""
                        || this.grvSkuList.GetDataRow(i)["factory_price"].ToString() == ""
                        || this.grvSkuList.GetDataRow(i)["factory_uom"].ToString() == ""
                        )
                    {
                        KCount = KCount + 1;
                    }
                    else
                    {
                        string Size = this.grvSkuList.GetDataRow(i)["size_uom"].ToString();
                        // Any text containing FL in length, width or height replaces that
                        // dimension with a fixed 1000 instead of a parsed number. With factory
                        // unit M, for example, Length 1000 makes the later BMPrice * Length / 1000
                        // step return BMPrice unchanged. The test reads the length, width and
                        // height columns, while the numbers are read from lengths, widths and
                        // heights through CutSize.
                        if (this.grvSkuList.GetDataRow(i)["length"].ToString().Contains("FL"))
                        {
                            Length = 1000;
                        }
                        else
                        {
                            Length = Convert.ToDecimal(CutSize(this.grvSkuList.GetDataRow(i)["lengths"].ToString()));
                        }
                        if (this.grvSkuList.GetDataRow(i)["width"].ToString().Contains("FL"))
                        {
                            Width = 1000;
                        }
                        else
                        {
                            Width = Convert.ToDecimal(CutSize(this.grvSkuList.GetDataRow(i)["widths"].ToString()));
                        }
                        if (this.grvSkuList.GetDataRow(i)["height"].ToString().Contains("FL"))
                        {
                            High = 1000;
                        }
                        else
                        {
                            High = Convert.ToDecimal(CutSize(this.grvSkuList.GetDataRow(i)["heights"].ToString()));
                        }

                        // Apart from OceanShipping, WorkCharge and freight, which stay 0 when
                        // blank, these columns are not checked for blanks. A DBNull value makes
                        // Convert.ToDecimal throw InvalidCastException, and a zero rate_to_rmb
                        // throws DivideByZeroException wherever Assess divides.
                        Assess = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rate_to_rmb"]);
                        if (this.grvSkuList.GetDataRow(i)["OceanShipping"].ToString() != "")
                            freight = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["OceanShipping"]);
                        // FOBYT becomes the rq base in FOB mode. densitys (Consume) multiplies
                        // into most consumption terms and divides the T sale-unit conversion
                        // later, so a zero density makes those T branches divide by zero.
                        FobPrice = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["FOBYT"]);
                        Consume = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["densitys"]);
                        if (this.grvSkuList.GetDataRow(i)["WorkCharge"].ToString() != "")
                            Work = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["WorkCharge"]);
                        Cost = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["factory_price"]);
                        // The freight column feeds GProduce, which is the divisor of the CNF rq
                        // formula. When that column is blank, GProduce stays 0, and a CNF or FOB
                        // AND CNF row then throws DivideByZeroException at that division.
                        if (this.grvSkuList.GetDataRow(i)["freight"].ToString() != "")
                            GProduce = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["freight"]);
                        // Profit (FProduce) multiplies the factory price in every BMPrice formula
                        // below: BMPrice = Cost * FProduce / Assess + consumption. For example,
                        // Cost 50, FProduce 1.2 and Assess 6 give 10 before any consumption is
                        // added.
                        FProduce = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["Profit"]);
                        // These three lowercase rates drive the per-model-type fees further down:
                        // the edge fee, the drip fee (ATF) and the slip fee. Each rate defaults to
                        // 0, so a blank rate simply removes that fee.
                        if (this.grvSkuList.GetDataRow(i)["Attrition"].ToString() != "")
                            attritionmi = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["Attrition"]);
                        if (this.grvSkuList.GetDataRow(i)["Drip"].ToString() != "")
                            dripmi = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["Drip"]);
                        if (this.grvSkuList.GetDataRow(i)["Slip"].ToString() != "")
                            slipmi = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["Slip"]);

                        // uom (main_uom) picks the final sale-unit conversion, fuom (factory_uom)
                        // picks how BMPrice is built and scaled to a piece, and SKUType
                        // (sku_model_type) picks the fee formula. All three are non-empty here
                        // because of the earlier blank check.
                        uom = this.grvSkuList.GetDataRow(i)["main_uom"].ToString();
                        fuom = this.grvSkuList.GetDataRow(i)["factory_uom"].ToString();
                        SKUType = this.grvSkuList.GetDataRow(i)["sku_model_type"].ToString();

                        if (this.grvSkuList.GetDataRow(i)["Attritionmi"].ToString() != "")
                            Attritionmi = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["Attritionmi"].ToString());
                        if (this.grvSkuList.GetDataRow(i)["Dripmi"].ToString() != "")
                            Dripmi = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["Dripmi"].ToString());
                        if (this.grvSkuList.GetDataRow(i)["Slipmi"].ToString() != "")
                            Slipmi = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["Slipmi"].ToString());



                        // Model types S and W skip the whole formula in the else branch and are
                        // priced by QuoteDataRow on the row itself. When the qt.moreuom setting
                        // for the current office is "T", MultiUnitQuote runs after it. These rows
                        // also skip the extra charges, rake_off, rebate, amount calculation and
                        // DoEvents of the else branch.
                        if (SKUType == "S" || SKUType == "W")
                        {
                            QuoteDataRow(this.grvSkuList.GetDataRow(i));//指定行报价
                             //加开关来判断 
                     if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
                      {   
                          MultiUnitQuote(this.grvSkuList.GetDataRow(i));//多单位报价
                      }
                           
                           
                        }
                        else
                        {
                            // In FOB mode, FOBYT is used as it is. FOB AND CNF keeps FOBYT in rq
                            // and the CNF value in rqCnf, so both prices can be built side by side
                            // from the same row.
                            if (StrOne == "FOB")
                            {
                                rq = FobPrice;
                            }
                            else if (StrOne == "CNF")
                            {
                                // The CNF base multiplies the ocean shipping by rate_to_rmb, adds
                                // the work charge and divides by the freight column. For example,
                                // OceanShipping 100, rate 6.5, WorkCharge 50 and freight 20 give
                                // (650 + 50) / 20 = 35.
                                rq =  (freight * Assess + Work) / GProduce;
                            }
                            else if (StrOne == "FOB AND CNF")
                            {
                                rq = FobPrice;
                                rqCnf = (freight * Assess + Work) / GProduce;
                            }
                            // Builds BMPrice, and CnfPrice for FOB AND CNF, per factory unit as
                            // factory price times Profit over the rate, plus a consumption term
                            // scaled to that unit. Both the bare code and the form with a leading
                            // slash match. A factory unit outside this list leaves both values at
                            // 0. In CNF mode the result still lands in BMPrice, because rq already
                            // carries the CNF base.
                            switch (fuom)
                            {
                                case "M":
                                case "/M":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, High, 1, Width, 1000000, Cost, FProduce, StrOne, SKUType, uom);
                                            BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["length_total"]);
                                            this.grvSkuList.GetDataRow(i)["bmprice"] = BMPrice;
                                        }
                                        else
                                        {
                                            // Per metre, consumption scales with the cross section
                                            // High * Width over 1,000,000. With rq 35, Consume
                                            // 2.7, Assess 7, High 10 and Width 100: 35 * 2.7 / 7 =
                                            // 13.5, times 10 * 100 = 13500, divided by 1,000,000 =
                                            // 0.0135. That is then added to Cost * FProduce /
                                            // Assess.
                                            CConsume = rq * Consume / Assess * High * Width / 1000000;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                        }
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, High, 1, Width, 1000000, Cost, FProduce, "FOB", SKUType, uom);
                                            BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["length_total"]);
                                            CnfPrice = Freight(Work, Assess, freight, GProduce, Consume, High, 1, Width, 1000000, Cost, FProduce, "CNF", SKUType, uom);
                                            CnfPrice = CnfPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["length_total"]);
                                        }
                                        else
                                        {
                                            // The same metre formula runs twice, once on rq for
                                            // the FOB price and once on rqCnf for the CNF price.
                                            // Only the consumption term differs between BMPrice
                                            // and CnfPrice.
                                            CConsume = rq * Consume / Assess * High * Width / 1000000;
                                            CCnfConsume = rqCnf * Consume / Assess * High * Width / 1000000;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                            CnfPrice = ((Cost * FProduce) / Assess + CCnfConsume);
                                        }
                                    }
                                    break;
                                case "PC":
                                case "/PC":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, High, Length, Width, 1000000000, Cost, FProduce, StrOne, SKUType, uom);
                                            BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["pc_quantity"]);
                                            this.grvSkuList.GetDataRow(i)["bmprice"] = BMPrice;
                                        }
                                        else
                                        {
                                            // Per piece, consumption scales with the full volume
                                            // High * Length * Width over 1,000,000,000. A 10 x
                                            // 2000 x 100 piece therefore contributes rq * Consume
                                            // / Assess * 0.002.
                                            CConsume = rq * Consume / Assess * High * Length * Width / 1000000000;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                        }
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, High, Length, Width, 1000000000, Cost, FProduce, "FOB", SKUType, uom);
                                            BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["pc_quantity"]);
                                            CnfPrice = Freight(Work, Assess, freight, GProduce, Consume, High, Length, Width, 1000000000, Cost, FProduce, "CNF", SKUType, uom);
                                            CnfPrice = CnfPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["pc_quantity"]);
                                        }
                                        else
                                        {
                                            // As in the metre case, FOB AND CNF repeats the piece
                                            // formula with rqCnf. The factory-price part Cost *
                                            // FProduce / Assess is identical in both results.
                                            CConsume = rq * Consume / Assess * High * Length * Width / 1000000000;
                                            CCnfConsume = rqCnf * Consume / Assess * High * Length * Width / 1000000000;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                            CnfPrice = ((Cost * FProduce) / Assess + CCnfConsume);
                                        }
                                    }
                                    break;
                                case "M2":
                                case "/M2":
                                    // Within the M2 unit, model type B uses its own consumption
                                    // term with two fixed factors, 0.003 and 2.7, in place of the
                                    // High / 1000 form used by the other types. Traced with rq 35,
                                    // High 10, Assess 7 and Consume 2.7: 35 * 0.003 * 10 = 1.05,
                                    // divided by 7 = 0.15, then divided by 2.7 and multiplied by
                                    // 2.7 = 0.15.
                                    if (SKUType == "B")
                                    {
                                        if (StrOne == "FOB" || StrOne == "CNF")
                                        {
                                            CConsume = rq * new decimal(0.003) *  High /  Assess / new decimal(2.7) * Consume;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                        }
                                        else if (StrOne == "FOB AND CNF")
                                        {
                                            CConsume = rq * new decimal(0.003) * High / Assess / new decimal(2.7) * Consume;
                                            CCnfConsume = rqCnf * new decimal(0.003) * High / Assess / new decimal(2.7) * Consume;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                            CnfPrice = ((Cost * FProduce) / Assess + CCnfConsume);
                                        }
                                    }
                                    else
                                    {
                                        if (StrOne == "FOB" || StrOne == "CNF")
                                        {
                                            if (SKUType == "S" || SKUType == "W")
                                            {
                                                BMPrice = Freight(Work, Assess, freight, GProduce, Consume, High, 1, 1, 1000, Cost, FProduce, StrOne, SKUType, uom);
                                                BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["area"]);
                                                this.grvSkuList.GetDataRow(i)["bmprice"] = BMPrice;
                                            }
                                            else
                                            {
                                                // Per square metre only the thickness matters: High
                                                // / 1000 scales it, so High 10 gives rq * Consume /
                                                // Assess * 0.01.
                                                CConsume = rq * Consume / Assess * High / 1000;
                                                BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                            }
                                        }
                                        else if (StrOne == "FOB AND CNF")
                                        {
                                            if (SKUType == "S" || SKUType == "W")
                                            {
                                                BMPrice = Freight(Work, Assess, freight, GProduce, Consume, High, 1, 1, 1000, Cost, FProduce, "FOB", SKUType, uom);
                                                BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["area"]);
                                                CnfPrice = Freight(Work, Assess, freight, GProduce, Consume, High, 1, 1, 1000, Cost, FProduce, "CNF", SKUType, uom);
                                                CnfPrice = CnfPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["area"]);
                                            }
                                            else
                                            {
                                                CConsume = rq * Consume / Assess * High / 1000;
                                                CCnfConsume = rqCnf * Consume / Assess * High / 1000;
                                                BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                                CnfPrice = ((Cost * FProduce) / Assess + CCnfConsume);
                                            }
                                        }
                                    }
                                    break;
                                case "M3":
                                case "/M3":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, 1, 1, 1, 1, Cost, FProduce, StrOne, SKUType, uom);
                                            BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["volume"]);
                                            this.grvSkuList.GetDataRow(i)["bmprice"] = BMPrice;
                                        }
                                        else
                                        {
                                            // Per cubic metre no dimension enters, and consumption
                                            // is simply rq * Consume / Assess.
                                            CConsume = rq * Consume / Assess;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                        }
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, 1, 1, 1, 1, Cost, FProduce, "FOB", SKUType, uom);
                                            BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["volume"]);
                                            CnfPrice = Freight(Work, Assess, freight, GProduce, Consume, 1, 1, 1, 1, Cost, FProduce, "CNF", SKUType, uom);
                                            CnfPrice = CnfPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["volume"]);
                                        }
                                        else
                                        {
                                            CConsume = rq * Consume / Assess;
                                            CCnfConsume = rqCnf * Consume / Assess;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                            CnfPrice = ((Cost * FProduce) / Assess + CCnfConsume);
                                        }
                                    }
                                    break;
                                case "T":
                                case "/T":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, 1, 1, 1, 1, Cost, FProduce, StrOne, SKUType, uom);
                                            BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["netweight"]);
                                            this.grvSkuList.GetDataRow(i)["bmprice"] = BMPrice;
                                        }
                                        else
                                        {
                                            // Per ton the density drops out as well, leaving rq /
                                            // Assess as the consumption term.
                                            CConsume = rq / Assess;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                        }
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, 1, 1, 1, 1, 1, Cost, FProduce, "FOB", SKUType, uom);
                                            BMPrice = BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["netweight"]);
                                            CnfPrice = Freight(Work, Assess, freight, GProduce, 1, 1, 1, 1, 1, Cost, FProduce, "CNF", SKUType, uom);
                                            CnfPrice = CnfPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["netweight"]);
                                        }
                                        else
                                        {
                                            CConsume = rq / Assess;
                                            CCnfConsume = rqCnf / Assess;
                                            BMPrice = ((Cost * FProduce) / Assess + CConsume);
                                            CnfPrice = ((Cost * FProduce) / Assess + CCnfConsume);
                                        }
                                    }
                                    break;
                                case "CAI":
                                case "/CAI":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, High, 1, Width, 1000000, Cost, FProduce, StrOne, SKUType, uom);
                                            BMPrice = (BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["volume"])) * 36;
                                            this.grvSkuList.GetDataRow(i)["bmprice"] = BMPrice;
                                        }
                                        else
                                        {
                                            // For the CAI unit the consumption term is the same as
                                            // for M3, but the factory price is multiplied by 36
                                            // before Profit and the rate are applied. Cost 10,
                                            // FProduce 1, Assess 5 and CConsume 0 therefore give
                                            // 72.
                                            CConsume = rq * Consume / Assess;
                                            BMPrice = (Cost * 36 * FProduce) / Assess + CConsume;
                                        }
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        if (SKUType == "S" || SKUType == "W")
                                        {
                                            BMPrice = Freight(Work, Assess, freight, GProduce, Consume, 1, 1, 1, 1, Cost, FProduce, "FOB", SKUType, uom);
                                            BMPrice = (BMPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["volume"])) * 36;
                                            CnfPrice = Freight(Work, Assess, freight, GProduce, Consume, 1, 1, 1, 1, Cost, FProduce, "CNF", SKUType, uom);
                                            CnfPrice = (CnfPrice * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["volume"])) * 36;
                                        }
                                        else
                                        {
                                            CConsume = rq * Consume / Assess;
                                            CCnfConsume = rqCnf * Consume / Assess;
                                            BMPrice = (Cost * 36 * FProduce) / Assess + CConsume;
                                            CnfPrice = (Cost * 36 * FProduce) / Assess + CCnfConsume;
                                        }
                                    }
                                    break;
                                // SET and /SET add nothing here, so BMPrice and CnfPrice stay 0
                                // for such rows.
                                case "SET":
                                case "/SET":
                                    break;
                            }
                            // Picks the per-piece processing fees from the model type.
                            // GProduceOrFproduce uses the Attrition rate, ATF the Drip rate and
                            // SlipFee the Slip rate, each applied to lengths divided by 1000. A
                            // and B match a case but set no fee, while Q and any type not listed
                            // leave all three fees at 0.
                            switch (SKUType)
                            {
                                case "A":
                                case "B":
                                case "C":
                                case "D":
                                case "E":
                                case "F":
                                case "G":
                                case "H":
                                case "I":
                                case "J":
                                case "K":
                                case "L":
                                case "M":
                                case "N":
                                case "O":
                                case "P":
                                    //成型，加工费用= 宽度 / 1000 * 加工费
                                    if (SKUType == "C")
                                    {
                                        // With Width 500 and an Attrition rate of 4, type C gives
                                        // 0.5 * 4 = 2, and type D doubles it to 4.
                                        GProduceOrFproduce = (Width / 1000) * attritionmi;
                                    }
                                    else if (SKUType == "D") //一边成型,加工费用 = 宽度/1000*加工费*2
                                    {
                                        GProduceOrFproduce = (Width / 1000) * attritionmi * 2;
                                    }
                                    else if (SKUType == "E")//两边成型，加工费用 = 长度/1000*加工费 
                                    {
                                        GProduceOrFproduce = (Length / 1000) * attritionmi;
                                    }
                                    else if (SKUType == "F")//两边+一边成型，加工费用 =（宽度+长度）/1000*加工费
                                    {
                                        GProduceOrFproduce = ((Length + Width) / 1000) * attritionmi;
                                    }
                                    else if (SKUType == "G")//两边+两边成型，加工费用 =（宽度+宽度+长度）/1000*加工费 
                                    {
                                        GProduceOrFproduce = ((Length + Width * 2) / 1000) * attritionmi;
                                    }
                                    else if (SKUType == "H")//四边成型，加工费用 = （宽度+宽度+长度+长度）/1000*加工费 
                                    {
                                        // Type H charges the full perimeter. Length 2000 and Width
                                        // 500 give (4000 + 1000) / 1000 = 5, so an Attrition rate
                                        // of 3 adds 15.
                                        GProduceOrFproduce = ((Length * 2 + Width * 2) / 1000) * attritionmi;
                                    }
                                    else if (SKUType == "I")//打磨包，打磨费，加工费用 = 长度/1000*打磨费
                                    {
                                        GProduceOrFproduce = (Length / 1000) * attritionmi;
                                        ATF = (Length / 1000) * dripmi;
                                    }
                                    else if (SKUType == "J")
                                    {
                                        GProduceOrFproduce = ((Length + Width) / 1000) * attritionmi;
                                        ATF = (Length / 1000) * dripmi;
                                    }
                                    else if (SKUType == "K")
                                    {
                                        GProduceOrFproduce = ((Length + Width * 2) / 1000) * attritionmi;
                                        ATF = (Length / 1000) * dripmi;
                                    }
                                    else if (SKUType == "L")//四边磨费
                                    {
                                        GProduceOrFproduce = ((Length * 2 + Width * 2) / 1000) * attritionmi;
                                        ATF = ((Length * 2 + Width * 2) / 1000) * dripmi;
                                    }
                                    else if (SKUType == "M")//一边磨费，加工费用 = 长度/1000*磨费 
                                    {
                                        GProduceOrFproduce = (Length / 1000) * attritionmi;
                                        ATF = (Length / 1000) * dripmi;
                                        // Types M, N and O also add SlipFee over twice the length,
                                        // so Length 2000 and a Slip rate of 1.5 add 2 * 2 * 1.5 =
                                        // 6.
                                        SlipFee = (Length / 1000) * 2 * slipmi;
                                    }
                                    else if (SKUType == "N")
                                    {
                                        GProduceOrFproduce = ((Length + Width) / 1000) * attritionmi;
                                        ATF = (Length / 1000) * dripmi;
                                        SlipFee = (Length / 1000) * 2 * slipmi;
                                    }
                                    else if (SKUType == "O")
                                    {
                                        GProduceOrFproduce = ((Length + Width * 2) / 1000) * attritionmi;
                                        ATF = (Length / 1000) * dripmi;
                                        SlipFee = (Length / 1000) * 2 * slipmi;
                                    }
                                    else if (SKUType == "P")
                                    {
                                        // Type P needs at least one row in SkuView2. Without one,
                                        // the row is counted as missing and continue jumps
                                        // straight to the next grid row. No price, amount or
                                        // DoEvents step runs for it, and the error after the loop
                                        // counts it.
                                        if (this.SkuView2.RowCount <= 0)
                                        {
                                            KCount = KCount + 1;
                                            continue;
                                        }
                                        // cai is Length * Width * High / 1,000,000,000 times 36,
                                        // so 2000 x 500 x 10 gives 0.01 * 36 = 0.36. cainum copies
                                        // that value when quantity is empty or exactly "0";
                                        // otherwise it multiplies by quantity, so quantity 5 gives
                                        // 1.8. Type P sets no processing fee.
                                        this.grvSkuList.GetDataRow(i)["cai"] = Length * Width * High / 1000000000 * 36;
                                        if (this.grvSkuList.GetDataRow(i)["quantity"].ToString() == "" || this.grvSkuList.GetDataRow(i)["quantity"].ToString() == "0")
                                        {
                                            this.grvSkuList.GetDataRow(i)["cainum"] = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["cai"]);
                                        }
                                        else
                                        {
                                            this.grvSkuList.GetDataRow(i)["cainum"] = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["cai"]) * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"]);
                                        }
                                    }
                                    break;
                                case "S":
                                case "W":
                                    GProduceOrFproduce = attritionmi * Attritionmi;
                                    ATF = dripmi * Dripmi;
                                    SlipFee = slipmi * Slipmi;
                                    break;
                                case "Q":
                                    break;
                            }
                            // Seeds fob and cnf before the unit switch, so that a factory unit the
                            // next switch does not list, such as /SET, still passes the base price
                            // on.
                            if (StrOne == "FOB" || StrOne == "CNF")
                            {
                                fob = BMPrice;
                            }
                            else if (StrOne == "FOB AND CNF")
                            {
                                fob = BMPrice;
                                cnf = CnfPrice;
                            }
                            // Turns the factory-unit base price into a per-piece price and adds
                            // the processing fees. For example, with factory uom M, BMPrice 10 per
                            // metre and Length 2000 mm give 10 * 2000 / 1000 = 20, plus fees. Both
                            // the bare codes and the forms with a leading slash match here, and
                            // SET keeps fob = BMPrice with no fees added.
                            switch (fuom)
                            {
                                case "PC":
                                case "/PC":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        // For PC, BMPrice is already a piece price, so only the
                                        // three fees are added.
                                        fob = BMPrice + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = BMPrice + GProduceOrFproduce + ATF + SlipFee;
                                        cnf = CnfPrice + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    break;
                                case "M":
                                case "/M":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        fob = (BMPrice * Length / 1000) + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        // FOB AND CNF runs the same scaling on CnfPrice to get
                                        // cnf. The processing fees are added to both results
                                        // unchanged, since they do not depend on the term.
                                        fob = (BMPrice * Length / 1000) + GProduceOrFproduce + ATF + SlipFee;
                                        cnf = (CnfPrice * Length / 1000) + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    break;
                                case "M2":
                                case "/M2":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        fob = BMPrice * Length * Width / 1000000 + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = BMPrice * Length * Width / 1000000 + GProduceOrFproduce + ATF + SlipFee;
                                        cnf = CnfPrice * Length * Width / 1000000 + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    break;
                                case "M3":
                                case "/M3":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        // M3 scales by the piece volume Length * Width * High /
                                        // 1,000,000,000. 2000 x 500 x 10 gives 0.01, so a BMPrice
                                        // of 500 per M3 contributes 5 before fees.
                                        fob = (BMPrice * Length * Width * High / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = (BMPrice * Length * Width * High / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                        cnf = (CnfPrice * Length * Width * High / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    break;
                                case "T":
                                case "/T":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        // For T, the piece weight comes in through the density:
                                        // BMPrice times Length * Width * High * Consume /
                                        // 1,000,000,000. With 2000 x 500 x 10 and Consume 2.7 that
                                        // factor is 0.027, so a BMPrice of 1000 gives 27 before
                                        // fees.
                                        fob = (BMPrice * Length * Width * High * Consume / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = (BMPrice * Length * Width * High * Consume / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                        cnf = (CnfPrice * Length * Width * High * Consume / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    break;
                                case "CAI":
                                case "/CAI":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        // CAI scales like M3 here, by the piece volume without a
                                        // factor of 36, because the 36 already entered the
                                        // factory-price term of BMPrice.
                                        fob = (BMPrice * Length * Width * High / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = (BMPrice * Length * Width * High / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                        cnf = (CnfPrice * Length * Width * High / 1000000000) + GProduceOrFproduce + ATF + SlipFee;
                                    }
                                    break;
                                case "SET":
                                    break;
                            }
                            // Converts the per-piece fob and cnf into the sale unit (main_uom). PC
                            // and SET keep the piece price. Only bare codes match here, so a main
                            // unit written with a leading slash stays per piece. The fees are
                            // divided along with the base price: factory unit M, BMPrice 10,
                            // Length 2000 and fees 4 give fob 24 per piece, then 24 / 2000 * 1000
                            // = 12 per metre.
                            switch (uom)
                            {
                                case "PC":
                                case "SET":
                                    break;
                                case "M":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        fob = fob / Length * 1000;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = fob / Length * 1000;
                                        cnf = cnf / Length * 1000;
                                    }
                                    break;
                                case "M2":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        // M2 divides by the face area Width * Length / 1,000,000.
                                        // When both the factory and the sale unit are M2, the base
                                        // part returns to BMPrice, while the fees are spread over
                                        // the area.
                                        fob = fob / Width / Length * 1000000;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = fob / Width / Length * 1000000;
                                        cnf = cnf / Width / Length * 1000000;
                                    }
                                    break;
                                case "M3":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        fob = fob / Width / Length * 1000000;
                                        fob = fob / High * 1000;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = fob / Width / Length * 1000000;
                                        fob = fob / High * 1000;
                                        cnf = cnf / Width / Length * 1000000;
                                        cnf = cnf / High * 1000;
                                    }
                                    break;
                                case "T":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        // T continues from the M3 volume step and then divides by
                                        // Consume, so the price per ton is the piece price over
                                        // volume times density. A Consume of 0 throws
                                        // DivideByZeroException here.
                                        fob = fob / Width / Length * 1000000;
                                        fob = fob / High * 1000;
                                        fob = fob / Consume;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = fob / Width / Length * 1000000;
                                        fob = fob / High * 1000;
                                        fob = fob / Consume;
                                        cnf = cnf / Width / Length * 1000000;
                                        cnf = cnf / High * 1000;
                                        cnf = cnf / Consume;
                                    }
                                    break;
                                case "CAI":
                                    if (StrOne == "FOB" || StrOne == "CNF")
                                    {
                                        // CAI divides by the same volume factor and then by 36,
                                        // which mirrors the factor of 36 used when cai is
                                        // computed.
                                        fob = fob / Width / Length * 1000000;
                                        fob = fob / High * 1000 / 36;
                                    }
                                    else if (StrOne == "FOB AND CNF")
                                    {
                                        fob = fob / Width / Length * 1000000;
                                        fob = fob / High * 1000 / 36;
                                        cnf = cnf / Width / Length * 1000000;
                                        cnf = cnf / High * 1000 / 36;
                                    }
                                    break;
                            }
                            // Extra charges are added only when SkuView2 has rows. Each charge is
                            // divided by rate_to_rmb, and the cavity and meter charges need both a
                            // price and a count. For example, bigcavity 700, rate 7 and
                            // bigcavitynum 2 give 200. subjoin_price is added once, not
                            // multiplied.
                            if (this.SkuView2.RowCount > 0)
                            {
                                if (this.grvSkuList.GetDataRow(i)["bigcavity"].ToString() != "" && this.grvSkuList.GetDataRow(i)["bigcavitynum"].ToString() != "")
                                {
                                    BigCavity = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["bigcavity"]) / Assess * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["bigcavitynum"]);
                                }
                                if (this.grvSkuList.GetDataRow(i)["smallcavity"].ToString() != "" && this.grvSkuList.GetDataRow(i)["smallcavitynum"].ToString() != "")
                                {
                                    SmallCavity = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["smallcavity"]) / Assess * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["smallcavitynum"]);
                                }
                                if (this.grvSkuList.GetDataRow(i)["meter"].ToString() != "" && this.grvSkuList.GetDataRow(i)["meternum"].ToString() != "")
                                {
                                    MeterCost = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["meter"]) / Assess * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["meternum"]);
                                }
                                if (this.grvSkuList.GetDataRow(i)["subjoin_price"].ToString() != "")
                                {
                                    SubjoinCost = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["subjoin_price"]) / Assess;
                                }
                            }
                            
                            // Writes the result into the column for the chosen term and clears the
                            // other term's price and total, so a row switched from FOB to CNF
                            // keeps no old FOB price. Sale units PC, M and CAI go through
                            // CutPrice2, and all other units go through CutPrice.
                            if (StrOne == "FOB")
                            {
                                if (uom == "PC" || uom == "M" || uom == "CAI")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(fob + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                }
                                else  
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice(fob + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                }
                                this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = 0;
                                this.grvSkuList.GetDataRow(i)["cnfamount"] = 0;
                            }
                            else if (StrOne == "CNF")
                            {
                                if (uom == "PC" || uom == "M" || uom == "CAI")
                                {
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(fob + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                }
                                else
                                {
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice(fob + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                }
                                this.grvSkuList.GetDataRow(i)["price"] = 0;
                                this.grvSkuList.GetDataRow(i)["amount"] = 0;
                            }
                            else if (StrOne == "FOB AND CNF")
                            {
                                // FOB AND CNF writes both price and foreign_cnf_price and clears
                                // neither total. The sale unit still decides between CutPrice2 and
                                // CutPrice.
                                if (uom == "PC" || uom == "M" || uom == "CAI")
                                {
                                    if (SKUType == "S" || SKUType == "W")
                                    {
                                        this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(fob + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                        this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(cnf + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                    }
                                    else
                                    {
                                        this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(fob + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                        this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(cnf + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                    }
                                }
                                else if (SKUType == "S" || SKUType == "W")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(fob + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(cnf + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                }
                                else
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice(fob + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice(cnf + BigCavity + SmallCavity + MeterCost + SubjoinCost);
                                }
                            }
                            // Type Q replaces the unit-based result above with its own formula.
                            // With D = GProduce / Consume / (High / 1000), the FOB price is (Cost
                            // + fastness_price / D) / Assess + Work / Assess / D. For GProduce 20,
                            // Consume 2 and High 500, D = 20. Cost 100, fastness_price 40, Assess
                            // 5 and WorkCharge 60 then give 102 / 5 + 0.6 = 21. The CNF price uses
                            // (freight + Work / Assess) / D instead, so OceanShipping 100 gives
                            // 20.4 + 5.6 = 26.
                            if (SKUType == "Q")
                            {
                                if (StrOne == "FOB")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2((Cost + Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["fastness_price"]) / (GProduce / Consume / (High / 1000))) / Assess + Work / Assess / (GProduce / Consume / (High / 1000)));
                                }
                                else if (StrOne == "CNF")
                                {
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2((Cost + Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["fastness_price"]) / (GProduce / Consume / (High / 1000))) / Assess + (freight + Work / Assess) / (GProduce / (High / 1000) / Consume));
                                }
                                else if (StrOne == "FOB AND CNF")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2((Cost + Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["fastness_price"]) / (GProduce / Consume / (High / 1000))) / Assess + Work / Assess / (GProduce / Consume / (High / 1000)));
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2((Cost + Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["fastness_price"]) / (GProduce / Consume / (High / 1000))) / Assess + (freight + Work / Assess) / (GProduce / (High / 1000) / Consume));
                                }
                            }

                            if (SKUType == "S" || SKUType == "W")
                            {
                                if (StrOne == "FOB")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2((Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["bmprice"]) + GProduceOrFproduce + ATF + SlipFee) / Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"]));
                                    this.grvSkuList.GetDataRow(i)["amount"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["bmprice"]) + GProduceOrFproduce + ATF + SlipFee);
                                }
                                else if (StrOne == "CNF")
                                {
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2((Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["bmprice"]) + GProduceOrFproduce + ATF + SlipFee) / Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"]));
                                    this.grvSkuList.GetDataRow(i)["cnfamount"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["bmprice"]) + GProduceOrFproduce + ATF + SlipFee);
                                }
                                else if (StrOne == "FOB AND CNF")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["price"]) / Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"]));
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["foreign_cnf_price"]) / Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"]));
                                }
                            }
                            // rake_off grosses the price up, and rebate then takes a percentage
                            // off. Each one applies only when its value lies strictly between 0
                            // and 100. A price of 90 with rake_off 10 becomes 90 / 0.9 = 100, and
                            // a rebate of 5 then gives 100 * 0.95 = 95. Both results go through
                            // CutPrice2 whatever the unit.
                            if (this.grvSkuList.GetDataRow(i)["rake_off"].ToString() != "" && Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rake_off"].ToString()) > 0 && Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rake_off"].ToString()) < 100)
                            {
                                if (StrOne == "FOB")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["price"]) / (1 - Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rake_off"]) / 100));
                                }
                                else if (StrOne == "CNF")
                                {
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["foreign_cnf_price"]) / (1 - Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rake_off"]) / 100));
                                }
                                else if (StrOne == "FOB AND CNF")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["price"]) / (1 - Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rake_off"]) / 100));
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["foreign_cnf_price"]) / (1 - Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rake_off"]) / 100));
                                }
                            }
                            // Each block reads the cell again with Convert.ToDecimal, so the
                            // rebate applies to the value rake_off has just stored, already passed
                            // through CutPrice2.
                            if (this.grvSkuList.GetDataRow(i)["rebate"].ToString() != "" && Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rebate"].ToString()) > 0 && Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rebate"].ToString()) < 100)
                            {
                                if (StrOne == "FOB")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["price"]) * (1 - Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rebate"]) / 100));
                                }
                                else if (StrOne == "CNF")
                                {
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["foreign_cnf_price"]) * (1 - Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rebate"]) / 100));
                                }
                                else if (StrOne == "FOB AND CNF")
                                {
                                    this.grvSkuList.GetDataRow(i)["price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["price"]) * (1 - Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rebate"]) / 100));
                                    this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = CutPrice2(Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["foreign_cnf_price"]) * (1 - Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["rebate"]) / 100));
                                }
                            }
                            // A zero factory price forces both prices to 0 after all adjustments,
                            // so the freight, fees and extras alone never produce a price. With a
                            // quantity present, the amount below then reduces to subjoin_price
                            // alone.
                            if (Cost == 0)
                            {
                                this.grvSkuList.GetDataRow(i)["price"] = 0;
                                this.grvSkuList.GetDataRow(i)["foreign_cnf_price"] = 0;
                            }
                            if (SKUType != "S" && SKUType != "W")
                            {
                                if (StrOne == "FOB")
                                {
                                    if (SKUType != "S")
                                    {
                                        //详细信息的明细表中金额
                                        if (this.grvSkuList.GetDataRow(i)["quantity"] != null && this.grvSkuList.GetDataRow(i)["quantity"].ToString() != "")
                                        {
                                            // amount is price * quantity plus subjoin_price, with
                                            // a DBNull subjoin_price counted as 0. Quantity 5,
                                            // price 12 and subjoin_price 3 give 63. A blank
                                            // quantity leaves the previous amount in place.
                                            this.grvSkuList.GetDataRow(i)["amount"] = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["price"]) * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"])
                                            + Convert.ToDecimal((this.grvSkuList.GetDataRow(i)["subjoin_price"]==DBNull.Value)?"0":this.grvSkuList.GetDataRow(i)["subjoin_price"]);
                                        }
                                        // Runs after amount is written, and also when quantity was
                                        // blank, so ComputeRowAmount sees the freshly written
                                        // price.
                                        this.ComputeRowAmount(this.grvSkuList.GetDataRow(i)); ///验证输入，重新计算金额
                                    }
                                }
                                else if (StrOne == "CNF")
                                {
                                    if (SKUType != "S")
                                    {
                                        if (this.grvSkuList.GetDataRow(i)["quantity"] != null && this.grvSkuList.GetDataRow(i)["quantity"].ToString() != "")
                                        {
                                            // CNF fills cnfamount in the same way from
                                            // foreign_cnf_price. The FOB AND CNF branch below
                                            // fills both totals from the same quantity and
                                            // subjoin_price.
                                            this.grvSkuList.GetDataRow(i)["cnfamount"] = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["foreign_cnf_price"])
                                                * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"])
                                                + Convert.ToDecimal((this.grvSkuList.GetDataRow(i)["subjoin_price"] == DBNull.Value) ? "0" : this.grvSkuList.GetDataRow(i)["subjoin_price"]);
                                        }
                                        this.ComputeRowAmount(this.grvSkuList.GetDataRow(i));
                                    }
                                }
                                else if (StrOne == "FOB AND CNF")
                                {
                                    if (SKUType != "S")
                                    {
                                        if (this.grvSkuList.GetDataRow(i)["quantity"] != null && this.grvSkuList.GetDataRow(i)["quantity"].ToString() != "")
                                        {
                                            this.grvSkuList.GetDataRow(i)["amount"] = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["price"]) * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"])
                                                 + Convert.ToDecimal((this.grvSkuList.GetDataRow(i)["subjoin_price"] == DBNull.Value) ? "0" : this.grvSkuList.GetDataRow(i)["subjoin_price"]);
                                            this.grvSkuList.GetDataRow(i)["cnfamount"] = Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["foreign_cnf_price"]) * Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["quantity"])
                                                 + Convert.ToDecimal((this.grvSkuList.GetDataRow(i)["subjoin_price"] == DBNull.Value) ? "0" : this.grvSkuList.GetDataRow(i)["subjoin_price"]);
                                        }
                                        this.ComputeRowAmount(this.grvSkuList.GetDataRow(i));
                                    }
                                }
                            }
                            // Lets the form process pending window messages after each priced row,
                            // so the UI keeps responding during a long recalculation.
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
                // Any incomplete row ends the method here. After the error reports the count,
                // neither the SET summary nor the success message runs, although the complete rows
                // have already been repriced above.
                if (KCount > 0)
                {
                    CMsgUtil.ShowError("您有 " + KCount + " 个产品缺少自动报价的必要条件(长,宽,厚,计量单位,加工方式类别,工厂报价,工厂报价单位)导致无法为您自动计算，请检查！");
                    return;
                }
                else if (this.grvSkuList.RowCount > 0)
                { 
                    ////下面是多产品时产品集中主表的报价计算验算处理
                    if (this.SkuView2.RowCount > 0 && this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["main_uom"].ToString() == "SET")
                    {
                        // Reached only when every row was complete and the grid has rows. When the
                        // focused parent row in SkuView2 is sold as a SET, its price becomes the
                        // sum of the child totals. Every child needs a quantity, and the first
                        // blank one ends the method with an error before anything is written to
                        // the parent.
                        for (int iii = 0; iii < this.grvSkuList.RowCount; iii++)
                        {
                            if (this.grvSkuList.GetDataRow(iii)["quantity"].ToString() == "")
                            {
                                CMsgUtil.ShowError("请输入数量后重新报价！");
                                return;
                            }
                            if (StrOne == "FOB")
                            {
                                // These totals come from the amount and cnfamount values written
                                // by the per-row pass, so rake_off, rebate and subjoin_price are
                                // already included in them.
                                FobTotal = FobTotal + Convert.ToDecimal(this.grvSkuList.GetDataRow(iii)["amount"]);
                            }
                            else if (StrOne == "CNF")
                            {
                                CnfTotal = CnfTotal + Convert.ToDecimal(this.grvSkuList.GetDataRow(iii)["cnfamount"]);
                            }
                            else if (StrOne == "FOB AND CNF")
                            {
                                FobTotal = FobTotal + Convert.ToDecimal(this.grvSkuList.GetDataRow(iii)["amount"]);
                                CnfTotal = CnfTotal + Convert.ToDecimal(this.grvSkuList.GetDataRow(iii)["cnfamount"]);
                            }
                            // Each child's cai is added to Cai, skipping blank cells. The parent's
                            // cainum is overwritten only when the sum is non-zero, so a set with
                            // no P children keeps its earlier value.
                            if (this.grvSkuList.GetDataRow(iii)["cai"].ToString() != "")
                            {
                                Cai = Cai + Convert.ToDecimal(this.grvSkuList.GetDataRow(iii)["cai"]);
                            }
                        }
                        if (Cai != 0)
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["cainum"] = Cai;
                        // The parent's carvenum is converted by the parent's own rate_to_rmb and
                        // then adjusted by its rake_off and rebate. Unlike the per-row step, any
                        // non-blank value is applied here with no 0 to 100 range check and no
                        // CutPrice2. carvenum 700 at rate 7 gives 100; rake_off 20 raises it to
                        // 125, and rebate 4 lowers it to 120.
                        if (this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["carvenum"].ToString() != "")
                        {
                            carvenum = Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["carvenum"]) / Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["rate_to_rmb"]);
                            if (this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["rake_off"].ToString() != "")
                            {
                                carvenum = carvenum / (1 - Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["rake_off"]) / 100);
                            }
                            if (this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["rebate"].ToString() != "")
                            {
                                carvenum = carvenum * (1 - Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["rebate"]) / 100);
                            }
                        }
                        // The parent price is the sum of the child amounts plus carvenum; child
                        // amounts 63 and 37 with carvenum 120 give 220. As for single rows, the
                        // other term's price and total are cleared.
                        if (StrOne == "FOB")
                        {
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["price"] = FobTotal + carvenum;
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["cnfamount"] = 0;
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["foreign_cnf_price"] = 0;
                        }
                        else if (StrOne == "CNF")
                        {
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["foreign_cnf_price"] = CnfTotal + carvenum;
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["price"] = 0;
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["amount"] = 0;
                        }
                        else if (StrOne == "FOB AND CNF")
                        {
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["price"] = FobTotal + carvenum;
                            this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["foreign_cnf_price"] = CnfTotal + carvenum;
                        }
                    }
                    // Shown whenever all rows were complete and the grid has rows, whether or not
                    // the SET summary ran.
                    CMsgUtil.ShowMessage("自动报价完成！");
                }
            }
        }

    }
}
