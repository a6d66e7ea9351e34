/*
 * Implements a form for browsing quotation history: a filter panel, a paged DevExpress grid and a
 * toolbar. LoadData loads the unit and price-term code tables, applies the launch arguments
 * through InitFilter and runs the first query from the filter string that ParamString builds.
 * Later searches, paging and the toolbar buttons all go through _SearchData or _SearchData2, which
 * add the page index and size, call the quotation server object and bind the first returned table
 * to the grid, with the pager's total taken from the second. The searchAll flag, the last filter
 * in _filter and the current result in ds are shared by these methods. Editing opens the focused
 * row in FrmQuotationEdit, and import copies spreadsheet rows into a CDsQtSku dataset and saves
 * its changes through the server.
 */
namespace PrivoVik.Quotation.Client
{
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using PrivoVik.Quotation.Common;
    using PrivoVik.Product.Client;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// A frmBase-derived form whose Init wires events and grid styling, and whose LoadData fills
    /// lookups and runs the first search.
    /// </summary>
    public class FrmQuotationHistory : frmBase
    {
        private IContainer components;
        private CPageController pgcSCM;
        private GridControl grdList;
        private GridView grvList;
        private GridColumn colQtNO;
        private GridColumn colCust;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colSkuNameEn;
        private GridColumn colSkuModel;
        private GridColumn colSkuSpec;
        private GridColumn colMainUom;
        private GridColumn colPriceUsd;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private CToolStrip tlpSCM;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClose;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private GridColumn colQtDate;
        private GridColumn colQuantity;
        private GridColumn colQuoter;
        private GridColumn colPriceTerm;
        private RepositoryItemLookUpEdit rpiluePriceTerm;
        private GridColumn colCurrency;
        private GridColumn colPrice;
        private GridColumn colPriceRmb;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn colMaterials;
        private GridColumn colPort;
        private GroupBox gpbFilter;
        private CTextEdit txtLength;
        private Label label7;
        private CTextEdit txtSkuNameEn;
        private Label label3;
        private CTextEdit txtMaterials;
        private Label label2;
        private CTextEdit txtQtNo;
        private Label label1;
        private CLookUpEdit lueQuoter;
        private Label label20;
        private CLookUpEdit lueCust;
        private Label lblOffice;
        private CDateEdit dteQuoteTo;
        private CDateEdit dteQuoteFrom;
        private Label label5;
        private Label label4;
        private CLookUpEdit lueIndexType;
        private CLookUpEdit lueIndexField;
        private Label label17;
        private Label label12;
        private Button btnReset;
        private Button btnSearch;
        private GridColumn gridColumn3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private CTextEdit txtHeight;
        private Label label10;
        private CTextEdit txtWidth;
        private Label label9;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private ToolStripButton btnImport;
        private CTextEdit txtHiQtNo;
        private Label label6;
        private GridColumn gridColumn11;
        private ToolStripButton btnSearchAll;
        private ToolStripSeparator toolStripSeparator1;
        private GridColumn gridColumn12;
        private ToolStripButton btnSearchNew;
        private GridColumn gridColumn13;
        private Label label8;
        private CLookUpEdit lueAdduser;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn19;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn colSupplier;
        private BackgroundWorker backgroundWorker1;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        /// <summary>
        /// Server objects and the filter form, each created by its property below on first access
        /// and reused for the life of the form.
        /// </summary>
        private IBizQuotationOperator m_bizSsOperator;
        private IBizBase m_bizCrmCustInfo;
        private IBizBase m_bizQtOperator;
        private FrmQuotationHistoryFilter m_frmFilter;
        /// <summary>
        /// Buffer for imported rows, created once, so rows from earlier imports stay in its qt_sku
        /// table after AcceptChanges.
        /// </summary>
        private CDsQtSku m_dsQuotation;
        /// <summary>
        /// Set to true only by the background worker's completion handler, and false until then.
        /// </summary>
        private bool workerDone;
        private CGridDBClick grdDBC;
        /// <summary>
        /// Last filter passed to a search, without the paging suffix; the pager handlers and the
        /// worker reuse it instead of re-reading the controls.
        /// </summary>
        private string _filter;
        /// <summary>
        /// Current search result: Tables[0] holds the rows shown in the grid and Tables[1] holds
        /// the total record count.
        /// </summary>
        private DataSet ds;
        private bool searchAll = true;

