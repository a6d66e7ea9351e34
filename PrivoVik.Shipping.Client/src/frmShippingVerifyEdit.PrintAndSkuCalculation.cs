/*
 * Recalculates the measures and money of shipping-verification rows as users edit them, and prints
 * the verification report. Edits to a SKU row go through Sku_ColumnChanged, which clears
 * isEnableChange so that its own writes do not re-enter. It then derives the normalized sizes,
 * piece counts, length, area, volume, cai and weight, and mirrors the measure that matches
 * quantity_uom into quantity. Each row is then priced in ComputeRowAmount, and totals are rolled
 * into the focused project row by SumPrject and ComputePjPrice. dsHeader_ColumnChanged stamps the
 * diff date and switches which size-unit grid columns are shown for document type A. PrintData
 * collects the shipment's PO numbers for the print dialog, then fetches report data and opens a
 * preview form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.SCM.Common;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Shipping.Common;

using PrivoVik.BaseData.Client;
using System.Data.SqlClient;

namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingVerifyEdit : frmBase
    {
        #region 方法
        private void PrintData()
        {

            // Loads only the po_no column of the detail rows for the current shipment. HtPoNo is
            // cleared only when rows come back, so an empty result leaves the previous numbers in
            // place.
            DataSet dstmp = ObjShipVerifyDetail.SelectByField(new string[] { "po_no" }, "shipment_id", drwCurrentSmVerify["shipment_id"].ToString());
            if (dstmp != null && dstmp.Tables.Count > 0 && dstmp.Tables[0].Rows.Count > 0)
            {
                FrmPrint.HtPoNo.Clear();
                foreach (DataRow  drtmp in dstmp.Tables[0].Rows)
	            {
                    // The Contains check keeps each PO number in the table once, even when many
                    // detail rows share it.
                    if (!FrmPrint.HtPoNo.Contains(drtmp[0].ToString()))
                    {
                        FrmPrint.HtPoNo.Add(drtmp[0].ToString(), drtmp[0].ToString());
                    }
	            }
            }
            
            if (this.FrmPrint.ShowForm() == DialogResult.OK)
            {
                // The dialog's parameters are name|value pairs separated by ';', and shipment_id
                // is always appended last. For example, "x|1" becomes "x|1;shipment_id|" followed
                // by the current shipment id.
                string strParamString = this.FrmPrint.ParamString;
                if (!string.IsNullOrEmpty(strParamString))
                {
                    if (!strParamString.EndsWith(";"))
                    {
                        strParamString = strParamString + ";";
                    }
                    strParamString = strParamString + "shipment_id|" + drwCurrentSmVerify["shipment_id"].ToString();
                }
                else
                {
                    strParamString = "shipment_id|" + drwCurrentSmVerify["shipment_id"].ToString();
                }
                DataSet ds = this.ObjShipVerify.GetPrintData(strParamString);
                // Any data set with at least one table opens the preview, even if that table has
                // no rows. A null or table-less result shows the not-found message instead.
                if (ds != null && ds.Tables.Count > 0)
                {
                    // htPara passes the printing user, today's short date, the shipment id under
                    // qt_id, and qt_type "sm" to the report preview.
                    Dictionary<string, string> htPara = new Dictionary<string, string>();
                    htPara.Add("User", CApp.CurrentSession.UserName);
                    htPara.Add("Time", DateTime.Now.ToShortDateString());
                    htPara.Add("qt_id", drwCurrentSmVerify["shipment_id"].ToString());
                    htPara.Add("qt_type", "sm");

                    // The preview form is created by type name through CApp.CreateObject with the
                    // report key, parameters and data, then hosted by the main form. The "as" cast
                    // yields null if the created object is not a Form.
                    Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", new object[] { "ShippingVerify", htPara, ds }) as Form;
                    this.MainFrom.AddForm(frm, null, false);
                }
                else
                {
                    CMsgUtil.ShowMessage("对不起,未找到相应数据!");
                }
            }
        }

        /// <summary>
        /// Handles header-table column changes. Only diff and document_type have cases, and every
        /// other column falls through to default.
        /// </summary>
        private void dsHeader_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "diff":
                    // Each change to diff restamps Diff_date with today's short date string, and
                    // EndEdit commits the row.
                    e.Row["Diff_date"] = DateTime.Now.ToShortDateString();
                    e.Row.EndEdit();
                    break;
                case "document_type":
                    {
                        // Type A shows the two per-size unit columns and hides the single
                        // colLengthUom. Any other type does the reverse.
                        if (drwCurrentSmVerify["document_type"].ToString() == "A")
                        {
                            this.collengthsunit.Visible = true;
                            this.collengthsunit.OptionsColumn.ShowInCustomizationForm = true;

                            this.colheightsunit.Visible = true;
                            this.colheightsunit.OptionsColumn.ShowInCustomizationForm = true;

                            this.colLengthUom.Visible = false;
                            this.colLengthUom.OptionsColumn.ShowInCustomizationForm = false;
                            // The unit columns are placed right after the rightmost of the three
                            // size columns. With visible indexes 3, 4 and 5, they land at 6 and 7.
                            int index = collengths.VisibleIndex > colwidths.VisibleIndex ? collengths.VisibleIndex : colwidths.VisibleIndex;
                            index = index > colheights.VisibleIndex ? index : colheights.VisibleIndex;

                            this.collengthsunit.VisibleIndex = index + 1;
                            this.colheightsunit.VisibleIndex = index + 2;
                        }
                        else
                        {
                            this.collengthsunit.Visible = false;
                            this.collengthsunit.OptionsColumn.ShowInCustomizationForm = false;

                            this.colheightsunit.Visible = false;
                            this.colheightsunit.OptionsColumn.ShowInCustomizationForm = false;

                            this.colLengthUom.Visible = true;
                            this.colLengthUom.OptionsColumn.ShowInCustomizationForm = true;
                            // Takes the smallest visible index among the three size columns as the
                            // target position for colLengthUom.
                            int index = colLenght.VisibleIndex < colWidth.VisibleIndex ? colLenght.VisibleIndex : colWidth.VisibleIndex;
                            index = index < colHeight.VisibleIndex ? index : colHeight.VisibleIndex;

                            // The unit column lands just before the leftmost size column; when it already stands
                            // left of it, taking it out moves that column one place left.
                            this.colLengthUom.VisibleIndex = this.colLengthUom.VisibleIndex < index ? index - 1 : index;

                        }

                        break;
                    }
                default:
                    break;
            }
        }


        /// <summary>
        /// isEnableChange works as a reentrancy guard. Every write to the row below raises
        /// ColumnChanged again, and those nested calls return here at once, so each user edit is
        /// handled in a single pass.
        /// </summary>
        private void Sku_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!isEnableChange)
            {
                return;
            }

            // The flag is set back to true at the end, after both grids refresh, whether or not
            // the switch threw. The isEnableChange = false lines inside some cases only repeat
            // this step.
            isEnableChange = false;
            try
            {
                switch (e.Column.ColumnName)
                {
                    case "quantity":
                        this.QuantityChanged(e.Row);
                        break;
                    case "pcs":
                        {
                            isEnableChange = false;
                            if (CalLengthTotal(e.Row))
                            {
                                AfterLengthTotalChanged(e.Row);
                            }

                            // surplus_piece_count is pcs minus finished_piece_count, so 10 and 8
                            // give 2. It is skipped while either value is empty.
                            if (e.Row["finished_piece_count"].ToString() != "" && e.Row["pcs"].ToString() != "")
                            {
                                e.Row["surplus_piece_count"] = Convert.ToDecimal(e.Row["pcs"]) - Convert.ToDecimal(e.Row["finished_piece_count"]);
                            }

                            // Pricing and the project roll-up run after the measures, so they see
                            // the new values.
                            ComputeRowAmount(e.Row);
                            this.SumPrject();
                            break;
                        }
                    case "quantity_uom":
                        {
                            isEnableChange = false;


                            // Switching quantity_uom syncs quantity with the measure of that unit.
                            // An existing measure is copied into quantity; otherwise quantity is
                            // copied into the measure and the others are worked back from it. CAI
                            // and 才 always take quantity as cai, T always copies weight into
                            // quantity, and an unlisted unit changes nothing.
                            string strQuantityUom = e.Row["quantity_uom"].ToString();

                            switch (strQuantityUom)
                            {
                                case "PC":
                                    if (e.Row["pcs"].ToString()!="")
                                    {
                                        e.Row["quantity"] = e.Row["pcs"];
                                    }
                                    else
                                    {
                                        e.Row["pcs"] = e.Row["quantity"];
                                        Quantity(e.Row);
                                    }
                                    
                                    break;
                                case "M":
                                    if (e.Row["length_total"].ToString() != "")
                                    {
                                        e.Row["quantity"] = e.Row["length_total"];
                                    }
                                    else
                                    {
                                        e.Row["length_total"] = e.Row["quantity"];
                                        LengthTotal(e.Row);
                                    }
                                    break;
                                case "M2":
                                    if (e.Row["area"].ToString() != "")
                                    {
                                        e.Row["quantity"] = e.Row["area"];
                                    }
                                    else
                                    {
                                        e.Row["area"] = e.Row["quantity"];
                                        Area(e.Row);
                                    }
                                    break;
                                case "M3":
                                    if (e.Row["volume"].ToString() != "")
                                    {
                                        e.Row["quantity"] = e.Row["volume"];
                                    }
                                    else
                                    {
                                        e.Row["volume"] = e.Row["quantity"];
                                        Volume(e.Row);
                                    }
                                    break;
                                case "CAI":
                                case "才":
                                    e.Row["cai"] = e.Row["quantity"];
                                    Cai(e.Row);
                                    break;
                                case "T":
                                    e.Row["quantity"] = e.Row["weight"];
                                    break;
                            }

                            ComputeRowAmount(e.Row);
                            this.SumPrject();
                            break;

                        }
                    case "length":
                        if (this.drwCurrentSmVerify["document_type"].ToString() == "A")
                        {
                            // The raw length text is normalized into lengths, using the unit from
                            // SizeUnit for type A and length_uom otherwise. Compute later reads
                            // its number from that normalized column through CutSize.
                            e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), SizeUnit(e.Row, "L"));
                        }
                        else {
                            e.Row["lengths"] = ChangeSize(e.Row["length"].ToString(), e.Row["length_uom"].ToString());
                        }

                        if (CalLengthTotal(e.Row))
                        {
                            AfterLengthTotalChanged(e.Row);
                        }
                        // Compute rebuilds every measure from the three sizes and pcs. MainUon
                        // then re-syncs quantity with quantity_uom and refreshes the project
                        // totals.
                        this.Compute(e.Row);
                        ///主单位重新转换
                        this.MainUon(e.Row);

                        break;
                    case "width":
                        if (this.drwCurrentSmVerify["document_type"].ToString() == "A")
                        {
                            // For type A, width takes its unit from SizeUnit with the same "L" key
                            // that length uses.
                            e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), SizeUnit(e.Row, "L"));
                        }
                        else {
                            e.Row["widths"] = ChangeSize(e.Row["width"].ToString(), e.Row["length_uom"].ToString());
                        }
                        if (CalArea(e.Row))
                        {
                            AfterAreaChanged(e.Row);
                        }
                        this.Compute(e.Row);

                        ///主单位重新转换
                        this.MainUon(e.Row);
                        break;
                    case "height":
                        if (this.drwCurrentSmVerify["document_type"].ToString() == "A")
                        {
                            e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), SizeUnit(e.Row, "H"));
                        }
                        else {
                            e.Row["heights"] = ChangeSize(e.Row["height"].ToString(), e.Row["length_uom"].ToString());
                        }
                        if (CalVolumn(e.Row))
                        {
                            AfterVolumnChanged(e.Row);
                        }
                        this.Compute(e.Row);

                        ///主单位重新转换
                        this.MainUon(e.Row);
                        break;
                    case "length_uom":
                        // Changing length_uom re-normalizes only those sizes that are non-empty
                        // and not "0", then recomputes. Unlike the size cases, it does not call
                        // MainUon afterwards.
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
                        this.Compute(e.Row);

                        break;
                    case "length_total":
                        ///改数量--按照各种尺寸数量重新计算
                        AfterLengthTotalChanged(e.Row);
                        ComputeRowAmount(e.Row);
                        this.SumPrject();
                        break;
                    case "area":
                        AfterAreaChanged(e.Row);
                        ComputeRowAmount(e.Row);
                        this.SumPrject();
                        break;
                    case "volume":
                        //数量计算
                        AfterVolumnChanged(e.Row);
                        // A zero volume is skipped only when its text is exactly "0.000000". cai
                        // is volume times 36, so 0.3 gives 10.8, and weight is updated only if a
                        // density is also present.
                        if (e.Row["volume"].ToString() != "" && e.Row["volume"].ToString() != "0.000000")
                        {
                            if (e.Row["densitys"].ToString() != "" && e.Row["densitys"].ToString() != "0.000000")
                            {
                                e.Row["weight"] = Convert.ToDecimal(e.Row["volume"]) * Convert.ToDecimal(e.Row["densitys"]);

                            }
                            e.Row["cai"] = Convert.ToDecimal(e.Row["volume"].ToString()) * 36;
                        }

                        ComputeRowAmount(e.Row);
                        SumPrject();
                        break;
                    case "cai":
                       // 数量计算
                        AfterVolumnChanged(e.Row);

                        if (e.Row["cai"].ToString() != "")
                        {

                            // This is the inverse of the volume case: cai 10.8 gives volume 0.3.
                            // Weight follows only when densitys has text.
                            e.Row["volume"] = Convert.ToDecimal(e.Row["cai"].ToString()) / 36;
                            if (e.Row["densitys"].ToString() != "")
                            {
                                e.Row["weight"] = Convert.ToDecimal(e.Row["volume"]) * Convert.ToDecimal(e.Row["densitys"]);
                            }
                        }
                        ComputeRowAmount(e.Row);
                        SumPrject();
                        break;
                    case "bill_checked_date":
                        {
                            isEnableChange = false;
                            // The date is copied to every row of the same table. These writes do
                            // not re-enter because the guard flag is already false.
                            foreach (DataRow drw in e.Row.Table.Rows)
                            {
                                drw["bill_checked_date"] = e.Row["bill_checked_date"];
                            }
                            break;
                        }
                    case "bill_inspect_date":
                        {
                            isEnableChange = false;
                            foreach (DataRow drw in e.Row.Table.Rows)
                            {
                                drw["bill_inspect_date"] = e.Row["bill_inspect_date"];
                            }
                            break;
                        }
                    case "densitys":
                        if (e.Row["volume"].ToString() != "" && e.Row["volume"].ToString() != "0.000000" && e.Row["densitys"].ToString() != "" && e.Row["densitys"].ToString() != "0.000000")
                        {
                            e.Row["weight"] = Convert.ToDecimal(e.Row["volume"]) * Convert.ToDecimal(e.Row["densitys"]);
                        }
                        break;
                    case "piece":
                        //板数计算---直接输入张数
                        {
                            // one_quantity is pcs per piece, or "0" when either value is empty;
                            // pcs 10 and piece 4 give 2.5. finished_piece_count then becomes piece
                            // × one_quantity, which is pcs again, so surplus ends near 0. A piece
                            // of 0 throws DivideByZeroException, and the catch below reports it.
                            if (e.Row["piece"] == DBNull.Value || e.Row["piece"].ToString().Length == 0 || e.Row["pcs"] == DBNull.Value || e.Row["pcs"].ToString().Length == 0)
                            {
                                e.Row["one_quantity"] = "0";
                            }
                            else
                            { e.Row["one_quantity"] = Convert.ToDecimal(e.Row["pcs"]) / Convert.ToDecimal(e.Row["piece"]); }

                            if (e.Row["piece"].ToString() != "" && !string.IsNullOrEmpty(e.Row["one_quantity"].ToString()))
                            {
                                e.Row["finished_piece_count"] = Convert.ToDecimal(e.Row["piece"]) * Convert.ToDecimal(e.Row["one_quantity"]);
                            }

                            if (e.Row["finished_piece_count"].ToString() != "" && e.Row["pcs"].ToString() != "")
                            {
                                e.Row["surplus_piece_count"] = Convert.ToDecimal(e.Row["pcs"]) - Convert.ToDecimal(e.Row["finished_piece_count"]);
                            }

                        }
                        break;
                    case "price":
                    case "subjoin_amount":
                    case "fume_price":
                    case "more_uom":

                        // Price inputs only re-price the row; the measures are left as they are.
                        ComputeRowAmount(e.Row);

                        break;
                    case "one_quantity":
                        // Unlike the piece case, this checks for DBNull rather than empty text
                        // before multiplying.
                        if (e.Row["piece"] != DBNull.Value && e.Row["one_quantity"] != DBNull.Value)
                        {

                            e.Row["finished_piece_count"] = Convert.ToDecimal(e.Row["piece"]) * Convert.ToDecimal(e.Row["one_quantity"]);
                        }

                        if (e.Row["finished_piece_count"].ToString() != "" && e.Row["pcs"].ToString() != "")
                        {
                            e.Row["surplus_piece_count"] = Convert.ToDecimal(e.Row["pcs"]) - Convert.ToDecimal(e.Row["finished_piece_count"]);
                        }

                        break;
                        
                }
            }
            catch (Exception exp)
            {
                // Any exception in the switch is shown as its full text. The grids are still
                // refreshed and the flag is still restored afterwards.
                CMsgUtil.ShowMessage(exp.ToString());
            }

            grvBill.RefreshData();
            grvSku.RefreshData();
            isEnableChange = true;
        }

        /// <summary>
        /// Rebuilds all measures from the three sizes and pcs, but only when length, width and
        /// height all have text. A size containing FL counts as 1000; otherwise its number comes
        /// from CutSize of the normalized column. The divisors read sizes as millimetres: 2000 x
        /// 500 x 100 with pcs 3 gives length_total 6, area 3, volume 0.3 and cai 10.8.
        /// </summary>
        private void Compute(DataRow e)
        {
            // The empty catch ends the method quietly on any conversion failure, and fields
            // already set are kept. An empty pcs fails in the cai assignment, which comes first,
            // so nothing is written in that case.
            try
            {
                if (e["length"].ToString() != "" && e["width"].ToString() != "" && e["height"].ToString() != "")
                {

                    string unit = e["length_uom"].ToString();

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
                    decimal height;
                    if (e["height"].ToString().Contains("FL"))
                    {
                        height = 1000;
                    }
                    else
                    {
                        height = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                    }


                    // cai uses the same factor of 36 per volume unit as the volume and cai cases
                    // of Sku_ColumnChanged.
                    e["cai"] = length * width * height / 1000000000 * Convert.ToDecimal(e["pcs"]) * 36;
                    e["length_total"] = (length / 1000) * Convert.ToDecimal(e["pcs"]);
                    e["area"] = (length * width / 1000000) * Convert.ToDecimal(e["pcs"]);
                    e["volume"] = (length * width * height / 1000000000) * Convert.ToDecimal(e["pcs"]);
                    // weight is rewritten only when densitys has text. Otherwise the old weight
                    // stays, and a T unit then copies it into quantity unchanged.
                    if (e["densitys"].ToString() != "")
                    {
                        e["weight"] = (Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]));
                    }

                    // quantity mirrors the measure named by quantity_uom. An unlisted unit leaves
                    // quantity as it was.
                    string strQuantityUom = e["quantity_uom"].ToString();

                    switch (strQuantityUom)
                    {
                        case "PC":
                            e["quantity"] = e["pcs"];
                            break;
                        case "M":
                            e["quantity"] = e["length_total"];
                            break;
                        case "M2":
                            e["quantity"] = e["area"];
                            break;
                        case "M3":
                            e["quantity"] = e["volume"];
                            break;
                        case "CAI":
                        case "才":
                            e["quantity"] = e["cai"];
                            break;
                        case "T":
                            e["quantity"] = e["weight"];
                            break;
                    }


                    e.EndEdit();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Performs the same sync as the quantity_uom case of Sku_ColumnChanged, except that T
        /// copies quantity into weight rather than weight into quantity. It then refreshes the
        /// project totals but does not re-price the row.
        /// </summary>
        private void MainUon(DataRow e)
        {
            string strQuantityUom = e["quantity_uom"].ToString();

            switch (strQuantityUom)
            {
                case "PC":
                    if (e["pcs"].ToString()!="")
                    {
                        e["quantity"] = e["pcs"];
                    }
                    else
                    {
                        e["pcs"] = e["quantity"];
                        Quantity(e);
                    }
                    
                    break;
                case "M":
                    if (e["length_total"].ToString() != "")
                    {
                        e["quantity"] = e["length_total"];
                    }
                    else
                    {
                        e["length_total"] = e["quantity"];
                        LengthTotal(e);
                    }
                    break;
                case "M2":
                    if (e["area"].ToString() != "")
                    {
                        e["quantity"] = e["area"];
                    }
                    else
                    {
                        e["area"] = e["quantity"];
                        Area(e);
                    }
                    break;
                case "M3":
                    if (e["volume"].ToString() != "")
                    {
                        e["quantity"] = e["volume"];
                    }
                    else
                    {
                        e["volume"] = e["quantity"];
                        Volume(e);
                    }
                    break;
                case "CAI":
                case "才":
                    e["cai"] = e["quantity"];
                    Cai(e);
                    break;
                case "T":
                    e["weight"] = e["quantity"];
                    break;
            }

            this.SumPrject();
        }

        /// <summary>
        /// 项目合计
        /// </summary>
        private void SumPrject()
        {
            // Acts only when grvSku has a focused data row. That row's area, cai, volume, weight,
            // length_total and pcs are overwritten with sums over the detail rows that share its
            // project_id and have project_type 'S'. DataTable.Compute returns DBNull when no rows
            // match.
            if (grvSku.FocusedRowHandle >= 0)
            {
                this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["area"] = this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Compute("sum(Area)", "project_id='" + this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'");
                this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["cai"] = this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Compute("sum(Cai)", "project_id='" + this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'");
                this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["volume"] = this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Compute("sum(Volume)", "project_id='" + this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'");
                this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["weight"] = this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Compute("sum(Weight)", "project_id='" + this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'");
                this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["length_total"] = this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Compute("sum(length_total)", "project_id='" + this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'");
                this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["pcs"] = this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Compute("sum(pcs)", "project_id='" + this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'");
                // The unit is upper-cased here, and only M3, M2, M and PC refresh quantity from
                // the new sums. CAI and T keep their old quantity.
                switch (grvSku.GetDataRow(grvSku.FocusedRowHandle)["quantity_uom"].ToString().ToUpper())
                {
                    case "M3":
                        
                        grvSku.GetDataRow(grvSku.FocusedRowHandle)["quantity"] = grvSku.GetDataRow(grvSku.FocusedRowHandle)["volume"];
                        break;
                    case "M2":
                       
                        grvSku.GetDataRow(grvSku.FocusedRowHandle)["quantity"] = grvSku.GetDataRow(grvSku.FocusedRowHandle)["area"];
                        break;
                    case "M":
                        grvSku.GetDataRow(grvSku.FocusedRowHandle)["quantity"] = grvSku.GetDataRow(grvSku.FocusedRowHandle)["length_total"];
                        break;
                    case "PC":
                        grvSku.GetDataRow(grvSku.FocusedRowHandle)["quantity"] = grvSku.GetDataRow(grvSku.FocusedRowHandle)["pcs"];
                        break;
                }
            }

        }

        /// <summary>
        /// Works back from cai to pcs and the other measures, using the row's sizes, which must all
        /// have text. A zero size throws DivideByZeroException before anything is written, and the
        /// empty catch swallows it.
        /// </summary>
        private void Cai(DataRow e)
        {
            try
            {
                if (e["length"].ToString() != "" && e["width"].ToString() != "" && e["height"].ToString() != "")
                {

                    string unit = e["length_uom"].ToString();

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
                    decimal height;
                    if (e["height"].ToString().Contains("FL"))
                    {
                        height = 1000;
                    }
                    else
                    {
                        height = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                    }

                    // This works backwards from cai to a piece count, then rebuilds length_total
                    // and area from that count. With 2000 x 500 x 100 and cai 10.8, pcs is 3.
                    e["pcs"] = Convert.ToDecimal(e["cai"]) / 36 / length / width / height * 1000000000;
                    e["length_total"] = (length / 1000) * Convert.ToDecimal(e["pcs"]);
                    e["area"] = (length * width / 1000000) * Convert.ToDecimal(e["pcs"]);
                    e["volume"] = Convert.ToDecimal(e["cai"]) / 36;
                    // densitys is not checked here. If it is empty, the conversion throws after
                    // pcs, length_total, area and volume are written, and the catch keeps those
                    // values.
                    e["weight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                    e.EndEdit();
                }

            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Runs only while grbProject is visible. It sums amount, subjoin_amount and fume_price
        /// over every row grvBill currently shows, treating empty cells as 0, and writes the
        /// results into the focused SKU row.
        /// </summary>
        private void ComputePjPrice()
        {
            decimal price = 0;
            decimal subjoin_amount = 0;
            decimal fume_price = 0;

            if (grbProject.Visible)
            {
                for (int i = 0; i < grvBill.RowCount; i++)
                {
                    price = price + Convert.ToDecimal(grvBill.GetDataRow(i)["amount"].ToString() == "" ? "0" : grvBill.GetDataRow(i)["amount"].ToString());
                    subjoin_amount += Convert.ToDecimal(grvBill.GetDataRow(i)["subjoin_amount"].ToString() == "" ? "0" : grvBill.GetDataRow(i)["subjoin_amount"].ToString());
                    fume_price += Convert.ToDecimal(grvBill.GetDataRow(i)["fume_price"].ToString() == "" ? "0" : grvBill.GetDataRow(i)["fume_price"].ToString());
                }

                if (grvSku.FocusedRowHandle >= 0)
                {
                    DataRow drwSku = grvSku.GetDataRow(grvSku.FocusedRowHandle);
                    drwSku["subjoin_amount"] = subjoin_amount;
                    drwSku["fume_price"] = fume_price;
                    // A bill amount total of 0 leaves the SKU row's existing price in place.
                    if (price != 0)
                    {
                        drwSku["price"] = price;
                    }

                    decimal Amount = 0;//默认金额
                    decimal OneQty = ReturnMoreUomQty(drwSku);//计量单位数量
                    Amount = Convert.ToDecimal(string.IsNullOrEmpty(drwSku["price"].ToString()) ? 0 : drwSku["price"]);

                    // amount is price times the quantity from ReturnMoreUomQty, so price 150 and
                    // quantity 2 give 300. Unlike ComputeRowAmount, subjoin_amount and fume_price
                    // are not added here.
                    drwSku["amount"] = (Amount * OneQty);

                    // EndEdit, PostEditor and RefreshData commit the row and redraw the SKU grid
                    // with the new totals.
                    drwSku.EndEdit();
                    grvSku.PostEditor();
                    grvSku.RefreshData();
                }
            }
        }

        /// <summary>
        /// Prices the focused bill row by the measure its more_uom names; price 20 with M2 and area
        /// 3 gives amount 60. Only the listed codes match, so 才 or any other unit leaves amount
        /// unchanged. An empty price or measure makes Convert.ToDecimal throw.
        /// </summary>
        private void MoreUom1()
        {

            decimal decPrice = Convert.ToDecimal(grvBill.GetDataRow(grvBill.FocusedRowHandle)["price"]);
            string strMoreUom = grvBill.GetDataRow(grvBill.FocusedRowHandle)["more_uom"].ToString();

            switch (strMoreUom)
            {
                case "PC":
                    grvBill.GetDataRow(grvBill.FocusedRowHandle)["amount"] = decPrice * Convert.ToDecimal(grvBill.GetDataRow(grvBill.FocusedRowHandle)["pcs"]);
                    break;
                case "M":
                    grvBill.GetDataRow(grvBill.FocusedRowHandle)["amount"] = decPrice * Convert.ToDecimal(grvBill.GetDataRow(grvBill.FocusedRowHandle)["length_total"]);
                    break;
                case "M2":
                    grvBill.GetDataRow(grvBill.FocusedRowHandle)["amount"] = decPrice * Convert.ToDecimal(grvBill.GetDataRow(grvBill.FocusedRowHandle)["area"]);
                    break;
                case "M3":
                    grvBill.GetDataRow(grvBill.FocusedRowHandle)["amount"] = decPrice * Convert.ToDecimal(grvBill.GetDataRow(grvBill.FocusedRowHandle)["volume"]);
                    break;
                case "CAI":
                    grvBill.GetDataRow(grvBill.FocusedRowHandle)["amount"] = decPrice * Convert.ToDecimal(grvBill.GetDataRow(grvBill.FocusedRowHandle)["cai"]);
                    break;
                case "T":
                    grvBill.GetDataRow(grvBill.FocusedRowHandle)["amount"] = decPrice * Convert.ToDecimal(grvBill.GetDataRow(grvBill.FocusedRowHandle)["weight"]);
                    break;
            }

        }

        /// <summary>
        /// Prices one row as measure quantity × price + subjoin_amount + fume_price, with empty
        /// values counted as 0. Quantity 3, price 20, subjoin 5 and fume 2 give 67.
        /// </summary>
        private void ComputeRowAmount(DataRow e)
        {
            decimal decOneQuantity = this.ReturnMoreUomQty(e);

            decimal decPrice = 0;
            // Rows of project_type P keep their amount; for those rows only the pending edit is
            // committed.
            if (e["project_type"].ToString() != "P")
            {
                decPrice = decOneQuantity * Convert.ToDecimal((e["price"] == DBNull.Value ? "0" : e["price"]));
                //加上附加费和烟熏费
                decPrice = decPrice + Convert.ToDecimal(string.IsNullOrEmpty(e["subjoin_amount"].ToString()) ? 0 : e["subjoin_amount"]);
                decimal decFumePrice = Convert.ToDecimal(string.IsNullOrEmpty(e["fume_price"].ToString()) ? 0 : e["fume_price"]);//烟熏费
                decPrice = decPrice + decFumePrice;
                e["amount"] = decPrice;
            }
            e.EndEdit();
            // ComputePjPrice then rolls the bill amounts into the focused SKU row, so every
            // re-price also refreshes the project line.
            this.ComputePjPrice();
        }
    }

}
