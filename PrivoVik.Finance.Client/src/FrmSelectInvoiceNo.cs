/*
 * Shows a paged, filtered list of invoice numbers in a dialog and lets the user tick rows to hand
 * back to the caller. The caller sets ShipInvoiceNo and SupplierId. The Load handler copies them
 * into the filter controls and runs SearchData, which builds a key|value filter string, asks a
 * server object for a DataSet and binds its first table to the grid. Searching, paging and the
 * tick-all buttons all work on the shared ds field. OK or a grid double-click runs SelectShipNo,
 * which copies the ticked rows into drSelected and closes the form with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Finance.Client;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Client
{
    public class FrmSelectInvoiceNo : PrivoVik.Client.Common.Client.frmFilterBase
    {
        #region 变量定义
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchkConfirm;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnOk;
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        private PrivoVik.Client.Controls.CPageController pgcSo;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CCheckEdit chkConfirm;
        private PrivoVik.Client.Controls.CTextEdit txtInvoiceNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTerm;
        private DevExpress.XtraGrid.Columns.GridColumn colPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCashAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSignerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private CRepositoryItemTextEdit cRepositoryItemTextEdit1;
        /// <summary>
        /// The caller sets this before the form loads, and the Load handler puts it into the
        /// invoice number box, so the first search is already narrowed to it.
        /// </summary>
        public string ShipInvoiceNo = "";
        /// <summary>
        /// Works like ShipInvoiceNo but goes into the supplier lookup's KeyValue; an empty string
        /// keeps the supplier filter out of the search.
        /// </summary>
        public string SupplierId = "";
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private IBizOrderCostOp m_bizShipNo = null;
        private PrivoVik.Client.Controls.CGridDBClick dbGridclick;
        #endregion

        #region 构造函数
        public FrmSelectInvoiceNo()
        {
            InitializeComponent();

            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnOk.Click += new EventHandler(btnOk_Click);
            // The wrapper raises GridDblClick for the grid, and that event is routed to
            // SelectShipNo just like the OK button.
            dbGridclick = new CGridDBClick(this.grdList, this.grvList);
            dbGridclick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(dbGridclick_GridDblClick);
            pgcSo.SearchClick += new PageSearchDelegate(pgcSo_SearchClick);
            pgcSo.PageClick += new PageClickDelegate(pgcSo_PageClick);
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            btnUnSelectAll.Click += new EventHandler(btnUnSelectAll_Click);
            this.Load += new EventHandler(FrmSelectInvoiceNo_Load);
        }
        #endregion

        #region 属性
        private IBizOrderCostOp bizShipNo
        {
            get
            {
                // Created on first access and kept for the form's lifetime, so every search reuses
                // one server object, resolved from a class name string by CApp.CreateObject.
                if (m_bizShipNo == null)
                {
                    m_bizShipNo = (IBizOrderCostOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizOrderCostOp");
                }
                return m_bizShipNo;
            }
        }

        //过滤字符
        private string ParamString
        {
            get
            {
                // Builds the same filters through CParamString under the keys ship_header_no,
                // cust_id, audit_state, pageindex and pagesize.
                CParamString ParamString = new CParamString();
                ParamString.CreateSingleValueFilter("ship_header_no", this.txtInvoiceNo.Text);
                ParamString.CreateSingleValueFilter("cust_id", this.lueSupplier.KeyValue);
                ParamString.CreateSingleValueFilter("audit_state", this.chkConfirm.EditValue);
                ParamString.CreateSingleValueFilter("pageindex", pgcSo.PageIndex);
                ParamString.CreateSingleValueFilter("pagesize", pgcSo.PageSize);
                return ParamString.ParamString;
            }
        }

        #endregion

        #region 自定义方法
        private void SearchData()
        {
            //过滤条件传进去
            string paramstring = "";
            // Empty filters are left out. Each pair is "key|value;". With only invoice number A1
            // and the default page, this gives "invoice_no|A1;pageindex|1;pagesize|30;".
            if (txtInvoiceNo.Text != "")
            {
                paramstring += "invoice_no|" + txtInvoiceNo.Text + ";";
            }
            if (lueSupplier.KeyValue != null && lueSupplier.KeyValue != "")
            {
                paramstring += "supplier_id|" + lueSupplier.KeyValue + ";";
            }
            // chkConfirm starts at "T" and maps checked and unchecked to "T" and "F", so this
            // filter is normally sent as audit_state|T or audit_state|F; only a null or empty
            // value drops it.
            if (chkConfirm.EditValue != null && chkConfirm.EditValue.ToString()!="")
            {
                paramstring += "audit_state|" + chkConfirm.EditValue + ";";
            }
            paramstring += "pageindex|" + pgcSo.PageIndex.ToString() + ";pagesize|" + pgcSo.PageSize.ToString() + ";";

            // The returned set must hold the rows in table 0 and the total row count in the first
            // cell of table 1.
            ds = bizShipNo.SeachInvocieNo(paramstring);
            if (ds != null && ds.Tables.Count > 0)
            {
                this.grdList.DataSource = ds;
                // The table is renamed after binding, and DataMember is then set to that same name
                // so the grid shows this table.
                ds.Tables[0].TableName = "sm_ship_header";
                this.grdList.DataMember = "sm_ship_header";
                // The total count across all pages, not the rows on this page, is what the pager
                // receives.
                pgcSo.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0].ToString());
                //添加列
                try
                {
                    // Selected backs the grid's first check column, and DefaultValue false makes
                    // each returned row start unticked. Adding throws if the table already has a
                    // Selected column, and the empty catch lets the search carry on.
                    DataColumn dcol = new DataColumn("Selected", typeof(System.Boolean));
                    dcol.DefaultValue = false;
                    ds.Tables[0].Columns.Add(dcol);
                }
                catch { }

            }
            // Runs even when nothing came back, fitting the widths to whatever the grid already
            // shows.
            grvList.BestFitColumns();
        }

        private void SelectShipNo()
        {
            // With no focused row, for example on an empty grid, the dialog stays open and
            // drSelected keeps its previous value.
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            // Only ticked rows count, not the focused one; if none are ticked, drSelected is an
            // empty array and the dialog still closes with OK.
            drSelected = ds.Tables[0].Select("Selected = 'True'");
            // Setting DialogResult closes a modal form, and the caller reads drSelected
            // afterwards.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region 事件

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectShipNo();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resets to the first page so a changed filter does not ask for a page past the end of
            // the new result.
            pgcSo.PageIndex = 0;
            SearchData();
        }

        private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SelectShipNo();
        }

        /// <summary>
        /// pageIndex is not used here because SearchData reads pgcSo.PageIndex itself.
        /// </summary>
        private void pgcSo_PageClick(int pageIndex)
        {
            SearchData();
        }

        private void pgcSo_SearchClick()
        {
            SearchData();
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            if (grvList.DataRowCount > 0)
            {
                // Touches only the rows of the page currently loaded in ds; the string value is
                // converted to the Boolean type of the Selected column.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr.BeginEdit();
                    dr["Selected"] = "false";
                    dr.EndEdit();
                }
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (grvList.DataRowCount > 0)
            {
                // Same loop as unselect-all but ticks every row on the current page, so OK then
                // returns that whole page.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr.BeginEdit();
                    dr["Selected"] = "true";
                    dr.EndEdit();
                }
            }
        }


        private void FrmSelectInvoiceNo_Load(object sender, EventArgs e)
        {
            // Applied to the controls before SearchData, because SearchData reads its filters from
            // the controls, not from these fields.
            txtInvoiceNo.Text = ShipInvoiceNo;
            lueSupplier.KeyValue = SupplierId;
            SearchData();
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Replaced on every search; the select buttons and SelectShipNo all work on its first
        /// table.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Filled by SelectShipNo with rows from ds, for the caller to read after the dialog closes
        /// with OK.
        /// </summary>
        public DataRow[] drSelected;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectInvoiceNo));
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemTextEdit1 = new PrivoVik.Client.Controls.CRepositoryItemTextEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repchkConfirm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCashAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.pgcSo = new PrivoVik.Client.Controls.CPageController();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkConfirm = new PrivoVik.Client.Controls.CCheckEdit();
            this.txtInvoiceNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.pnlButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdList.EmbeddedNavigator
            // 
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 57);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repchkConfirm,
            this.repositoryItemTextEdit1,
            this.cRepositoryItemTextEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdList.Size = new System.Drawing.Size(832, 313);
            this.grdList.TabIndex = 6;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colInvoiceNo,
            this.gridColumn1,
            this.colSupplier,
            this.colLoadDate,
            this.colPayTerm,
            this.gridColumn2,
            this.gridColumn4,
            this.colPayAmount,
            this.colConfirm,
            this.colCashAmount,
            this.colSignerName,
            this.colSoNo});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "外销发票号";
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "采购单号";
            this.gridColumn1.FieldName = "po_no";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商名称";
            this.colSupplier.FieldName = "supplier_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.OptionsFilter.AllowFilter = false;
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 3;
            this.colSupplier.Width = 147;
            // 
            // colLoadDate
            // 
            this.colLoadDate.Caption = "装运日期";
            this.colLoadDate.FieldName = "ship_date";
            this.colLoadDate.Name = "colLoadDate";
            this.colLoadDate.OptionsColumn.ReadOnly = true;
            this.colLoadDate.Visible = true;
            this.colLoadDate.VisibleIndex = 4;
            // 
            // colPayTerm
            // 
            this.colPayTerm.Caption = "收汇方式";
            this.colPayTerm.FieldName = "pay_term";
            this.colPayTerm.Name = "colPayTerm";
            this.colPayTerm.OptionsColumn.ReadOnly = true;
            this.colPayTerm.Visible = true;
            this.colPayTerm.VisibleIndex = 5;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "采购合同金额";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemTextEdit1;
            this.gridColumn2.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "po_amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn2.Width = 89;
            // 
            // cRepositoryItemTextEdit1
            // 
            this.cRepositoryItemTextEdit1.AutoHeight = false;
            this.cRepositoryItemTextEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemTextEdit1.Name = "cRepositoryItemTextEdit1";
            this.cRepositoryItemTextEdit1.RegexExpress = null;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "币别";
            this.gridColumn4.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn4.FieldName = "currency";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colPayAmount
            // 
            this.colPayAmount.Caption = "收汇额";
            this.colPayAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colPayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayAmount.FieldName = "invoice_amount";
            this.colPayAmount.Name = "colPayAmount";
            this.colPayAmount.OptionsColumn.AllowEdit = false;
            this.colPayAmount.OptionsColumn.ReadOnly = true;
            // 
            // colConfirm
            // 
            this.colConfirm.Caption = "审核";
            this.colConfirm.ColumnEdit = this.repchkConfirm;
            this.colConfirm.FieldName = "audit_state";
            this.colConfirm.Name = "colConfirm";
            this.colConfirm.OptionsColumn.ReadOnly = true;
            this.colConfirm.OptionsFilter.AllowFilter = false;
            this.colConfirm.Visible = true;
            this.colConfirm.VisibleIndex = 9;
            this.colConfirm.Width = 50;
            // 
            // repchkConfirm
            // 
            this.repchkConfirm.AutoHeight = false;
            this.repchkConfirm.Name = "repchkConfirm";
            this.repchkConfirm.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repchkConfirm.ValueChecked = "T";
            this.repchkConfirm.ValueUnchecked = "F";
            // 
            // colCashAmount
            // 
            this.colCashAmount.Caption = "水单金额";
            this.colCashAmount.FieldName = "cash_amount";
            this.colCashAmount.Name = "colCashAmount";
            this.colCashAmount.OptionsColumn.ReadOnly = true;
            // 
            // colSignerName
            // 
            this.colSignerName.Caption = "签约人";
            this.colSignerName.FieldName = "signer_name";
            this.colSignerName.Name = "colSignerName";
            this.colSignerName.OptionsColumn.ReadOnly = true;
            this.colSignerName.Visible = true;
            this.colSignerName.VisibleIndex = 8;
            this.colSignerName.Width = 74;
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "销售单号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.ReadOnly = true;
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 10;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(626, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.btnCancel);
            this.pnlButtom.Controls.Add(this.btnOk);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 370);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(832, 33);
            this.pnlButtom.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(132, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // lueSupplier
            // 
            this.lueSupplier.CodeTableName = "scm_info";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(262, 6);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "scm_info";
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(189, 21);
            this.lueSupplier.TabIndex = 1;
            this.lueSupplier.TextValue = "";
            // 
            // pgcSo
            // 
            this.pgcSo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSo.Location = new System.Drawing.Point(0, 33);
            this.pgcSo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSo.Name = "pgcSo";
            this.pgcSo.PageIndex = 0;
            this.pgcSo.PageSize = 30;
            this.pgcSo.ParamString = "";
            this.pgcSo.RecordCount = 0;
            this.pgcSo.SearchButtonVisible = false;
            this.pgcSo.SearchEditStyle = false;
            this.pgcSo.SearchEditVisiable = false;
            this.pgcSo.SearchVisible = false;
            this.pgcSo.Size = new System.Drawing.Size(832, 24);
            this.pgcSo.TabIndex = 5;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnUnSelectAll);
            this.pnlTop.Controls.Add(this.btnSelectAll);
            this.pnlTop.Controls.Add(this.lueSupplier);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.chkConfirm);
            this.pnlTop.Controls.Add(this.txtInvoiceNo);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(832, 33);
            this.pnlTop.TabIndex = 4;
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(672, 0);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(65, 32);
            this.btnUnSelectAll.TabIndex = 12;
            this.btnUnSelectAll.Text = "全不选";
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(603, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(65, 32);
            this.btnSelectAll.TabIndex = 11;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "供应商";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(534, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 32);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // chkConfirm
            // 
            this.chkConfirm.EditValue = "T";
            this.chkConfirm.Location = new System.Drawing.Point(473, 7);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(77, 19);
            this.chkConfirm.TabIndex = 2;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(77, 6);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.RegexExpress = null;
            this.txtInvoiceNo.RegexExpress = null;
            this.txtInvoiceNo.Size = new System.Drawing.Size(116, 21);
            this.txtInvoiceNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "外销发票号";
            // 
            // FrmSelectInvoiceNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 403);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.pgcSo);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmSelectInvoiceNo";
            this.Text = "外销发票号列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