        public FrmQuotationHistory()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with the toolbar, filter group, pager and grid docked top to bottom.
        /// The grid columns are read-only and bound by FieldName to result columns such as qt_no
        /// and price, and several columns share one spin-edit repository item for number
        /// formatting. Only the two hidden toolbar search buttons and the background worker get
        /// handlers here; the other buttons, the pager and the grid double-click are wired in
        /// InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdList = new GridControl();
            this.grvList = new GridView();
            this.colQtNO = new GridColumn();
            this.colQtDate = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.colCust = new GridColumn();
            this.colMaterials = new GridColumn();
            this.colSkuNameEn = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.colSkuSpec = new GridColumn();
            this.colSkuModel = new GridColumn();
            this.colMainUom = new GridColumn();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.colQuantity = new GridColumn();
            this.colPriceTerm = new GridColumn();
            this.colPort = new GridColumn();
            this.colCurrency = new GridColumn();
            this.colPrice = new GridColumn();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.repositoryItemMemoExEdit1 = new RepositoryItemMemoExEdit();
            this.colSupplier = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.colPriceUsd = new GridColumn();
            this.colPriceRmb = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.colQuoter = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.gridColumn25 = new GridColumn();
            this.gridColumn26 = new GridColumn();
            this.gridColumn27 = new GridColumn();
            this.gridColumn28 = new GridColumn();
            this.gridColumn29 = new GridColumn();
            this.rpiluePriceTerm = new RepositoryItemLookUpEdit();
            this.pgcSCM = new CPageController();
            this.tlpSCM = new CToolStrip();
            this.btnImport = new ToolStripButton();
            this.btnSearchNew = new ToolStripButton();
            this.btnSearchAll = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnEdit = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnClose = new ToolStripButton();
            this.gpbFilter = new GroupBox();
            this.label8 = new Label();
            this.lueAdduser = new CLookUpEdit();
            this.txtHiQtNo = new CTextEdit();
            this.label6 = new Label();
            this.txtHeight = new CTextEdit();
            this.label10 = new Label();
            this.txtWidth = new CTextEdit();
            this.label9 = new Label();
            this.btnReset = new Button();
            this.btnSearch = new Button();
            this.lueIndexType = new CLookUpEdit();
            this.lueIndexField = new CLookUpEdit();
            this.label17 = new Label();
            this.label12 = new Label();
            this.dteQuoteTo = new CDateEdit();
            this.dteQuoteFrom = new CDateEdit();
            this.label5 = new Label();
            this.label4 = new Label();
            this.lueCust = new CLookUpEdit();
            this.lblOffice = new Label();
            this.txtQtNo = new CTextEdit();
            this.label1 = new Label();
            this.lueQuoter = new CLookUpEdit();
            this.label20 = new Label();
            this.txtLength = new CTextEdit();
            this.label7 = new Label();
            this.txtSkuNameEn = new CTextEdit();
            this.label3 = new Label();
            this.txtMaterials = new CTextEdit();
            this.label2 = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            ((ISupportInitialize)(this.grdList)).BeginInit();
            ((ISupportInitialize)(this.grvList)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.rpiluePriceTerm)).BeginInit();
            this.tlpSCM.SuspendLayout();
            this.gpbFilter.SuspendLayout();
            ((ISupportInitialize)(this.lueAdduser.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtHiQtNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            ((ISupportInitialize)(this.dteQuoteTo.Properties)).BeginInit();
            ((ISupportInitialize)(this.dteQuoteFrom.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtQtNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueQuoter.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtLength.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSkuNameEn.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new Point(0, 151);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemCheckEdit1,
                this.repositoryItemLookUpEdit1,
                this.repositoryItemMemoExEdit1,
                this.rpiluePriceTerm,
                this.repositoryItemSpinEdit1});
            this.grdList.Size = new Size(917, 389);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new GridColumn[] {
                this.colQtNO,
                this.colQtDate,
                this.gridColumn11,
                this.gridColumn12,
                this.colCust,
                this.colMaterials,
                this.colSkuNameEn,
                this.gridColumn3,
                this.gridColumn2,
                this.gridColumn1,
                this.gridColumn4,
                this.colSkuSpec,
                this.colSkuModel,
                this.colMainUom,
                this.colQuantity,
                this.colPriceTerm,
                this.colPort,
                this.colCurrency,
                this.colPrice,
                this.gridColumn9,
                this.gridColumn10,
                this.colSupplier,
                this.gridColumn7,
                this.gridColumn8,
                this.colPriceUsd,
                this.colPriceRmb,
                this.gridColumn6,
                this.colQuoter,
                this.gridColumn13,
                this.gridColumn5,
                this.gridColumn14,
                this.gridColumn15,
                this.gridColumn16,
                this.gridColumn17,
                this.gridColumn18,
                this.gridColumn20,
                this.gridColumn21,
                this.gridColumn22,
                this.gridColumn23,
                this.gridColumn19,
                this.gridColumn24,
                this.gridColumn25,
                this.gridColumn26,
                this.gridColumn27,
                this.gridColumn28,
                this.gridColumn29});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsLayout.LayoutVersion = "15";
            this.grvList.OptionsSelection.MultiSelect = true;
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colQtNO
            // 
            this.colQtNO.Caption = "报价单号";
            this.colQtNO.FieldName = "qt_no";
            this.colQtNO.Name = "colQtNO";
            this.colQtNO.OptionsColumn.ReadOnly = true;
            this.colQtNO.OptionsFilter.AllowFilter = false;
            this.colQtNO.Visible = true;
            this.colQtNO.VisibleIndex = 0;
            // 
            // colQtDate
            // 
            this.colQtDate.Caption = "报价日期";
            this.colQtDate.FieldName = "qt_date";
            this.colQtDate.Name = "colQtDate";
            this.colQtDate.OptionsColumn.ReadOnly = true;
            this.colQtDate.OptionsFilter.AllowFilter = false;
            this.colQtDate.Visible = true;
            this.colQtDate.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "历史报价单号";
            this.gridColumn11.FieldName = "qt_on";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 93;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "历史报价日期";
            this.gridColumn12.FieldName = "qt_history_date";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 91;
            // 
            // colCust
            // 
            this.colCust.Caption = "客户";
            this.colCust.FieldName = "cust_name";
            this.colCust.Name = "colCust";
            this.colCust.OptionsColumn.ReadOnly = true;
            this.colCust.OptionsFilter.AllowFilter = false;
            this.colCust.Visible = true;
            this.colCust.VisibleIndex = 4;
            this.colCust.Width = 151;
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "石种";
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.OptionsColumn.ReadOnly = true;
            this.colMaterials.Visible = true;
            this.colMaterials.VisibleIndex = 5;
            // 
            // colSkuNameEn
            // 
            this.colSkuNameEn.Caption = "中文品名";
            this.colSkuNameEn.FieldName = "sku_name_cn";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.OptionsColumn.ReadOnly = true;
            this.colSkuNameEn.OptionsFilter.AllowFilter = false;
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 6;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "长度";
            this.gridColumn3.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn3.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn3.FieldName = "length";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "宽度";
            this.gridColumn2.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn2.FieldName = "width";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "厚度";
            this.gridColumn1.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn1.FieldName = "height";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "尺寸单位";
            this.gridColumn4.FieldName = "size_uom";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            // 
            // colSkuSpec
            // 
            this.colSkuSpec.Caption = "规格";
            this.colSkuSpec.FieldName = "sku_spec_cn";
            this.colSkuSpec.Name = "colSkuSpec";
            this.colSkuSpec.OptionsColumn.ReadOnly = true;
            this.colSkuSpec.OptionsFilter.AllowFilter = false;
            // 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "加工方式(中文)";
            this.colSkuModel.FieldName = "sku_model_cn";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.OptionsColumn.ReadOnly = true;
            this.colSkuModel.OptionsFilter.AllowFilter = false;
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 11;
            this.colSkuModel.Width = 105;
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsColumn.ReadOnly = true;
            this.colMainUom.OptionsFilter.AllowFilter = false;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 12;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("code_cd", "code_cd", 20, FormatType.None, "", false, HorzAlignment.Default, ColumnSortOrder.None),
                new LookUpColumnInfo("display_value", "中文名", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None),
                new LookUpColumnInfo("display_value_en", "英文名", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "display_value_en";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "code_cd";
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "#.##";
            this.colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 13;
            // 
            // colPriceTerm
            // 
            this.colPriceTerm.Caption = "价格条款";
            this.colPriceTerm.FieldName = "price_term";
            this.colPriceTerm.Name = "colPriceTerm";
            this.colPriceTerm.OptionsColumn.ReadOnly = true;
            this.colPriceTerm.OptionsFilter.AllowFilter = false;
            this.colPriceTerm.Visible = true;
            this.colPriceTerm.VisibleIndex = 14;
            // 
            // colPort
            // 
            this.colPort.Caption = "装运港";
            this.colPort.FieldName = "pol_name";
            this.colPort.Name = "colPort";
            this.colPort.OptionsColumn.ReadOnly = true;
            this.colPort.Visible = true;
            this.colPort.VisibleIndex = 15;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "币别";
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.OptionsFilter.AllowFilter = false;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 16;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "FOB报价单价";
            this.colPrice.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 17;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#################0.##";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit1.Mask.EditMask = "#################0.##";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "CNF报价单价";
            this.gridColumn9.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn9.FieldName = "foreign_cnf_price";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 18;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "议价记录";
            this.gridColumn10.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn10.FieldName = "price_remark";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 19;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "报价工厂";
            this.colSupplier.FieldName = "supplier_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 20;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "工厂报价(元)";
            this.gridColumn7.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn7.FieldName = "factory_price";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 21;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "工厂报价单位";
            this.gridColumn8.FieldName = "factory_uom";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 22;
            // 
            // colPriceUsd
            // 
            this.colPriceUsd.Caption = "折USD单价";
            this.colPriceUsd.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPriceUsd.DisplayFormat.FormatString = "#,##0.###";
            this.colPriceUsd.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPriceUsd.FieldName = "price_usd";
            this.colPriceUsd.Name = "colPriceUsd";
            this.colPriceUsd.OptionsColumn.ReadOnly = true;
            this.colPriceUsd.OptionsFilter.AllowFilter = false;
            this.colPriceUsd.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colPriceUsd.SummaryItem.SummaryType = SummaryItemType.Min;
            // 
            // colPriceRmb
            // 
            this.colPriceRmb.Caption = "折RMB单价";
            this.colPriceRmb.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPriceRmb.FieldName = "price_rmb";
            this.colPriceRmb.Name = "colPriceRmb";
            this.colPriceRmb.OptionsColumn.ReadOnly = true;
            this.colPriceRmb.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "海运费($/柜)";
            this.gridColumn6.DisplayFormat.FormatString = "#.##";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.FieldName = "OceanShipping";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 23;
            // 
            // colQuoter
            // 
            this.colQuoter.Caption = "报价人";
            this.colQuoter.FieldName = "quoter_name";
            this.colQuoter.Name = "colQuoter";
            this.colQuoter.OptionsColumn.ReadOnly = true;
            this.colQuoter.OptionsFilter.AllowFilter = false;
            this.colQuoter.Visible = true;
            this.colQuoter.VisibleIndex = 24;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "录单人";
            this.gridColumn13.FieldName = "input_user_code";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 25;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "是否工程";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn5.FieldName = "is_project";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 26;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "货重(吨/柜)";
            this.gridColumn14.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn14.FieldName = "freight";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 27;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "汇率";
            this.gridColumn15.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn15.FieldName = "rate_to_rmb";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 28;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "利润率";
            this.gridColumn16.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn16.FieldName = "Profit";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 29;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "密度(T/M3)";
            this.gridColumn17.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn17.FieldName = "densitys";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 30;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "FOB(元/吨)";
            this.gridColumn18.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn18.FieldName = "FOBYT";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 31;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "磨边单价($/m)";
            this.gridColumn20.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn20.FieldName = "Attrition";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 32;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "滴水槽单价($/m)";
            this.gridColumn21.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn21.FieldName = "Drip";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 33;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "防滑槽单价($/m)";
            this.gridColumn22.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn22.FieldName = "Slip";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 34;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "操作费(元/柜)";
            this.gridColumn23.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn23.FieldName = "WorkCharge";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 35;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "佣金";
            this.gridColumn19.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn19.FieldName = "rake_off";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 36;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "柜利润(元/柜)";
            this.gridColumn24.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn24.FieldName = "fastness_price";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "备注";
            this.gridColumn25.FieldName = "remark";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 37;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "数量";
            this.gridColumn26.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn26.FieldName = "quantity";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 38;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "金额";
            this.gridColumn27.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn27.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn27.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn27.FieldName = "amount";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 39;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "期初数据";
            this.gridColumn28.FieldName = "balance";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 40;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "目的港";
            this.gridColumn29.FieldName = "city_name";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 41;
            // 
            // rpiluePriceTerm
            // 
            this.rpiluePriceTerm.AutoHeight = false;
            this.rpiluePriceTerm.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.rpiluePriceTerm.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("code_cd", "Name1", 20, FormatType.None, "", false, HorzAlignment.Default, ColumnSortOrder.None),
                new LookUpColumnInfo("display_value", "中文名", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None),
                new LookUpColumnInfo("display_value_en", "英文名", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None)});
            this.rpiluePriceTerm.DisplayMember = "display_value_en";
            this.rpiluePriceTerm.Name = "rpiluePriceTerm";
            this.rpiluePriceTerm.NullText = "";
            this.rpiluePriceTerm.ValueMember = "code_cd";
            // 
            // pgcSCM
            // 
            this.pgcSCM.BackColor = Color.FromArgb(215, 231, 217);
            this.pgcSCM.Dock = DockStyle.Top;
            this.pgcSCM.Location = new Point(0, 126);
            this.pgcSCM.Margin = new Padding(1);
            this.pgcSCM.Name = "pgcSCM";
            this.pgcSCM.PageIndex = 0;
            this.pgcSCM.PageSize = 30;
            this.pgcSCM.ParamString = "";
            this.pgcSCM.RecordCount = 0;
            this.pgcSCM.SearchButtonVisible = false;
            this.pgcSCM.SearchEditStyle = false;
            this.pgcSCM.SearchEditVisiable = false;
            this.pgcSCM.SearchVisible = false;
            this.pgcSCM.Size = new Size(917, 25);
            this.pgcSCM.TabIndex = 1;
            // 
            // tlpSCM
            // 
            this.tlpSCM.ImageScalingSize = new Size(24, 24);
            this.tlpSCM.IsStyleControl = true;
            this.tlpSCM.Items.AddRange(new ToolStripItem[] {
                this.btnImport,
                this.btnSearchNew,
                this.btnSearchAll,
                this.toolStripSeparator1,
                this.btnEdit,
                this.toolStripSeparator2,
                this.btnClose});
            this.tlpSCM.Location = new Point(0, 0);
            this.tlpSCM.Name = "tlpSCM";
            this.tlpSCM.Size = new Size(917, 43);
            this.tlpSCM.TabIndex = 3;
            this.tlpSCM.Text = "cToolStrip1";
            // 
            // btnImport
            // 
            this.btnImport.Image = Properties.Resources.跳转至;
            this.btnImport.ImageTransparentColor = Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(33, 40);
            this.btnImport.Text = "导入";
            this.btnImport.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // btnSearchNew
            // 
            this.btnSearchNew.Image = Properties.Resources.查找1;
            this.btnSearchNew.ImageTransparentColor = Color.Magenta;
            this.btnSearchNew.Name = "btnSearchNew";
            this.btnSearchNew.Size = new Size(57, 40);
            this.btnSearchNew.Text = "查找最新";
            this.btnSearchNew.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSearchNew.Visible = false;
            this.btnSearchNew.Click += new EventHandler(this.btnSearchNew_Click);
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Image = Properties.Resources.查找;
            this.btnSearchAll.ImageTransparentColor = Color.Magenta;
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new Size(57, 40);
            this.btnSearchAll.Text = "查找所有";
            this.btnSearchAll.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSearchAll.Visible = false;
            this.btnSearchAll.Click += new EventHandler(this.btnSearchAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 43);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(33, 40);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.lueAdduser);
            this.gpbFilter.Controls.Add(this.txtHiQtNo);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.txtHeight);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.txtWidth);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.btnReset);
            this.gpbFilter.Controls.Add(this.btnSearch);
            this.gpbFilter.Controls.Add(this.lueIndexType);
            this.gpbFilter.Controls.Add(this.lueIndexField);
            this.gpbFilter.Controls.Add(this.label17);
            this.gpbFilter.Controls.Add(this.label12);
            this.gpbFilter.Controls.Add(this.dteQuoteTo);
            this.gpbFilter.Controls.Add(this.dteQuoteFrom);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.txtQtNo);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Controls.Add(this.lueQuoter);
            this.gpbFilter.Controls.Add(this.label20);
            this.gpbFilter.Controls.Add(this.txtLength);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.txtSkuNameEn);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.txtMaterials);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Dock = DockStyle.Top;
            this.gpbFilter.Location = new Point(0, 43);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new Size(917, 83);
            this.gpbFilter.TabIndex = 4;
            this.gpbFilter.TabStop = false;
            this.gpbFilter.Text = "过滤条件";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(671, 40);
            this.label8.Name = "label8";
            this.label8.Size = new Size(41, 12);
            this.label8.TabIndex = 81;
            this.label8.Text = "录单人";
            // 
            // lueAdduser
            // 
            this.lueAdduser.CodeTableName = "bs_user";
            this.lueAdduser.EditValue = "";
            this.lueAdduser.KeyValue = "";
            this.lueAdduser.LastSelectRows = null;
            this.lueAdduser.Location = new Point(714, 35);
            this.lueAdduser.Name = "lueAdduser";
            this.lueAdduser.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.lueAdduser.Properties.CodeTableName = "bs_user";
            this.lueAdduser.ReadOnly = false;
            this.lueAdduser.RemoteFilters = null;
            this.lueAdduser.Size = new Size(90, 21);
            this.lueAdduser.TabIndex = 80;
            this.lueAdduser.Tag = "lueAdduser";
            this.lueAdduser.TextValue = "";
            // 
            // txtHiQtNo
            // 
            this.txtHiQtNo.Location = new Point(259, 35);
            this.txtHiQtNo.Name = "txtHiQtNo";
            this.txtHiQtNo.Properties.Appearance.BackColor = Color.White;
            this.txtHiQtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtHiQtNo.Properties.MaxLength = 50;
            this.txtHiQtNo.Properties.RegexExpress = null;
            this.txtHiQtNo.RegexExpress = null;
            this.txtHiQtNo.Size = new Size(114, 21);
            this.txtHiQtNo.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(185, 40);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 12);
            this.label6.TabIndex = 79;
            this.label6.Text = "历史报价单号";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new Point(714, 13);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Properties.Appearance.BackColor = Color.White;
            this.txtHeight.Properties.Appearance.Options.UseBackColor = true;
            this.txtHeight.Properties.MaxLength = 50;
            this.txtHeight.Properties.RegexExpress = null;
            this.txtHeight.RegexExpress = null;
            this.txtHeight.Size = new Size(90, 21);
            this.txtHeight.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(695, 18);
            this.label10.Name = "label10";
            this.label10.Size = new Size(17, 12);
            this.label10.TabIndex = 77;
            this.label10.Text = "厚";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new Point(571, 13);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Appearance.BackColor = Color.White;
            this.txtWidth.Properties.Appearance.Options.UseBackColor = true;
            this.txtWidth.Properties.MaxLength = 50;
            this.txtWidth.Properties.RegexExpress = null;
            this.txtWidth.RegexExpress = null;
            this.txtWidth.Size = new Size(90, 21);
            this.txtWidth.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(555, 18);
            this.label9.Name = "label9";
            this.label9.Size = new Size(17, 12);
            this.label9.TabIndex = 75;
            this.label9.Text = "宽";
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(688, 57);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(64, 23);
            this.btnReset.TabIndex = 14;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.DialogResult = DialogResult.OK;
            this.btnSearch.Location = new Point(618, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(64, 23);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // lueIndexType
            // 
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.EditValue = "";
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Location = new Point(552, 58);
            this.lueIndexType.Name = "lueIndexType";
            this.lueIndexType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.ReadOnly = false;
            this.lueIndexType.RemoteFilters = null;
            this.lueIndexType.Size = new Size(46, 21);
            this.lueIndexType.TabIndex = 12;
            this.lueIndexType.TextValue = "";
            // 
            // lueIndexField
            // 
            this.lueIndexField.CodeTableName = "bs_codedict_QTIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new Point(431, 58);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_QTIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.Size = new Size(119, 21);
            this.lueIndexField.TabIndex = 11;
            this.lueIndexField.TextValue = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(408, 63);
            this.label17.Name = "label17";
            this.label17.Size = new Size(17, 12);
            this.label17.TabIndex = 61;
            this.label17.Text = "按";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(377, 63);
            this.label12.Name = "label12";
            this.label12.Size = new Size(29, 12);
            this.label12.TabIndex = 58;
            this.label12.Text = "排序";
            // 
            // dteQuoteTo
            // 
            this.dteQuoteTo.CustomFormat = "MM/dd/yy";
            this.dteQuoteTo.DateValue = new DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteTo.EditValue = "____-__-__";
            this.dteQuoteTo.Format = EDateTimeFormat.Date;
            this.dteQuoteTo.IsNull = true;
            this.dteQuoteTo.Location = new Point(259, 58);
            this.dteQuoteTo.Name = "dteQuoteTo";
            this.dteQuoteTo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dteQuoteTo.ReadOnly = false;
            this.dteQuoteTo.Size = new Size(115, 21);
            this.dteQuoteTo.TabIndex = 10;
            this.dteQuoteTo.Value = null;
            // 
            // dteQuoteFrom
            // 
            this.dteQuoteFrom.CustomFormat = "MM/dd/yy";
            this.dteQuoteFrom.DateValue = new DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteFrom.EditValue = "____-__-__";
            this.dteQuoteFrom.Format = EDateTimeFormat.Date;
            this.dteQuoteFrom.IsNull = true;
            this.dteQuoteFrom.Location = new Point(67, 58);
            this.dteQuoteFrom.Name = "dteQuoteFrom";
            this.dteQuoteFrom.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dteQuoteFrom.ReadOnly = false;
            this.dteQuoteFrom.Size = new Size(115, 21);
            this.dteQuoteFrom.TabIndex = 9;
            this.dteQuoteFrom.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(188, 63);
            this.label5.Name = "label5";
            this.label5.Size = new Size(17, 12);
            this.label5.TabIndex = 57;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 63);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 56;
            this.label4.Text = "报价日期";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new Point(431, 35);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new Size(90, 21);
            this.lueCust.TabIndex = 7;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new Point(396, 40);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new Size(29, 12);
            this.lblOffice.TabIndex = 53;
            this.lblOffice.Text = "客户";
            // 
            // txtQtNo
            // 
            this.txtQtNo.Location = new Point(67, 35);
            this.txtQtNo.Name = "txtQtNo";
            this.txtQtNo.Properties.Appearance.BackColor = Color.White;
            this.txtQtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtNo.Properties.MaxLength = 50;
            this.txtQtNo.Properties.RegexExpress = null;
            this.txtQtNo.RegexExpress = null;
            this.txtQtNo.Size = new Size(115, 21);
            this.txtQtNo.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "报价单号";
            // 
            // lueQuoter
            // 
            this.lueQuoter.CodeTableName = "bs_user";
            this.lueQuoter.EditValue = "";
            this.lueQuoter.KeyValue = "";
            this.lueQuoter.LastSelectRows = null;
            this.lueQuoter.Location = new Point(571, 35);
            this.lueQuoter.Name = "lueQuoter";
            this.lueQuoter.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.lueQuoter.Properties.CodeTableName = "bs_user";
            this.lueQuoter.ReadOnly = false;
            this.lueQuoter.RemoteFilters = null;
            this.lueQuoter.Size = new Size(90, 21);
            this.lueQuoter.TabIndex = 6;
            this.lueQuoter.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(531, 40);
            this.label20.Name = "label20";
            this.label20.Size = new Size(41, 12);
            this.label20.TabIndex = 50;
            this.label20.Text = "报价人";
            // 
            // txtLength
            // 
            this.txtLength.Location = new Point(431, 13);
            this.txtLength.Name = "txtLength";
            this.txtLength.Properties.Appearance.BackColor = Color.White;
            this.txtLength.Properties.Appearance.Options.UseBackColor = true;
            this.txtLength.Properties.MaxLength = 50;
            this.txtLength.Properties.RegexExpress = null;
            this.txtLength.RegexExpress = null;
            this.txtLength.Size = new Size(90, 21);
            this.txtLength.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(408, 18);
            this.label7.Name = "label7";
            this.label7.Size = new Size(17, 12);
            this.label7.TabIndex = 46;
            this.label7.Text = "长";
            // 
            // txtSkuNameEn
            // 
            this.txtSkuNameEn.Location = new Point(259, 13);
            this.txtSkuNameEn.Name = "txtSkuNameEn";
            this.txtSkuNameEn.Properties.Appearance.BackColor = Color.White;
            this.txtSkuNameEn.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkuNameEn.Properties.MaxLength = 100;
            this.txtSkuNameEn.Properties.RegexExpress = null;
            this.txtSkuNameEn.RegexExpress = null;
            this.txtSkuNameEn.Size = new Size(115, 21);
            this.txtSkuNameEn.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(186, 18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "中文品名";
            // 
            // txtMaterials
            // 
            this.txtMaterials.Location = new Point(67, 13);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Properties.Appearance.BackColor = Color.White;
            this.txtMaterials.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaterials.Properties.MaxLength = 100;
            this.txtMaterials.Properties.RegexExpress = null;
            this.txtMaterials.RegexExpress = null;
            this.txtMaterials.Size = new Size(115, 21);
            this.txtMaterials.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 18);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "石种";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FrmQuotationHistory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(917, 540);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pgcSCM);
            this.Controls.Add(this.gpbFilter);
            this.Controls.Add(this.tlpSCM);
            this.ImeMode = ImeMode.Hangul;
            this.Name = "FrmQuotationHistory";
            this.Text = "历史报价";
            ((ISupportInitialize)(this.grdList)).EndInit();
            ((ISupportInitialize)(this.grvList)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.rpiluePriceTerm)).EndInit();
            this.tlpSCM.ResumeLayout(false);
            this.tlpSCM.PerformLayout();
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((ISupportInitialize)(this.lueAdduser.Properties)).EndInit();
            ((ISupportInitialize)(this.txtHiQtNo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            ((ISupportInitialize)(this.dteQuoteTo.Properties)).EndInit();
            ((ISupportInitialize)(this.dteQuoteFrom.Properties)).EndInit();
            ((ISupportInitialize)(this.lueCust.Properties)).EndInit();
            ((ISupportInitialize)(this.txtQtNo.Properties)).EndInit();
            ((ISupportInitialize)(this.lueQuoter.Properties)).EndInit();
            ((ISupportInitialize)(this.txtLength.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSkuNameEn.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Created by type name through CApp.CreateObject and cast to IBizQuotationOperator; it
        /// serves both history queries.
        /// </summary>
        private IBizQuotationOperator bizSsOperator
        {
            get
            {
                if (this.m_bizSsOperator == null)
                {
                    this.m_bizSsOperator = (IBizQuotationOperator)CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator");
                }
                return this.m_bizSsOperator;
            }
        }

        private IBizBase bizCrmCustInfo
        {
            get
            {
                if (this.m_bizCrmCustInfo == null)
                {
                    this.m_bizCrmCustInfo = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmCustInfo");
                }
                return this.m_bizCrmCustInfo;
            }
        }

        /// <summary>
        /// Used by ImportData to send the imported rows to the server with Update.
        /// </summary>
        private IBizBase bizQtOperator
        {
            get
            {
                if (this.m_bizQtOperator == null)
                {
                    this.m_bizQtOperator = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizQtSku");
                }
                return this.m_bizQtOperator;
            }
        }

        private FrmQuotationHistoryFilter frmFilter
        {
            get
            {
                if (this.m_frmFilter == null)
                {
                    this.m_frmFilter = new FrmQuotationHistoryFilter();
                }
                return this.m_frmFilter;
            }
        }

        /// <summary>
        /// Created on first use, so every import adds its rows to the same dataset instance.
        /// </summary>
        private CDsQtSku dsQuotation
        {
            get
            {
                if (this.m_dsQuotation == null)
                {
                    this.m_dsQuotation = new CDsQtSku();
                }
                return this.m_dsQuotation;
            }
        }

        #region 查询条件
        /// <summary>
        /// Builds a new filter string from the current filter controls each time it is read, with
        /// one CParamString entry per control. Reading it has a side effect: without the lueAdduser
        /// permission it sets the entry-user lookup to the current user and makes it read-only, so
        /// input_user_id is then always the caller's own id, even after ClearFilter.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString str = new CParamString();
                // Multiple customer keys arrive separated by ';', which also separates entries in
                // the final filter (see the paging suffix in _SearchData), so they are rewritten
                // with ','.
                if (this.lueCust.KeyValue != null)
                {
                    str.CreateSingleValueFilter("cust", this.lueCust.KeyValue.Replace(";", ","));
                }
                str.CreateSingleValueFilter("qtno", this.txtQtNo.Text);
                str.CreateSingleValueFilter("quoter", this.lueQuoter.KeyValue);
                str.CreateSingleValueFilter("materials", this.txtMaterials.Text);
                str.CreateSingleValueFilter("skuname", this.txtSkuNameEn.Text);
                str.CreateSingleValueFilter("length", this.txtLength.Text);
                str.CreateSingleValueFilter("width", this.txtWidth.Text);
                str.CreateSingleValueFilter("height", this.txtHeight.Text);
                str.CreateSingleValueFilter("quote_date_from", this.dteQuoteFrom.Value);
                str.CreateSingleValueFilter("quote_date_to", this.dteQuoteTo.Value);
                str.CreateSingleValueFilter("index_field", this.lueIndexField.KeyValue);
                str.CreateSingleValueFilter("index_type", this.lueIndexType.KeyValue);
                str.CreateSingleValueFilter("qton", this.txtHiQtNo.Text);
                if (!CPermissionUtil.GrantPermission("FrmQuotationHistory.lueAdduser"))
                {
                    this.lueAdduser.KeyValue = CApp.CurrentSession.UserId;
                    this.lueAdduser.Properties.ReadOnly = true;
                }
                str.CreateSingleValueFilter("input_user_id", this.lueAdduser.KeyValue);
                return str.ParamString;
            }
        }

        #endregion

        /// <summary>
        /// Runs before data loading: it attaches handlers, binds the grid to data member qt_header,
        /// applies base and layout styling, then applies column permissions.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            this.InitEvent();
            this.grdList.DataMember = "qt_header";
            base.SetGridStyle(this.grdList, true);
            CGridLayoutManager.SetGridStyle(this.grdList);
            new CMustInputGrid(this.grdList, null).SetColumnPermission();
        }

        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pgcSCM.SearchClick += new PageSearchDelegate(this.pgcSCM_SearchClick);
            this.pgcSCM.PageClick += new PageClickDelegate(this.pgcSCM_PageClick);
            this.grdDBC = new CGridDBClick(this.grdList, this.grvList);
            this.grdDBC.GridDblClick += new DGridDblClick(this.grdDBC_GridDblClick);
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
            // Both lookups come from the same code-dictionary object filtered by type_id, and each
            // result's bs_codedict table feeds one repository lookup editor.
            IBizBase base2 = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
            DataSet set = base2.SelectByField("type_id", "measure unit");
            this.repositoryItemLookUpEdit1.DataSource = set.Tables["bs_codedict"];
            set = base2.SelectByField("type_id", "Price Term");
            this.rpiluePriceTerm.DataSource = set.Tables["bs_codedict"];
            // The customer lookup is enabled only with the ViewAll permission, and without that
            // permission the customer column is left unbound.
            this.lueCust.Enabled = CPermissionUtil.GrantPermission("FrmQuotationHistory.ViewAll");
            if (!this.lueCust.Enabled)
            {
                this.colCust.FieldName = "";
            }
            else
            {
                this.colCust.FieldName = "cust_name";
            }
            // InitFilter runs only after lueCust.Enabled is set, because it applies the cust
            // argument only when the lookup is enabled.
            this.InitFilter(args);

            // Stores the first filter so paging and re-search reuse it; the first query always
            // uses _SearchData2.
            this._filter = this.ParamString;

            this._SearchData2(this._filter);
            this.grvList.BestFitColumns();
        }

        /// <summary>
        /// Starts a new search from the current controls at page 1, so a changed filter never opens
        /// on a later page.
        /// </summary>
        private void SearchData()
        {
            this.pgcSCM.PageIndex = 1;
            // searchAll picks the server query: false uses SearchQuotationHistory and true uses
            // SearchQuotationHistory2. It starts as true.
            if (!this.searchAll)
            {
                this.searchAll = false;
                this._SearchData(this.ParamString);
            }
            else
            {
                this.searchAll = true;
                this._SearchData2(this.ParamString);
            }
        }

        /// <summary>
        /// Remembers the filter, checks the date range, adds paging and runs the query that
        /// searchAll selects. It binds the rows and updates the pager count.
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            this._filter = filter;
            try
            {
                // "____-__-__" is the text of an empty date edit, as the designer sets it. With
                // only one end of the range filled it returns without querying, after _filter has
                // already been replaced.
                if (((this.dteQuoteFrom.Text != "____-__-__") && (this.dteQuoteTo.Text == "____-__-__")) || ((this.dteQuoteFrom.Text == "____-__-__") && (this.dteQuoteTo.Text != "____-__-__")))
                {
                    return;
                }
                // If either date text fails Convert.ToDateTime, the catch below shows the
                // exception text and the query still runs.
                if (((this.dteQuoteFrom.Text != "____-__-__") && (this.dteQuoteTo.Text != "____-__-__")) && (Convert.ToDateTime(this.dteQuoteFrom.Text) > Convert.ToDateTime(this.dteQuoteTo.Text)))
                {
                    CMsgUtil.ShowError("起始日期不能大于结束日期", new object[0]);
                    return;
                }
            }
            catch (Exception exception)
            {
                CMsgUtil.ShowMessage(exception.ToString(), new object[0]);
            }
            // Example: a filter "X" with PageIndex 1 and PageSize 30 becomes
            // "X;pageindex|1;pagesize|30;"; an empty filter becomes "pageindex|1;pagesize|30;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcSCM.PageIndex.ToString() + ";pagesize|" + this.pgcSCM.PageSize.ToString() + ";";
            // The old result is emptied first. If the server returns null, the grid stays bound to
            // the emptied old table and shows no rows.
            if (this.ds != null)
            {
                this.ds.Clear();
            }
            if (!this.searchAll)
            {
                this.ds = this.bizSsOperator.SearchQuotationHistory(filter);
            }
            else
            {
                this.ds = this.bizSsOperator.SearchQuotationHistory2(filter);
            }
            if (this.ds != null)
            {
                // The first table is renamed qt_sku before it is bound to the grid.
                this.ds.Tables[0].TableName = "qt_sku";
                // The grid is rebound here unless the background worker (never started by this form)
                // is running; its completion handler binds then.
                if (this.workerDone || !this.backgroundWorker1.IsBusy)
                {
                    this.grdList.DataSource = this.ds.Tables[0];
                }
                // Column permissions are applied again after each rebinding.
                new CMustInputGrid(this.grdList, null).SetColumnPermission();
                try
                {
                    // The first cell of the second table is the total row count. If that table or
                    // row is missing, the message is shown and RecordCount keeps its previous
                    // value.
                    this.pgcSCM.RecordCount = Convert.ToInt32(this.ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                    CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查权限！", new object[0]);
                }
            }
        }

        /// <summary>
        /// Same flow as _SearchData, but it always calls SearchQuotationHistory2, skips the check
        /// that the start date is not after the end date, and binds the rows in both branches.
        /// </summary>
        private void _SearchData2(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            this._filter = filter;
            try
            {
                if (((this.dteQuoteFrom.Text != "____-__-__") && (this.dteQuoteTo.Text == "____-__-__")) || ((this.dteQuoteFrom.Text == "____-__-__") && (this.dteQuoteTo.Text != "____-__-__")))
                {
                    return;
                }
            }
            catch (Exception exception)
            {
                CMsgUtil.ShowMessage(exception.ToString(), new object[0]);
            }
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcSCM.PageIndex.ToString() + ";pagesize|" + this.pgcSCM.PageSize.ToString() + ";";
            if (this.ds != null)
            {
                this.ds.Clear();
            }
            this.ds = this.bizSsOperator.SearchQuotationHistory2(filter);
            if (this.ds != null)
            {
                this.ds.Tables[0].TableName = "qt_sku";
                if (this.workerDone)
                {
                    this.grdList.DataSource = this.ds.Tables[0];
                }
                else
                {
                    this.grdList.DataSource = this.ds.Tables[0];
                }
                new CMustInputGrid(this.grdList, null).SetColumnPermission();
                try
                {
                    this.pgcSCM.RecordCount = Convert.ToInt32(this.ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                    CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查权限！", new object[0]);
                }
            }
        }

        /// <summary>
        /// Opens the focused grid row in FrmQuotationEdit as a tab of the main form, passing its
        /// qt_id and qt_no.
        /// </summary>
        private void EditData()
        {
            int focusedRowHandle = this.grvList.FocusedRowHandle;
            // Negative handles mean no data row is focused, for example an empty grid or a group
            // row.
            if (focusedRowHandle < 0)
            {
                return;
            }
            // The check reads the history-number filter box, not the row: any text there blocks
            // opening every row.
            if (this.txtHiQtNo.Text.Trim() != "")
            {
                CMsgUtil.ShowMessage("该历史报价为导入数据,无法显示订单信息", new object[0]);
                return;
            }
            // This read is outside the try, so an exception here leaves EditData.
            string qtId = this.grvList.GetDataRow(focusedRowHandle)["qt_id"].ToString();
            try
            {
                string qtNo = this.grvList.GetDataRow(focusedRowHandle)["qt_no"].ToString();
                // Rows with an empty qt_id are skipped without a message.
                if (qtId != "")
                {
                    // Example: qt_id "7" and qt_no "Q1" give "action=edit;qtid=7;qtno=Q1".
                    string args = string.Format("action=edit;qtid={0};qtno={1}", qtId, qtNo);
                    base.MainFrom.AddForm(new FrmQuotationEdit(), args, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the shared import dialog for a spreadsheet, copies its rows into dsQuotation's
        /// qt_sku table, shows them in the grid and saves the changes through bizQtOperator.
        /// </summary>
        private void ImportData()
        {
            // Sets the template name on the shared singleton before it is shown.
            FrmSkuImportForBiz.Instance.templateName = "历史报价导入.xls";
            // A cancelled dialog or a missing dataset ends the import with nothing changed.
            if ((FrmSkuImportForBiz.Instance.ShowFormForCust() != DialogResult.OK) || (FrmSkuImportForBiz.Instance.dsSku == null))
            {
                return;
            }
            // Maps each sheet header to a qt_sku column. Headers absent from the sheet are
            // skipped, so those columns keep their defaults.
            string[,] columnMap = new string[,] {
                { "历史报价单号", "qt_on" },
                { "石种", "materials" },
                { "客户名称", "cust_names" },
                { "中文品名", "sku_name_cn" },
                { "加工方法(中文)", "sku_model_cn" },
                { "尺寸单位", "size_uom" },
                { "厚度", "height" },
                { "长度", "length" },
                { "宽度", "width" },
                { "单价", "price" },
                { "计量单位", "main_uom" },
                { "报价日期", "qt_history_date" },
                { "备注", "remark" },
                { "价格条款", "price_term" },
                { "数量", "quantity" },
                { "金额", "amount" }
            };
            DataTable skuTable = this.dsQuotation.Tables["qt_sku"];
            foreach (DataRow source in FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName].Rows)
            {
                DataRow row = skuTable.NewRow();
                // qt_sku_id and project_id share one new id, while qt_id and sku_id each get their
                // own. Each imported row therefore stands as a separate quotation and SKU.
                row["qt_sku_id"] = row["project_id"] = CUtil.NewId();
                row["qt_id"] = CUtil.NewId();
                row["sku_id"] = CUtil.NewId();
                // Fixed defaults for the type and unit columns that the sheet does not supply.
                row["project_type"] = "S";
                row["pc_uom"] = "PC";
                row["length_uom"] = "MM";
                row["length_total_uom"] = "M";
                row["area_uom"] = "M2";
                row["volume_uom"] = "M3";
                row["set_uom"] = "SET";
                row["weight_uom"] = "KG";
                row["piece_uom"] = "PC";
                for (int i = 0; i < columnMap.GetLength(0); i++)
                {
                    if (source.Table.Columns.Contains(columnMap[i, 0]))
                    {
                        row[columnMap[i, 1]] = source[columnMap[i, 0]];
                    }
                }
                row.EndEdit();
                skuTable.Rows.Add(row);
                // Rebinding and pumping messages for each row lets the grid repaint while a long
                // sheet is copied.
                this.grdList.DataSource = skuTable;
                Application.DoEvents();
            }
            // Commits any pending grid edit before HasChanges is checked.
            this.EndEdit();
            // A sheet with zero rows leaves no changes, so nothing is sent.
            if (!this.dsQuotation.HasChanges())
            {
                return;
            }
            // The id from BeginException is passed to EndException on success or ShowError on
            // failure. AcceptChanges runs only after Update succeeds, so rows from a failed save
            // stay pending and are sent again with the next import.
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                this.bizQtOperator.Update(this.dsQuotation.GetChanges());
                this.dsQuotation.AcceptChanges();
                CExceptionUtil.EndException(exceptionId);
                CMsgUtil.ShowMessage("导入完成！", new object[0]);
            }
            catch (Exception exception)
            {
                CExceptionUtil.ShowError(exceptionId, exception);
            }
        }

        /// <summary>
        /// PostEditor writes the active cell editor's value into the row, then the focused
        /// DataRow's edit is ended so the change is registered.
        /// </summary>
        private void EndEdit()
        {
            this.grvList.PostEditor();
            if (this.grvList.FocusedRowHandle >= 0)
            {
                this.grvList.GetDataRow(this.grvList.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Resets every filter control but does not search. For users without the lueAdduser
        /// permission, ParamString fills the entry user again on its next read.
        /// </summary>
        private void ClearFilter()
        {
            this.lueCust.KeyValue = null;
            this.txtQtNo.Text = "";
            this.lueQuoter.KeyValue = null;
            this.txtMaterials.Text = "";
            this.txtSkuNameEn.Text = "";
            this.txtLength.Text = "";
            this.txtWidth.Text = "";
            this.txtHeight.Text = "";
            this.dteQuoteFrom.Value = null;
            this.dteQuoteTo.Value = null;
            this.txtHiQtNo.Text = "";
            this.lueAdduser.KeyValue = null;
            this.lueIndexField.KeyValue = null;
            this.lueIndexType.KeyValue = null;
        }

        /// <summary>
        /// Clears the filter, then applies only the cust, materials, skuname, qtno, index_field,
        /// index_type and qton arguments parsed by CUtil.ParseFormArgs; other keys are ignored.
        /// cust is applied only when the customer lookup is enabled.
        /// </summary>
        public void InitFilter(string filter)
        {
            this.ClearFilter();
            if ((filter != null) && (filter != ""))
            {
                Hashtable hashtable = CUtil.ParseFormArgs(filter);
                if (hashtable.Count > 0)
                {
                    if (hashtable.Contains("cust") && this.lueCust.Enabled)
                    {
                        this.lueCust.KeyValue = hashtable["cust"].ToString();
                    }
                    if (hashtable.Contains("materials"))
                    {
                        this.txtMaterials.Text = hashtable["materials"].ToString();
                    }
                    if (hashtable.Contains("skuname"))
                    {
                        this.txtSkuNameEn.Text = hashtable["skuname"].ToString();
                    }
                    if (hashtable.Contains("qtno"))
                    {
                        this.txtQtNo.Text = hashtable["qtno"].ToString();
                    }
                    if (hashtable.Contains("index_field"))
                    {
                        this.lueIndexField.KeyValue = hashtable["index_field"].ToString();
                    }
                    if (hashtable.Contains("index_type"))
                    {
                        this.lueIndexType.KeyValue = hashtable["index_type"].ToString();
                    }
                    if (hashtable.Contains("qton"))
                    {
                        this.txtHiQtNo.Text = hashtable["qton"].ToString();
                    }
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditData();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            this.ImportData();
        }

        /// <summary>
        /// Re-runs _SearchData2 with the stored filter, which reads the page index from pgcSCM and
        /// not from the pageIndex argument.
        /// </summary>
        private void pgcSCM_PageClick(int pageIndex)
        {
            this._SearchData2(this._filter);
        }

        /// <summary>
        /// Uses the stored _filter, so edits made in the filter controls since the last search are
        /// not included.
        /// </summary>
        private void pgcSCM_SearchClick()
        {
            if (!this.searchAll)
            {
                this._SearchData(this._filter);
            }
            else
            {
                this._SearchData2(this._filter);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void grdDBC_GridDblClick(object sender, MouseEventArgs e)
        {
            this.EditData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }

        /// <summary>
        /// Searches with the cleared controls, so the filter carries only the forced input_user_id
        /// (if any) plus paging. The page index is not reset.
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            this.searchAll = true;
            this.ClearFilter();
            this._SearchData2(this.ParamString);
        }

        /// <summary>
        /// The same as the search-all button, but it sets searchAll to false, which selects
        /// SearchQuotationHistory.
        /// </summary>
        private void btnSearchNew_Click(object sender, EventArgs e)
        {
            this.searchAll = false;
            this.ClearFilter();
            this._SearchData(this.ParamString);
        }

        /// <summary>
        /// Replaces any open shared wait dialog with a new one, runs the query that searchAll
        /// selects using the stored filter, and then closes the dialog.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            CCltUtil.waitForm = new WaitDialogForm("系统读取中,请稍等...");
            if (!this.searchAll)
            {
                this._SearchData(this._filter);
            }
            else
            {
                this._SearchData2(this._filter);
            }
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The grid is rebound only once the worker has finished. Setting workerDone lets later
                // _SearchData calls bind their result directly. Errors here are swallowed.
                if (!this.backgroundWorker1.IsBusy)
                {
                    // DataSource is cleared before it is reassigned, so the grid rebinds even when
                    // it already shows ds.Tables[0].
                    this.grdList.DataSource = null;
                    this.grdList.DataSource = this.ds.Tables[0];
                    this.grvList.BestFitColumns();
                    this.workerDone = true;
                }
            }
            catch
            {
            }
        }
    }
}
