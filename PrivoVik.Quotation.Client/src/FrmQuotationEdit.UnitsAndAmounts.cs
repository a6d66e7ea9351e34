/*
 * Computes unit prices, measurements and money amounts for quotation rows, and rolls the rows of
 * grvSkuList up into the row focused in SkuView2. Compute, LengthTotal and Area each start from
 * one entered quantity (piece count, total length or area). From the piece size they derive the
 * other measurement columns, treating each dimension as millimetres by dividing by 1000 per axis.
 * ComputeRowAmount turns a row's quantity in its chosen unit into amount and cnfamount, then
 * always calls ComputePjtRowAmount to rebuild the focused parent's price and amounts. SumVolume
 * does the same for the measurement totals. TransFormFactPrice separately converts a price between
 * per-piece, per-length, per-area, per-volume, per-weight, CAI and square-foot units.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using Zaldevan.Common.CLib;
using System.Data;
using PrivoVik.Product.Common;
using PrivoVik.SCM.Common;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Quotation.Common;
namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : frmBase
    {
        /// <summary>
        /// Converts a price per factunit into a price per mainunit for one piece of the given size.
        /// Both units are upper-cased, and each is accepted with or without a leading slash. The
        /// branches nest by source unit, then target unit. Any pair with no branch returns 0,
        /// including SQFT as a target from M, M3, T or CAI. A zero dimension or density used as a
        /// divisor throws DivideByZeroException. Example: PC to M with price 50 and length 2000
        /// gives 50 / 2000 * 1000 = 25 per metre.
        /// </summary>
        private decimal TransFormFactPrice(string factunit, string mainunit, decimal factprice, decimal lenght, decimal widht, decimal hight, decimal densitys)
        {
            // Stays zero for any unit pair that no branch below matches.
            decimal result = new decimal(0);
            string fromUnit = factunit.ToUpper();
            string toUnit = mainunit.ToUpper();
            // Source is a price per piece; dividing by the piece's length, area, volume or weight
            // gives the price per unit.
            if (fromUnit.Equals("/PC") || fromUnit.Equals("PC"))
            {
                if (toUnit.Equals("/PC") || toUnit.Equals("PC"))
                {
                    result = factprice;
                }
                else if (toUnit.Equals("/M") || toUnit.Equals("M"))
                {
                    result = factprice / lenght * new decimal(1000);
                }
                else if (toUnit.Equals("/M2") || toUnit.Equals("M2"))
                {
                    // One piece covers length*width/1,000,000 square metres. Example: 100 / 2000 /
                    // 500 * 1,000,000 = 100 per square metre.
                    result = factprice / lenght / widht * new decimal(1000000);
                }
                else if (toUnit.Equals("/M3") || toUnit.Equals("M3"))
                {
                    result = factprice / lenght / widht / hight * new decimal(1000000000);
                }
                else if (toUnit.Equals("/T") || toUnit.Equals("T"))
                {
                    // Same as the per-cubic-metre price, further divided by densitys to give a
                    // price per weight unit.
                    result = factprice / lenght / widht / hight / densitys * new decimal(1000000000);
                }
                else if (toUnit.Equals("/CAI") || toUnit.Equals("CAI"))
                {
                    // The code counts 36 CAI per cubic metre, as Compute does, so the
                    // per-cubic-metre price is divided by 36.
                    result = factprice / lenght / widht / hight / new decimal(36) * new decimal(1000000000);
                }
                else if (toUnit.Equals("/SQFT") || toUnit.Equals("SQFT"))
                {
                    // Price per square metre multiplied by 0.09290304, the number of square metres
                    // in one square foot.
                    result = factprice / lenght / widht * new decimal(1000000) * Convert.ToDecimal(0.09290304);
                }
            }
            else if (fromUnit.Equals("/M") || fromUnit.Equals("M"))
            {
                // Source is a price per metre. A piece is length/1000 metres long, and a metre of
                // stock covers width/1000 square metres.
                if (toUnit.Equals("/PC") || toUnit.Equals("PC"))
                {
                    result = factprice * lenght / new decimal(1000);
                }
                else if (toUnit.Equals("/M") || toUnit.Equals("M"))
                {
                    result = factprice;
                }
                else if (toUnit.Equals("/M2") || toUnit.Equals("M2"))
                {
                    result = factprice / widht * new decimal(1000);
                }
                else if (toUnit.Equals("/M3") || toUnit.Equals("M3"))
                {
                    result = factprice / hight / widht * new decimal(1000000);
                }
                else if (toUnit.Equals("/T") || toUnit.Equals("T"))
                {
                    result = factprice / hight / widht / densitys * new decimal(1000000);
                }
                else if (toUnit.Equals("/CAI") || toUnit.Equals("CAI"))
                {
                    result = factprice / hight / widht / new decimal(36) * new decimal(1000000);
                }
            }
            else if (fromUnit.Equals("/M2") || fromUnit.Equals("M2"))
            {
                // Source is a price per square metre. A piece covers length*width/1e6 square
                // metres, and a cubic metre holds 1000/height square metres of sheet.
                if (toUnit.Equals("/PC") || toUnit.Equals("PC"))
                {
                    result = factprice * lenght * widht / new decimal(1000000);
                }
                else if (toUnit.Equals("/M") || toUnit.Equals("M"))
                {
                    result = factprice * widht / new decimal(1000);
                }
                else if (toUnit.Equals("/M2") || toUnit.Equals("M2"))
                {
                    result = factprice;
                }
                else if (toUnit.Equals("/M3") || toUnit.Equals("M3"))
                {
                    result = factprice / hight * new decimal(1000);
                }
                else if (toUnit.Equals("/T") || toUnit.Equals("T"))
                {
                    result = factprice / hight / densitys * new decimal(1000);
                }
                else if (toUnit.Equals("/CAI") || toUnit.Equals("CAI"))
                {
                    result = factprice / hight / new decimal(36) * new decimal(1000);
                }
                else if (toUnit.Equals("/SQFT") || toUnit.Equals("SQFT"))
                {
                    // Square-metre price times square metres per square foot gives the square-foot
                    // price.
                    result = factprice * Convert.ToDecimal(0.09290304);
                }
            }
            else if (fromUnit.Equals("/M3") || fromUnit.Equals("M3"))
            {
                // Source is a price per cubic metre, scaled down by the dimensions that are not
                // already part of the target unit.
                if (toUnit.Equals("/PC") || toUnit.Equals("PC"))
                {
                    result = factprice * hight * widht * lenght / new decimal(1000000000);
                }
                else if (toUnit.Equals("/M") || toUnit.Equals("M"))
                {
                    result = factprice * hight * widht / new decimal(1000000);
                }
                else if (toUnit.Equals("/M2") || toUnit.Equals("M2"))
                {
                    result = factprice * hight / new decimal(1000);
                }
                else if (toUnit.Equals("/M3") || toUnit.Equals("M3"))
                {
                    result = factprice;
                }
                else if (toUnit.Equals("/T") || toUnit.Equals("T"))
                {
                    // Divided by densitys, because one weight unit takes 1/densitys cubic metres
                    // in this formula.
                    result = factprice / densitys;
                }
                else if (toUnit.Equals("/CAI") || toUnit.Equals("CAI"))
                {
                    result = factprice / new decimal(36);
                }
            }
            else if (fromUnit.Equals("/T") || fromUnit.Equals("T"))
            {
                if (toUnit.Equals("/PC") || toUnit.Equals("PC"))
                {
                    result = factprice * hight * widht * lenght * densitys / new decimal(1000000000);
                }
                else if (toUnit.Equals("/M") || toUnit.Equals("M"))
                {
                    result = factprice * hight * widht * densitys / new decimal(1000000);
                }
                else if (toUnit.Equals("/M2") || toUnit.Equals("M2"))
                {
                    result = factprice * hight * densitys / new decimal(1000);
                }
                else if (toUnit.Equals("/M3") || toUnit.Equals("M3"))
                {
                    result = factprice * densitys;
                }
                else if (toUnit.Equals("/T") || toUnit.Equals("T"))
                {
                    result = factprice;
                }
                else if (toUnit.Equals("/CAI") || toUnit.Equals("CAI"))
                {
                    // Price per cubic metre (factprice * densitys) divided by 36 CAI per cubic
                    // metre.
                    result = factprice / new decimal(36) * densitys;
                }
            }
            else if (fromUnit.Equals("/CAI") || fromUnit.Equals("CAI"))
            {
                // Source is a price per CAI; multiplying by 36 gives the price per cubic metre,
                // which the other targets scale from.
                if (toUnit.Equals("/PC") || toUnit.Equals("PC"))
                {
                    result = factprice * hight * widht * lenght * new decimal(36) / new decimal(1000000000);
                }
                else if (toUnit.Equals("/M") || toUnit.Equals("M"))
                {
                    result = factprice * hight * widht * new decimal(36) / new decimal(1000000);
                }
                else if (toUnit.Equals("/M2") || toUnit.Equals("M2"))
                {
                    result = factprice * hight * new decimal(36) / new decimal(1000);
                }
                else if (toUnit.Equals("/M3") || toUnit.Equals("M3"))
                {
                    result = factprice * new decimal(36);
                }
                else if (toUnit.Equals("/T") || toUnit.Equals("T"))
                {
                    result = factprice * new decimal(36) / densitys;
                }
                else if (toUnit.Equals("/CAI") || toUnit.Equals("CAI"))
                {
                    result = factprice;
                }
            }
            return result;
        }

        /// <summary>
        /// Sums volume, netweight, cai, area, length_total and pc_quantity over every grvSkuList
        /// row and writes the totals into the focused SkuView2 row. Empty cells are skipped, and
        /// the parent's total CAI goes to the cainum column. Example: child volumes 0.5 and 0.25
        /// with parent quantity 4 give a parent volume of 3.
        /// </summary>
        private void SumVolume()
        {
            decimal totalVolume = new decimal(0);
            decimal totalNetweight = new decimal(0);
            decimal totalCai = new decimal(0);
            decimal totalLength = new decimal(0);
            decimal totalArea = new decimal(0);
            decimal totalPcs = new decimal(0);
            for (int i = 0; i < this.grvSkuList.RowCount; i++)
            {
                if (this.grvSkuList.GetDataRow(i)["volume"].ToString() != "")
                {
                    totalVolume += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["volume"]);
                }
                if (this.grvSkuList.GetDataRow(i)["netweight"].ToString() != "")
                {
                    // Rows whose weight_uom is T are scaled by 1000, so 0.2 becomes 200 and every
                    // row adds to the total in the same unit.
                    if (this.grvSkuList.GetDataRow(i)["weight_uom"].ToString().ToUpper() == "T")
                    {
                        totalNetweight += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["netweight"]) * new decimal(1000);
                    }
                    else
                    {
                        totalNetweight += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["netweight"]);
                    }
                }
                if (this.grvSkuList.GetDataRow(i)["cai"].ToString() != "")
                {
                    totalCai += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["cai"]);
                }
                if (this.grvSkuList.GetDataRow(i)["area"].ToString() != "")
                {
                    totalArea += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["area"]);
                }
                if (this.grvSkuList.GetDataRow(i)["length_total"].ToString() != "")
                {
                    totalLength += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["length_total"]);
                }
                if (this.grvSkuList.GetDataRow(i)["pc_quantity"].ToString() != "")
                {
                    totalPcs += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["pc_quantity"]);
                }
            }
            // Nothing is written unless SkuView2 has a focused data row; a negative handle means
            // none is.
            if (this.SkuView2.FocusedRowHandle >= 0)
            {
                this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["volume"] = totalVolume;
                // Converts the common-unit weight total back to the parent's own weight unit: a
                // total of 1200 becomes 1.2 when the parent uses T.
                if (this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["weight_uom"].ToString().ToUpper() == "T")
                {
                    this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["netweight"] = totalNetweight / new decimal(1000);
                }
                else
                {
                    this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["netweight"] = totalNetweight;
                }
                this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["cainum"] = totalCai;
                this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["length_total"] = totalLength;
                this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["area"] = totalArea;
                this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["pc_quantity"] = totalPcs;
                // The totals so far describe one parent unit; a non-empty parent quantity
                // multiplies each of them. When quantity is empty, the per-unit sums stay in
                // place.
                if (this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["quantity"].ToString() != "")
                {
                    this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["volume"] = Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["quantity"].ToString()) * totalVolume;
                    this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["length_total"] = Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["quantity"].ToString()) * totalLength;
                    this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["cainum"] = Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["quantity"].ToString()) * totalCai;
                    this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["area"] = Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["quantity"].ToString()) * totalArea;
                    // Reads back the netweight written just above, so the quantity multiplies a
                    // value already in the parent's weight unit.
                    this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["netweight"] = Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["quantity"].ToString()) * Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["netweight"]);
                    this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["pc_quantity"] = Convert.ToDecimal(this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle)["quantity"].ToString()) * totalPcs;
                }
            }
        }

        /// <summary>
        /// Sets netweight = volume * densitys when both cells are filled; otherwise the row is left
        /// unchanged. The product stays as is for weight_uom T and is multiplied by 1000 for any
        /// other unit. Example: volume 0.5 and density 2.6 give 1.3 for T, else 1300.
        /// </summary>
        private void ComputeWeight(DataRow dr)
        {
            if (dr["volume"].ToString() != "" && dr["densitys"].ToString() != "")
            {
                if (dr["weight_uom"].ToString().ToUpper() == "T")
                {
                    dr["netweight"] = Convert.ToDecimal(dr["volume"]) * Convert.ToDecimal(dr["densitys"]);
                }
                else
                {
                    dr["netweight"] = Convert.ToDecimal(dr["volume"]) * Convert.ToDecimal(dr["densitys"]) * new decimal(1000);
                }
                // Commits the pending edit on the row.
                dr.EndEdit();
            }
        }

        /// <summary>
        /// Recomputes amount and cnfamount for one row from its quantity and prices, then rebuilds
        /// the focused parent through ComputePjtRowAmount. Rows with project_type P skip their own
        /// amounts but still trigger the parent rebuild. amount and cnfamount are only reassigned
        /// for project_type S, though the machining-charge step still runs for other types.
        /// </summary>
        private void ComputeRowAmount(DataRow drw)
        {
            if (drw["project_type"].ToString() != "P")
            {
                decimal quantity = new decimal(0);
                // With the office's qt.moreuom option set to T, the quantity comes from the
                // measurement column that matches more_uom; otherwise it comes from the plain
                // quantity column.
                if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    string unit = drw["more_uom"].ToString().ToUpper();
                    if (unit == "PC")
                    {
                        if (drw["pc_quantity"].ToString() != "")
                        {
                            quantity = Convert.ToDecimal(drw["pc_quantity"]);
                        }
                    }
                    else if (unit == "M")
                    {
                        if (drw["length_total"].ToString() != "")
                        {
                            quantity = Convert.ToDecimal(drw["length_total"]);
                        }
                    }
                    else if (unit == "M2")
                    {
                        if (drw["area"].ToString() != "")
                        {
                            quantity = Convert.ToDecimal(drw["area"]);
                        }
                    }
                    else if (unit == "M3")
                    {
                        if (drw["volume"].ToString() != "")
                        {
                            quantity = Convert.ToDecimal(drw["volume"]);
                        }
                    }
                    else if (unit == "CAI")
                    {
                        if (drw["cai"].ToString() != "")
                        {
                            quantity = Convert.ToDecimal(drw["cai"]);
                        }
                    }
                    else if (unit == "平方英尺")
                    {
                        if (drw["Square_feet"].ToString() != "")
                        {
                            quantity = Convert.ToDecimal(drw["Square_feet"]);
                        }
                    }
                    else if (unit == "T")
                    {
                        if (drw["netweight"].ToString() != "")
                        {
                            quantity = Convert.ToDecimal(drw["netweight"]);
                        }
                    }
                    else if (unit == "SET")
                    {
                        // SET and PAIR use the plain quantity column, with DBNull read as 0.
                        quantity = Convert.ToDecimal((drw["quantity"] == DBNull.Value) ? "0" : drw["quantity"]);
                    }
                    else if (unit == "PAIR")
                    {
                        quantity = Convert.ToDecimal((drw["quantity"] == DBNull.Value) ? "0" : drw["quantity"]);
                    }
                    else
                    {
                        // Any other more_uom, including an empty one, yields quantity 0 and
                        // therefore an amount made only of subjoin_price.
                        quantity = new decimal(0);
                    }
                }
                else if (drw["quantity"].ToString() != "" && drw["quantity"].ToString() != "0")
                {
                    quantity = Convert.ToDecimal(drw["quantity"]);
                }
                if (drw["project_type"].ToString() == "S")
                {
                    // subjoin_price is added once, not per unit. Example: quantity 10, price 3 and
                    // subjoin_price 5 give amount 35.
                    drw["amount"] = quantity * Convert.ToDecimal((drw["price"] == DBNull.Value) ? "0" : drw["price"]) + Convert.ToDecimal((drw["subjoin_price"] == DBNull.Value) ? "0" : drw["subjoin_price"]);
                }
                if (drw["project_type"].ToString() == "S")
                {
                    drw["cnfamount"] = quantity * Convert.ToDecimal((drw["foreign_cnf_price"] == DBNull.Value) ? "0" : drw["foreign_cnf_price"]) + Convert.ToDecimal((drw["subjoin_price"] == DBNull.Value) ? "0" : drw["subjoin_price"]);
                }
                // Under the office's qt.changemachiningtitle option, the Attritionsum, Dripsum and
                // Slipsum charges that Compute fills are added to both amount and cnfamount. Each
                // charge is added only when it and rate_to_rmb are non-empty; rate_to_rmb is only
                // checked for presence, never used in the sum.
                if (CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    decimal amount = Convert.ToDecimal((drw["amount"] == DBNull.Value) ? "0" : drw["amount"]);
                    decimal cnfAmount = Convert.ToDecimal((drw["cnfamount"] == DBNull.Value) ? "0" : drw["cnfamount"]);
                    if (drw["Attritionsum"].ToString() != "" && drw["rate_to_rmb"].ToString() != "")
                    {
                        amount += Convert.ToDecimal(drw["Attritionsum"].ToString());
                        cnfAmount += Convert.ToDecimal(drw["Attritionsum"].ToString());
                    }
                    if (drw["Dripsum"].ToString() != "" && drw["rate_to_rmb"].ToString() != "")
                    {
                        amount += Convert.ToDecimal(drw["Dripsum"].ToString());
                        cnfAmount += Convert.ToDecimal(drw["Dripsum"].ToString());
                    }
                    if (drw["Slipsum"].ToString() != "" && drw["rate_to_rmb"].ToString() != "")
                    {
                        amount += Convert.ToDecimal(drw["Slipsum"].ToString());
                        cnfAmount += Convert.ToDecimal(drw["Slipsum"].ToString());
                    }
                    drw["amount"] = amount;
                    drw["cnfamount"] = cnfAmount;
                }
                // Called after amount and cnfamount are final for this row.
                this.ComputeProfitRate(drw);
            }
            // Runs for every row type, including P, so the focused parent always reflects the
            // current children.
            this.ComputePjtRowAmount();
        }
        /// <summary>
        /// Rebuilds the focused SkuView2 row's price, foreign_cnf_price and amounts from the
        /// amount, cnfamount and subjoin_price totals of all grvSkuList rows. Returns at once when
        /// the form IsEmpty or no row is focused. A parent's stored price is replaced only when its
        /// children's total is non-zero; otherwise the stored price is reused.
        /// </summary>
        private void ComputePjtRowAmount()
        {
            if (this.IsEmpty)
            {
                return;
            }
            if (this.SkuView2.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dataRow = this.SkuView2.GetDataRow(this.SkuView2.FocusedRowHandle);
            decimal amountTotal = new decimal(0);
            decimal cnfAmountTotal = new decimal(0);
            decimal subjoinTotal = new decimal(0);

            int i;
            for (i = 0; i < this.grvSkuList.RowCount; i++)
            {
                if (this.grvSkuList.GetDataRow(i)["amount"].ToString() != "")
                {
                    amountTotal += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["amount"]);
                }
                if (this.grvSkuList.GetDataRow(i)["cnfamount"].ToString() != "")
                {
                    cnfAmountTotal += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["cnfamount"]);
                }
                if (this.grvSkuList.GetDataRow(i)["subjoin_price"].ToString() != "")
                {
                    subjoinTotal += Convert.ToDecimal(this.grvSkuList.GetDataRow(i)["subjoin_price"]);
                }
            }
            decimal price = new decimal(0);
            decimal cnfPrice = new decimal(0);
            // The parent's subjoin_price is always overwritten with the children's total, even
            // when that total is zero.
            dataRow["subjoin_price"] = subjoinTotal;
            decimal carveCharge = new decimal(0);
            // Carving charge = carvenum / rate_to_rmb, divided by (1 - rake_off/100), then
            // multiplied by (1 - rebate/100). Example: 700 / 7 = 100; with rake_off 20 it becomes
            // 125; with rebate 10 it becomes 112.5. A rate_to_rmb of 0 or a rake_off of 100 throws
            // here.
            if (dataRow["carvenum"].ToString() != "" && dataRow["rate_to_rmb"].ToString() != "")
            {
                carveCharge = Convert.ToDecimal(dataRow["carvenum"]) / Convert.ToDecimal(dataRow["rate_to_rmb"]);
                if (dataRow["rake_off"].ToString() != "")
                {
                    carveCharge /= new decimal(1) - Convert.ToDecimal(dataRow["rake_off"]) / new decimal(100);
                }
                if (dataRow["rebate"].ToString() != "")
                {
                    carveCharge *= new decimal(1) - Convert.ToDecimal(dataRow["rebate"]) / new decimal(100);
                }
            }
            // The carving charge is added only when the children give a non-zero total. If they do
            // not, the parent's existing price (empty read as 0) is used unchanged.
            if (amountTotal != new decimal(0))
            {
                dataRow["price"] = (price = amountTotal + carveCharge);
            }
            else
            {
                price = Convert.ToDecimal(string.IsNullOrEmpty(dataRow["price"].ToString()) ? ((object)0) : dataRow["price"]);
            }
            if (cnfAmountTotal != new decimal(0))
            {
                dataRow["foreign_cnf_price"] = (cnfPrice = cnfAmountTotal + carveCharge);
            }
            else
            {
                cnfPrice = Convert.ToDecimal(string.IsNullOrEmpty(dataRow["foreign_cnf_price"].ToString()) ? ((object)0) : dataRow["foreign_cnf_price"]);
            }
            decimal quantity = Convert.ToDecimal(string.IsNullOrEmpty(dataRow["quantity"].ToString()) ? ((object)0) : dataRow["quantity"]);
            // The price term's display text chooses which amounts to recompute. "FOB AND CNF" sets
            // both; "FOB" or any other text sets only amount; "CNF" sets only cnfamount. The
            // column not chosen keeps its previous value.
            if (luePriceTerm.Text.ToString() == "FOB AND CNF")
            {
                dataRow["amount"] = price * quantity;
                dataRow["cnfamount"] = cnfPrice * quantity;
            }
            else if (luePriceTerm.Text.ToString() == "FOB")
            {
                dataRow["amount"] = price * quantity;
            }
            else if (luePriceTerm.Text.ToString() == "CNF")
            {
                dataRow["cnfamount"] = cnfPrice * quantity;
            }
            else
            {
                dataRow["amount"] = price * quantity;
            }
            // Commits the parent row and refreshes SkuView2 so the new totals show in the grid.
            dataRow.EndEdit();
            this.SkuView2.RefreshData();
        }
        /// <summary>
        /// Returns the unit text for one dimension of a row. For document_type A, flag L or W (any
        /// case) reads length_uint and H reads height_uint; any other flag gives "". Other document
        /// types always read size_uom, whatever the flag.
        /// </summary>
        private string SizeUint(DataRow dr, string falg)
        {
            string result = "";
            if (this.drwCurrentQuotation["document_type"].ToString() == "A")
            {
                string str = falg.ToUpper();
                if (str == "L" || str == "W")
                {
                    result = dr["length_uint"].ToString();
                }
                else if (str == "H")
                {
                    result = dr["height_uint"].ToString();
                }
            }
            else
            {
                result = dr["size_uom"].ToString();
            }
            return result;
        }
        /// <summary>
        /// Treats pc_quantity as the entered value and derives length_total, area, Square_feet,
        /// cai, volume, netweight and the three extra-charge sums from it. It then updates the
        /// row's amounts and the parent totals. Example: 2000 x 500 x 20 with 10 pieces gives
        /// length_total 20, area 10, volume 0.2, cai 7.2 and Square_feet about 107.64.
        /// </summary>
        private void Compute(DataRow dr_New)
        {

            // Any exception, such as a non-numeric cell or division by zero, ends the method
            // silently. Columns written before the failure keep their new values.
            try
            {
                // Both the length and width text must be present; height is not checked and is
                // converted further down.
                if (dr_New["length"].ToString() == "" || dr_New["width"].ToString() == "")
                {
                    return;
                }
                decimal length;
                // A dimension text containing "FL" counts as 1000. Otherwise the number comes from
                // CutSize applied to the parallel lengths, widths or heights column.
                if (dr_New["length"].ToString().Contains("FL"))
                {
                    length = new decimal(1000);
                }
                else
                {
                    length = Convert.ToDecimal(this.CutSize(dr_New["lengths"].ToString()));
                }
                decimal width;
                if (dr_New["width"].ToString().Contains("FL"))
                {
                    width = new decimal(1000);
                }
                else
                {
                    width = Convert.ToDecimal(this.CutSize(dr_New["widths"].ToString()));
                }
                dr_New["length_total"] = length / new decimal(1000) * Convert.ToDecimal(dr_New["pc_quantity"]);
                dr_New["area"] = length * width / new decimal(1000000) * Convert.ToDecimal(dr_New["pc_quantity"]);
                dr_New["Square_feet"] = Convert.ToDecimal(dr_New["area"]) / Convert.ToDecimal(0.09290304);
                decimal height;
                if (dr_New["height"].ToString().Contains("FL"))
                {
                    height = new decimal(1000);
                }
                else
                {
                    height = Convert.ToDecimal(this.CutSize(dr_New["heights"].ToString()));
                }
                dr_New["cai"] = length * width * height / new decimal(1000000000) * Convert.ToDecimal(dr_New["pc_quantity"]) * new decimal(36);
                dr_New["volume"] = length * width * height / new decimal(1000000000) * Convert.ToDecimal(dr_New["pc_quantity"]);
                // The unscaled product written here is replaced at once by ComputeWeight, which
                // applies the weight_uom scaling.
                if (dr_New["densitys"].ToString() != "")
                {
                    dr_New["netweight"] = Convert.ToDecimal(dr_New["volume"]) * Convert.ToDecimal(dr_New["densitys"]);
                    this.ComputeWeight(dr_New);
                }

                // Each extra-charge command (Attrition, Slip, Drip) is upper-cased and passed
                // through CheckMi. Only a non-empty result gets its matching mi column from
                // CheckGd.
                dr_New["Attritioncmd"] = this.CheckMi(dr_New["Attritioncmd"].ToString().ToUpper());
                if (dr_New["Attritioncmd"].ToString() != "")
                {
                    dr_New["Attritionmi"] = this.CheckGd(dr_New["Attritioncmd"].ToString(), dr_New["length"].ToString(), dr_New["width"].ToString(), dr_New["height"].ToString(), dr_New, dr_New["pc_quantity"].ToString());
                }

                dr_New["Slipcmd"] = this.CheckMi(dr_New["Slipcmd"].ToString().ToUpper());
                if (dr_New["Slipcmd"].ToString() != "")
                {
                    dr_New["Slipmi"] = this.CheckGd(dr_New["Slipcmd"].ToString(), dr_New["length"].ToString(), dr_New["width"].ToString(), dr_New["height"].ToString(), dr_New, dr_New["pc_quantity"].ToString());
                }
                dr_New["Dripcmd"] = this.CheckMi(dr_New["Dripcmd"].ToString().ToUpper());
                if (dr_New["Dripcmd"].ToString() != "")
                {
                    dr_New["Dripmi"] = this.CheckGd(dr_New["Dripcmd"].ToString(), dr_New["length"].ToString(), dr_New["width"].ToString(), dr_New["height"].ToString(), dr_New, dr_New["pc_quantity"].ToString());
                }


                // Each charge sum is its rate column times its mi column. This must run before
                // ComputeRowAmount, which adds these sums under qt.changemachiningtitle.
                if (dr_New["Dripmi"].ToString() != "")
                {
                    dr_New["Dripsum"] = Convert.ToDecimal(dr_New["Drip"]) * Convert.ToDecimal(dr_New["Dripmi"]);
                }
                if (dr_New["Slipmi"].ToString() != "")
                {
                    dr_New["Slipsum"] = Convert.ToDecimal(dr_New["Slip"]) * Convert.ToDecimal(dr_New["Slipmi"]);
                }
                if (dr_New["Attritionmi"].ToString() != "")
                {
                    dr_New["Attritionsum"] = Convert.ToDecimal(dr_New["Attrition"]) * Convert.ToDecimal(dr_New["Attritionmi"]);
                }


                // Order matters: amounts (and the parent price) first, then weight, then
                // SumVolume. SumVolume reads this row's fresh measurements to rebuild the parent,
                // and EndEdit last commits the row.
                this.ComputeRowAmount(dr_New);
                this.ComputeWeight(dr_New);
                this.SumVolume();
                dr_New.EndEdit();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Treats length_total in metres as the entered value and works back to pc_quantity =
        /// length_total / length * 1000. From that it derives area, Square_feet, volume, cai and
        /// netweight. Example: 20 m of 2000 mm pieces gives 10 pieces. Neither amounts nor parent
        /// totals are recomputed here.
        /// </summary>
        private void LengthTotal(DataRow dr_New)
        {
            try
            {
                if (dr_New["length"].ToString() == "" || dr_New["width"].ToString() == "")
                {
                    return;
                }
                decimal length;
                if (dr_New["length"].ToString().Contains("FL"))
                {
                    length = new decimal(1000);
                }
                else
                {
                    // FL and CutSize handling matches Compute; a length of 0 makes the division
                    // below throw, ending the method through the empty catch.
                    length = Convert.ToDecimal(this.CutSize(dr_New["lengths"].ToString()));
                }
                decimal width;
                if (dr_New["width"].ToString().Contains("FL"))
                {
                    width = new decimal(1000);
                }
                else
                {
                    width = Convert.ToDecimal(this.CutSize(dr_New["widths"].ToString()));
                }
                dr_New["pc_quantity"] = Convert.ToDecimal(dr_New["length_total"]) / length * new decimal(1000);
                dr_New["area"] = length * width / new decimal(1000000) * Convert.ToDecimal(dr_New["pc_quantity"]);
                dr_New["Square_feet"] = Convert.ToDecimal(dr_New["area"]) / Convert.ToDecimal(0.09290304);

                decimal height;
                if (dr_New["height"].ToString().Contains("FL"))
                {
                    height = new decimal(1000);
                }
                else
                {
                    height = Convert.ToDecimal(this.CutSize(dr_New["heights"].ToString()));
                }

                dr_New["volume"] = length * width * height / new decimal(1000000000) * Convert.ToDecimal(dr_New["pc_quantity"]);
                dr_New["cai"] = length * width * height / new decimal(1000000000) * Convert.ToDecimal(dr_New["pc_quantity"]) * new decimal(36);
                // densitys is converted without an emptiness check, unlike in Compute. An empty
                // density throws here, so ComputeWeight and EndEdit are skipped while the columns
                // written above remain.
                dr_New["netweight"] = Convert.ToDecimal(dr_New["volume"]) * Convert.ToDecimal(dr_New["densitys"]);
                this.ComputeWeight(dr_New);
                dr_New.EndEdit();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Treats area in square metres as the entered value and works back to pc_quantity = area /
        /// length / width * 1,000,000. It then derives length_total, Square_feet, volume, cai and
        /// netweight. Example: 10 m² of 2000 x 500 pieces gives 10 pieces and length_total 20.
        /// </summary>
        private void Area(DataRow dr_New)
        {
            try
            {
                if (dr_New["length"].ToString() == "" || dr_New["width"].ToString() == "")
                {
                    return;
                }
                decimal length;
                if (dr_New["length"].ToString().Contains("FL"))
                {
                    length = new decimal(1000);
                }
                else
                {
                    length = Convert.ToDecimal(this.CutSize(dr_New["lengths"].ToString()));
                }
                decimal width;
                if (dr_New["width"].ToString().Contains("FL"))
                {
                    width = new decimal(1000);
                }
                else
                {
                    width = Convert.ToDecimal(this.CutSize(dr_New["widths"].ToString()));
                }
                // A zero length or width throws here and the catch below leaves every derived
                // column unchanged.
                dr_New["pc_quantity"] = Convert.ToDecimal(dr_New["area"]) / length / width * new decimal(1000000);
                dr_New["length_total"] = length / new decimal(1000) * Convert.ToDecimal(dr_New["pc_quantity"]);
                dr_New["Square_feet"] = Convert.ToDecimal(dr_New["area"]) / Convert.ToDecimal(0.09290304);
                decimal height;
                if (dr_New["height"].ToString().Contains("FL"))
                {
                    height = new decimal(1000);
                }
                else
                {
                    height = Convert.ToDecimal(this.CutSize(dr_New["heights"].ToString()));
                }
                dr_New["volume"] = length * width * height / new decimal(1000000000) * Convert.ToDecimal(dr_New["pc_quantity"]);
                dr_New["cai"] = length * width * height / new decimal(1000000000) * Convert.ToDecimal(dr_New["pc_quantity"]) * new decimal(36);
                // As in LengthTotal, an empty densitys throws before ComputeWeight and EndEdit
                // run, leaving the earlier columns written.
                dr_New["netweight"] = Convert.ToDecimal(dr_New["volume"]) * Convert.ToDecimal(dr_New["densitys"]);
                this.ComputeWeight(dr_New);
                dr_New.EndEdit();
            }
            catch
            {
            }
        }
    }
}
