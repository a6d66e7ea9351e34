/*
 * Dialog for editing one shipping box: its header fields (box number, container, size, packing
 * type, package count) are data-bound to the single row of sm_ship_list_new, and the grid edits
 * that box's product lines in sm_ship_box_detail_new. Two ColumnChanged handlers keep derived
 * figures in step: a header size change recomputes the box volume, and a line's quantity, volume
 * or cai change recomputes area, length, volume, cai and net weight, then re-sums every line into
 * the footer editors. Products come from the caller-supplied dt through FrmSelectSku. Saving
 * writes the box into the shared dtAllBoxSku and dtBoxList and recounts packed pieces per product,
 * rolling back when a product would be over-packed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Client
{
    public partial class FrmNewBox : frmBase
    {
        /// <summary>
        /// Ship header id stamped onto the new box row and onto every detail row added here.
        /// </summary>
        string shipheadid = "";
        /// <summary>
        /// When false, Load appends a fresh box row; when true, the caller is expected to have
        /// filled DsSmList with an existing box.
        /// </summary>
        bool ReadOnly = false;
        /// <summary>
        /// Product rows of the shipment (pcs, finished_piece_count, surplus_piece_count, density,
        /// project_type, project rows marked "P"); read for density and selection, and updated in
        /// place on save.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// Detail rows of every box in the shipment, shared with the caller; on save this box's
        /// rows are replaced by the dialog's rows.
        /// </summary>
        public DataTable dtAllBoxSku = new DataTable();
        /// <summary>
        /// Header rows of every box, shared the same way; packing_type and packages are read from
        /// here when counting packed pieces.
        /// </summary>
        public DataTable dtBoxList = new DataTable();
        DataView dvBoxSku = new DataView();
        DataTable dtBoxSku = new DataTable();
        CDsSmShipListNew dsSmList;

        /// <summary>
        /// Chooses which unit columns the grid shows and is handed on to FrmSelectSku; must be set
        /// before the form loads.
        /// </summary>
        public string DocumentType = "";
        
        public FrmNewBox(bool readOnly, string smshipheadid)
        {
            InitializeComponent();
            shipheadid = smshipheadid;
            ReadOnly = readOnly;

            // Only these toolbar buttons get handlers; the hidden buttons placed by the designer
            // stay unwired.
            btnSave.Click += new EventHandler(btnSave_Click);
            Load += new EventHandler(FrmNewBox_Load);
            btnAddSku.Click += new EventHandler(btnAddSku_Click);
            btnDel.Click += new EventHandler(btnDel_Click);
            SetGridStyle(grdSku, true);
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
        }

        public CDsSmShipListNew DsSmList
        {
            // Created lazily with the detail table schema merged in, so one dataset holds both the
            // box header and its lines. Load and SetDataBinding read the dsSmList field directly,
            // so this property must have been read before the form loads.
            get
            {
                if (dsSmList == null)
                {
                    dsSmList = new CDsSmShipListNew();
                    dsSmList.Merge(new CDsSmShipBoxDetailNew());
                }
                return dsSmList;
            }
        }

        private string ListId //箱ID
        {
            // Takes the first header row, so at least one row must exist, either added by Load or
            // supplied by the caller.
            get
            {
                return DsSmList.Tables["sm_ship_list_new"].Rows[0]["ship_box_id"].ToString();
            }
        }

        private void FrmNewBox_Load(object sender, EventArgs e)
        {
            // A new box gets a fresh id, the ship header id, packing type "Avg" and one package.
            if (!ReadOnly)
            {
                DataRow drNew = dsSmList.Tables["sm_ship_list_new"].NewRow();
                drNew["ship_box_id"] = CUtil.NewId();
                drNew["ship_header_id"] = shipheadid;
                drNew["packing_type"] = "Avg";
                drNew["packages"] = 1;
                drNew.EndEdit();
                dsSmList.Tables["sm_ship_list_new"].Rows.Add(drNew);
            }

            // The grid's check column and the delete filter both use a "Selected" column, so it is
            // added to each table that lacks one, defaulting to false.
            if (!dsSmList.Tables["sm_ship_box_detail_new"].Columns.Contains("Selected"))
            {
                DataColumn dc = new DataColumn("Selected", typeof(bool));
                dc.DefaultValue = false;
                dsSmList.Tables["sm_ship_box_detail_new"].Columns.Add(dc);
            }

            if (!dt.Columns.Contains("Selected"))
            {
                DataColumn dc = new DataColumn("Selected", typeof(bool));
                dc.DefaultValue = false;
                dt.Columns.Add(dc);
            }

            // Columns are arranged before binding so the grid first shows the final layout.
            UnitVisibleControl(); //单位显示隐藏控制
            SetDataBinding();
        }

        private void UnitVisibleControl()
        {
            // With the designer layout (length 5, width 6, height 7) the rightmost size index is
            // 7, so this branch puts the two unit columns at 8 and 9.
            if (DocumentType == "美国单")
            {
                colLengthWigthUom.Visible = true;
                colLengthWigthUom.OptionsColumn.ShowInCustomizationForm = true;
                colHeightUom.Visible = true;
                colHeightUom.OptionsColumn.ShowInCustomizationForm = true;
                collength_uom.Visible = false;
                collength_uom.OptionsColumn.ShowInCustomizationForm = false;

                int i = collength.VisibleIndex > colwidth.VisibleIndex ? collength.VisibleIndex : colwidth.VisibleIndex;
                i = i > colheight.VisibleIndex ? i : colheight.VisibleIndex;

                colLengthWigthUom.VisibleIndex = i + 1;
                colHeightUom.VisibleIndex = i + 2;
            }
            else
            {
                // Here the single size unit column goes right after the rightmost size column, at
                // 8 with the designer layout.
                collength_uom.Visible = true;
                collength_uom.OptionsColumn.ShowInCustomizationForm = true;
                colLengthWigthUom.Visible = false;
                colLengthWigthUom.OptionsColumn.ShowInCustomizationForm = false;
                colHeightUom.Visible = false;
                colHeightUom.OptionsColumn.ShowInCustomizationForm = false;
                int i = collength.VisibleIndex > colwidth.VisibleIndex ? collength.VisibleIndex : colwidth.VisibleIndex;

                i = i > colheight.VisibleIndex ? i : colheight.VisibleIndex;

                collength_uom.VisibleIndex = i + 1;
            }
        }

        /// <summary>
        /// Commits pending edits everywhere before totals are read or rows copied: the grid's
        /// active editor, the focused grid row, and the current rows of both binding managers.
        /// Without it a value still being typed would be missed.
        /// </summary>
        private void EndEdit()
        {
            grvSku.PostEditor();

            // A negative handle means no data row is focused, such as when the grid is empty.
            if (grvSku.FocusedRowHandle >= 0)
            {
                grvSku.GetDataRow(grvSku.FocusedRowHandle).EndEdit();
            }

            BindingManagerBase m = this.BindingContext[dsSmList, "sm_ship_box_detail_new"];

            if (m != null && m.Count > 0)
            {
                m.EndCurrentEdit();
            }

            m = this.BindingContext[dsSmList, "sm_ship_list_new"];

            if (m != null && m.Count > 0)
            {
                m.EndCurrentEdit();
            }
        }

        private void SetDataBinding()
        {
            // Each header editor binds to a column of the current sm_ship_list_new row; the footer
            // totals are bound as well, so they also show stored values.
            txtboxno.DataBindings.Add("Text", dsSmList, "sm_ship_list_new.box_no");
            spnlength.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.length");
            spnwidth.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.width");
            spnheight.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.high");
            spnNetWeight.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.net_weight");
            spnGrossWeight.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.gross_weight");

            spnquantity.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.quantity");
            spnvolume.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.volume");
            spnarea.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.area");
            spncai.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.cai");
            spnlengthtotal.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.Length_total");
            spnsumvolume.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.Sum_Volume");
            txtContainerno.DataBindings.Add("Text", dsSmList, "sm_ship_list_new.Container_no");
            lkpcontainertype.DataBindings.Add("KeyValue", dsSmList, "sm_ship_list_new.Container_type");
            luePackingType.DataBindings.Add("KeyValue", dsSmList, "sm_ship_list_new.packing_type");
            spnPackages.DataBindings.Add("EditValue", dsSmList, "sm_ship_list_new.packages");

            this.grdSku.DataSource = this.DsSmList.Tables["sm_ship_box_detail_new"];

            // Handlers are attached after binding so the binding's own setup writes do not trigger
            // recalculation.
            DsSmList.Tables["sm_ship_list_new"].ColumnChanged += new DataColumnChangeEventHandler(List_ColumnChanged);
            DsSmList.Tables["sm_ship_box_detail_new"].ColumnChanged += new DataColumnChangeEventHandler(ListDetail_ColumnChanged);
        }

        /// <summary>
        /// Re-entrancy guard: writing volume inside the handler would raise ColumnChanged again.
        /// </summary>
        bool List_ColumnChangedEnable = true;
        void List_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!List_ColumnChangedEnable)
            {
                return;
            }
            List_ColumnChangedEnable = false;

            switch (e.Column.ColumnName)
            {
                case "length":
                case "high":
                case "width":
                    // Volume is computed only once all three sizes are non-empty; sizes are in
                    // millimetres and the result in cubic metres, e.g. 1000 x 500 x 200 =
                    // 100,000,000 / 1e9 = 0.1.
                    if (e.Row["length"].ToString() != ""
                        && e.Row["width"].ToString() != ""
                        && e.Row["high"].ToString() != "")
                    {
                        e.Row["volume"] = Convert.ToDecimal(e.Row["length"].ToString())
                            * Convert.ToDecimal(e.Row["width"].ToString())
                            * Convert.ToDecimal(e.Row["high"].ToString())
                            / 1000000000;
                        e.Row.EndEdit();
                    }
                    break;
            }

            // Refreshes the grid after any header column change, whichever column it was.
            grvSku.RefreshData();
            List_ColumnChangedEnable = true;
        }

        /// <summary>
        /// Guard so the handler's own writes to area, Volume, cai and net_weight do not run it
        /// again, which would loop between the Volume and cai cases.
        /// </summary>
        bool ListDetail_ColumnChangedEnable = true;
        void ListDetail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (ListDetail_ColumnChangedEnable == false)
            {
                return;
            }
            ListDetail_ColumnChangedEnable = false;

            try
            {
                decimal decDensity = 0;//密度

                switch (e.Column.ColumnName)
                {
                    // Line figures are derived from the actual sizes. For lengths 600, widths 300,
                    // heights 20 and quantity 10: area 1.8, Length_total 6, Volume 0.036, cai
                    // 0.036 x 36 = 1.296, and with density 2.7 net_weight 0.036 x 2.7 x 1000 =
                    // 97.2.
                    case "quantity":
                        // Any empty size leaves every derived figure unchanged, though totals are
                        // still re-summed below.
                        if (string.IsNullOrEmpty(e.Row["lengths"].ToString()) || string.IsNullOrEmpty(e.Row["widths"].ToString()) || string.IsNullOrEmpty(e.Row["heights"].ToString()))
                        {
                            break;
                        }
                        //默认此时修改长宽厚实际尺寸单位
                        e.Row["area"] = Convert.ToDecimal(CutSize(e.Row["widths"].ToString())) * Convert.ToDecimal(CutSize(e.Row["lengths"].ToString())) * Convert.ToDecimal(e.Row["quantity"].ToString()) / 1000000;
                        e.Row["Length_total"] = Convert.ToDecimal(CutSize(e.Row["lengths"].ToString())) * Convert.ToDecimal(e.Row["quantity"].ToString()) / 1000;
                        e.Row["Volume"] = Convert.ToDecimal(CutSize(e.Row["widths"].ToString())) * Convert.ToDecimal(CutSize(e.Row["lengths"].ToString()))
                         * Convert.ToDecimal(CutSize(e.Row["heights"].ToString())) * Convert.ToDecimal(e.Row["quantity"].ToString()) / 1000000000;
                        e.Row["cai"] = Convert.ToDecimal(CutSize(e.Row["widths"].ToString())) * Convert.ToDecimal(CutSize(e.Row["lengths"].ToString()))
                         * Convert.ToDecimal(CutSize(e.Row["heights"].ToString())) * Convert.ToDecimal(e.Row["quantity"].ToString()) / 1000000000 * 36;
                        decDensity = GetDensity(e.Row["sm_ship_sku_id"].ToString());
                        e.Row["net_weight"] = Convert.ToDecimal(string.IsNullOrEmpty(e.Row["Volume"].ToString()) ? "0" : e.Row["Volume"].ToString()) * decDensity * 1000;
                   
                        break;
                    case "Volume":
                        // In ColumnChanged, ProposedValue holds the value just written; an empty
                        // value counts as zero.
                        e.Row["cai"] = Convert.ToDecimal(string.IsNullOrEmpty(e.ProposedValue.ToString()) ? 0 : e.ProposedValue) * 36;
                        decDensity = GetDensity(e.Row["sm_ship_sku_id"].ToString());
                        e.Row["net_weight"] = Convert.ToDecimal(string.IsNullOrEmpty(e.Row["Volume"].ToString()) ? "0" : e.Row["Volume"].ToString()) * decDensity * 1000;
                        break;
                    case "cai":
                        // Inverse of the Volume case: cai divided by 36 gives volume, and net
                        // weight then follows from the new volume.
                        e.Row["Volume"] = Convert.ToDecimal(string.IsNullOrEmpty(e.ProposedValue.ToString()) ? 0 : e.ProposedValue) / 36;
                        decDensity = GetDensity(e.Row["sm_ship_sku_id"].ToString());
                        e.Row["net_weight"] = Convert.ToDecimal(string.IsNullOrEmpty(e.Row["Volume"].ToString()) ? "0" : e.Row["Volume"].ToString()) * decDensity * 1000;
                        break;
                }
                // Totals are re-summed after every detail column change, including the Selected
                // flag.
                UpdateBoxSkuSizeInfo();
                grvSku.RefreshData();
            }
            catch (Exception ex)
            {
                // Conversion errors, such as a size that CutSize cannot parse, end up here as a
                // message; the guard is still reset below.
                CMsgUtil.ShowMessage(ex.Message);
            }

            ListDetail_ColumnChangedEnable = true;
        }

        /// <summary>
        /// 获取产品的密度
        /// </summary>
        /// <param name="SmShipSkuID"></param>
        /// <returns></returns>
        private decimal GetDensity(string SmShipSkuID)
        {
            DataRow[] Drs = null;
            // Only the first matching product row is used; an empty density or no match gives 0,
            // which makes net weight 0.
            Drs = dt.Select("sm_ship_sku_id='" + SmShipSkuID + "'");
            if (Drs.Length > 0)
            {
                return Convert.ToDecimal(string.IsNullOrEmpty(Drs[0]["density"].ToString()) ? 0 : Drs[0]["density"]);
            }
            else
            {
                return 0;
            }
        }

        private void UpdateBoxSkuSizeInfo()
        {
            // Compute sums only current rows, so deleted lines drop out; with no lines each sum is
            // DBNull and the editor shows empty.
            spnarea.EditValue = DsSmList.Tables["sm_ship_box_detail_new"].Compute("Sum(area)", "");
            spnquantity.EditValue = DsSmList.Tables["sm_ship_box_detail_new"].Compute("Sum(quantity)", "");
            spnlengthtotal.EditValue = DsSmList.Tables["sm_ship_box_detail_new"].Compute("Sum(Length_total)", "");
            spnsumvolume.EditValue = DsSmList.Tables["sm_ship_box_detail_new"].Compute("Sum(Volume)", "");
            spncai.EditValue = DsSmList.Tables["sm_ship_box_detail_new"].Compute("Sum(cai)", "");
            spnNetWeight.EditValue = DsSmList.Tables["sm_ship_box_detail_new"].Compute("Sum(net_weight)", "");
            spnGrossWeight.EditValue = DsSmList.Tables["sm_ship_box_detail_new"].Compute("Sum(gross_weight)", "");
        }

        /// <summary>
        /// Swaps this box's rows in the shared dtAllBoxSku and dtBoxList for the dialog's rows,
        /// then recounts packed and remaining pieces for every product across all boxes. When the
        /// over-pack check returns false, the shared tables are put back as they were.
        /// </summary>
        private bool UpdateSkuBoxInfo()
        {
            EndEdit();
            // Packing type is required, since it decides how packages multiply the packed count.
            if (luePackingType.Text == "")
            {
                CMsgUtil.ShowMessage("装箱类型不能为空,请选择！");
                return false;
            }

            string sPackType = "Avg";

            // Copies of all three shared tables so a failed check can restore them.
            DataTable dtAllBoxSkuBak = dtAllBoxSku.Copy();
            DataTable dtBoxListBak = dtBoxList.Copy();
            DataTable dtBak = dt.Copy();

            // Loops backwards because deleting a row added since the last AcceptChanges removes it
            // from the collection at once.
            for (int i = dtAllBoxSku.Rows.Count - 1; i >= 0; i--)
            {
                if (dtAllBoxSku.Rows[i].RowState != DataRowState.Deleted && dtAllBoxSku.Rows[i]["ship_box_id"].ToString() == ListId.ToString())
                {
                    dtAllBoxSku.Rows[i].Delete();
                }
            }

            dtAllBoxSku.Merge(DsSmList.Tables["sm_ship_box_detail_new"]);

            for (int i = dtBoxList.Rows.Count - 1; i >= 0; i--)
            {
                if (dtBoxList.Rows[i].RowState != DataRowState.Deleted && dtBoxList.Rows[i]["ship_box_id"].ToString() == ListId.ToString())
                {
                    dtBoxList.Rows[i].Delete();
                }
            }

            dtBoxList.Merge(DsSmList.Tables["sm_ship_list_new"]);

            // Packed count per product: each box line's quantity times the box's packages when
            // that box's packing type is "Avg", otherwise times 1. Example: 10 in an "Avg" box of
            // 3 packages plus 5 in another box gives 35; with pcs 40 the surplus is 5.
            int iPackages = 1;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                // Project rows only group products and have no pieces to count.
                if (dr["project_type"].ToString() == "P")
                {
                    continue;
                }

                decimal decFinishedCount = 0; //已装箱数量

                decimal decSurplusCount = 0; //未装箱数量

                DataRow[] drBoxList = null;

                #region
                foreach (DataRow Dr in dtAllBoxSku.Rows)
                {
                    if (Dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    if (Dr["sm_ship_sku_id"].ToString() == dr["sm_ship_sku_id"].ToString())
                    {
                        drBoxList = dtBoxList.Select("ship_box_id='" + Dr["ship_box_id"].ToString() + "'");
                        if (drBoxList.Length > 0)
                        {
                            sPackType = drBoxList[0]["packing_type"].ToString();
                            if (sPackType == "Avg")
                            {
                                // An empty packages value counts as 1; Convert.ToInt16 limits
                                // packages to the Int16 range.
                                iPackages = Convert.ToInt16(drBoxList[0]["packages"] == DBNull.Value ? 1 : drBoxList[0]["packages"]);
                            }
                            else
                            {
                                iPackages = 1;
                            }
                        }
                        else
                        {
                            iPackages = 1;
                        }
                        decFinishedCount = decFinishedCount + Convert.ToDecimal(Dr["quantity"]) * iPackages;
                    }
                }
                #endregion

                decSurplusCount = Convert.ToDecimal(dr["pcs"]) - decFinishedCount;
                // Over-packing restores all three shared tables and cancels the save; the dialog
                // stays open.
                if (decSurplusCount < 0)
                {
                    CMsgUtil.ShowMessage("装箱产品'" + dr["sku_name_cn"] + "'的装箱数量超过产品实际出货的数量，请确认！");
                    dtAllBoxSku.Clear();
                    dtAllBoxSku.Merge(dtAllBoxSkuBak);
                    dtBoxList.Clear();
                    dtBoxList.Merge(dtBoxListBak);
                    dt.Clear();
                    dt.Merge(dtBak);
                    return false;
                }

                dr.BeginEdit();
                dr["finished_piece_count"] = decFinishedCount;
                dr["surplus_piece_count"] = decSurplusCount;
                dr.EndEdit();

                // When pcs_tmp is filled it replaces pcs after the counts for this row are
                // written.
                if (!string.IsNullOrEmpty(dr["pcs_tmp"].ToString()))
                {
                    dr["pcs"] = Convert.ToDecimal(dr["pcs_tmp"]);
                }
            }

            return true;
        }

        private void SelectAll()
        {
            // With no rows there is nothing to mark; EndEdit first so an open editor does not
            // overwrite the flags.
            if (grvSku.RowCount < 1)
            {
                return;
            }

            EndEdit();
            foreach (DataRow dr in DsSmList.Tables["sm_ship_box_detail_new"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Each flag change raises the detail ColumnChanged handler, which re-sums the
                    // totals.
                    dr.BeginEdit();
                    dr["Selected"] = true;
                    dr.EndEdit();
                }
            }
        }

        public void UnSelectAll()
        {
            if (grvSku.RowCount < 1)
            {
                return;
            }

            EndEdit();
            foreach (DataRow dr in DsSmList.Tables["sm_ship_box_detail_new"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr.BeginEdit();
                    dr["Selected"] = false;
                    dr.EndEdit();
                }
            }
        }

        void btnDel_Click(object sender, EventArgs e)
        {
            if (grvSku.RowCount < 1)
            {
                return;
            }
            EndEdit();

            // Boolean columns compare equal to the string 'True' in DataTable filter syntax.
            DataRow[] drs = DsSmList.Tables["sm_ship_box_detail_new"].Select("Selected='True'");

            foreach (DataRow dr in drs)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr.Delete();
                }
            }

            UpdateBoxSkuSizeInfo();
        }

        void btnAddSku_Click(object sender, EventArgs e)
        {
            DataView dv = dt.DefaultView;
            // Offers only products ('S') that still have pieces left to pack.
            dv.RowFilter = "pcs-finished_piece_count>0 and project_type ='S'";
            DataTable dtSku = dv.ToTable();
            dv.RowFilter = "project_type ='P'";
            DataTable dtPro = dv.ToTable();
            string sTitle = "";
            string sProid = "";
            string sProJectid = "";
            // Copies each project's title onto the product rows belonging to that project, for
            // display in the selection dialog.
            foreach (DataRow dr in dtPro.Rows)
            {
                sTitle = dr["project_title"].ToString();
                sProid = dr["project_id"].ToString();
                foreach (DataRow skuRow in dtSku.Rows)
                {
                    sProJectid = skuRow["project_id"].ToString();
                    if (sProJectid == sProid)
                    {
                        if (!skuRow.Table.Columns.Contains("project_title"))
                        {
                            DataColumn dc = new DataColumn("project_title");
                            dc.DataType = typeof(string);
                            dc.DefaultValue = sTitle;
                            skuRow.Table.Columns.Add(dc);
                        }
                        else
                        {
                            skuRow["project_title"] = sTitle;
                        }
                    }
                }
            }

            // Passes the box's current number, sizes, net weight, area and quantity, with missing
            // values as zero, plus the offered products.
            FrmSelectSku f = new FrmSelectSku(txtboxno.Text, ToDecimalOrZero(spnlength.EditValue),
                 ToDecimalOrZero(spnwidth.EditValue), ToDecimalOrZero(spnheight.EditValue),
                 ToDecimalOrZero(spnNetWeight.EditValue), ToDecimalOrZero(spnarea.EditValue),
                 ToDecimalOrZero(spnquantity.EditValue), dtSku);

            f.DocumentType = DocumentType;
            if (f.ShowDialog() == DialogResult.OK)
            {
                foreach (DataRow dr in f.drwSkus)
                {
                    // A product already in this box is skipped, so each product appears at most
                    // once per box.
                    if (DsSmList.Tables["sm_ship_box_detail_new"].Select("sm_ship_sku_id='" + dr["sm_ship_sku_id"] + "'").Length <= 0)
                    {
                        DataRow drNew = DsSmList.Tables["sm_ship_box_detail_new"].NewRow();
                        drNew["ship_header_id"] = shipheadid;
                        drNew["ship_box_id"] = ListId;
                        drNew["ship_box_detail_id"] = CUtil.NewId();
                        drNew["sm_ship_sku_id"] = dr["sm_ship_sku_id"];
                        drNew["width"] = dr["width"];
                        drNew["length"] = dr["length"];
                        drNew["height"] = dr["height"];
                        drNew["widths"] = dr["widths"];
                        drNew["lengths"] = dr["lengths"];
                        drNew["heights"] = dr["heights"];
                        // A new line starts with all of the product's remaining pieces.
                        drNew["quantity"] = dr["surplus_piece_count"];
                        drNew["length_uom"] = dr["length_uom"];
                        drNew["length_width_uom"] = dr["length_width_uom"];
                        drNew["height_uom"] = dr["height_uom"];
                        drNew["quantity_uom"] = dr["quantity_uom"];
                        drNew["gross_weight"] = dr["gross_weight"];
                        // When any nominal size is missing, the product's stored totals are copied
                        // as they are; otherwise these totals are not copied here.
                        if (string.IsNullOrEmpty(dr["width"].ToString()) || string.IsNullOrEmpty(dr["length"].ToString()) || string.IsNullOrEmpty(dr["height"].ToString()))
                        {
                            drNew["Length_total"] = dr["length_total"];
                            drNew["area"] = dr["area"];
                            drNew["cai"] = dr["cai"];
                            drNew["Volume"] = dr["volume"];
                            drNew["net_weight"] = dr["weight"];
                        }
                        drNew["sku_index"] = dr["sku_index"];
                        drNew["materials"] = dr["materials"];
                        drNew["materials_en"] = dr["materials_en"];
                        drNew["sku_name_cn"] = dr["sku_name_cn"];
                        drNew["sku_name_en"] = dr["sku_name_en"];
                        drNew.EndEdit();

                        // The row is added only after EndEdit, with every copied field already
                        // set.
                        DsSmList.Tables["sm_ship_box_detail_new"].Rows.Add(drNew);
                    }
                }

                UpdateBoxSkuSizeInfo();
            }
        }

        private decimal ToDecimalOrZero(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Reduces a size text to one number: "600up" gives "600", a range such as "300-600" or
        /// "600-300" gives the larger end "600", and any other text is parsed as a number, so
        /// non-numeric text throws.
        /// </summary>
        private string CutSize(string Size)
        {

            // Index greater than zero requires at least one character before "up".
            if (Size.ToLower().IndexOf("up") > 0)
            {
                return Size.ToLower().Substring(0, Size.ToLower().IndexOf("up"));
            }
            else if (Size.IndexOf("-") > 0)//含【-】的数据不能转化为数值
            {
                char[] s = new char[1];
                s[0] = '-';
                string[] str = Size.Split(s);
                if (Convert.ToDecimal(str[0]) > Convert.ToDecimal(str[str.Length - 1]))
                {
                    return str[0].ToString();
                }
                else
                {
                    return str[str.Length - 1].ToString();
                }
            }
            else
            {
                return Convert.ToString(Convert.ToDouble(Size));
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            EndEdit();
            // The dialog closes with OK only when the shared tables were updated without
            // over-packing.
            if (UpdateSkuBoxInfo())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            UnSelectAll();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing through this button leaves the shared tables as they were unless a save
            // already succeeded.
            Close();
        }
    }
}
