/*
 * Shows a paged, read-only grid of supplier price-inquiry lines that the user can filter. It also
 * imports historical inquiries from a spreadsheet and opens a selected inquiry for editing. A
 * search copies the filter controls into a parameter string, disables the search controls and runs
 * the query on a BackgroundWorker. The worker stores its result in the shared ds field; the
 * completion handler binds the first table to the grid and gives the pager the total row count
 * from the second table. The flag field, set by whichever button started the search, picks which
 * of the two server search methods the worker calls. Server objects and the import dataset are
 * created on first use and then reused for the life of the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using PrivoVik.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Client.Controls;
using PrivoVik.SCM.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Product.Client;
using System.ComponentModel;
namespace PrivoVik.SCM.Client
{
    public class FrmQueryPriceCompare : PrivoVik.Client.Common.Client.frmBase
    {
        private System.ComponentModel.IContainer components;

        private PrivoVik.Client.Controls.CPageController pgcSCM;
        private DevExpress.XtraGrid.GridControl grdSCM;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colQpNO;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterials;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Columns.GridColumn colMinQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private PrivoVik.Client.Controls.CToolStrip tlpSCM;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colQpDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn colQuality;
        private GroupBox groupBox1;
        private CTextEdit txtLength;
        private Label label7;
        private CTextEdit txtSkuNameEn;
        private Label label2;
        private CTextEdit txtMaterials;
        private Label label5;
        private CTextEdit txtQpNO;
        private Label label1;
        private CLookUpEdit lueCust;
        private Label lblOffice;
        private Label label4;
        private CDateEdit dteQtTo;
        private CDateEdit dteQtFrom;
        private Label label8;
        private Button btnSearch;
        private GridColumn colQtNO;
        private Button btnReset;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private CTextEdit txtHeight;
        private Label label10;
        private CTextEdit txtWidth;
        private Label label9;
        private GridColumn gridColumn4;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private Label label11;
        private CLookUpEdit lueQuerier;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private GridColumn gridColumn11;
        private Label label3;
        private CMemoryEdit mmtQuality;
        private ToolStripButton btnImport;
        private ToolStripButton btnSearchAll;
        private ToolStripButton btnSearchNew;
        private GridColumn gridColumn5;
        private Button btnSearchHistory;
        private GridColumn gridColumn6;
        private CTextEdit txtQtNO;
        private Label label6;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private CTextEdit txtQtIndex;
        private Label label12;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        /// <summary>
        /// Runs every grid query off the UI thread; every caller checks IsBusy first, because
        /// RunWorkerAsync on a busy worker throws InvalidOperationException.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private IBizQueryPriceOperator m_bizQpOperator;
        private CDsScmQpSku m_dsQuotation;
        private IBizBase m_bizQtOperator;
        /// <summary>
        /// When true, the worker calls SearchQpSku2; when false, it calls SearchQpSku. Only the
        /// button handlers change it, so LoadData and the pager reuse whichever value was set last,
        /// which starts as false.
        /// </summary>
        private bool flag = false;

        /// <summary>
        /// Created in InitEvent and routes grid double-clicks to EditData.
        /// </summary>
        private PrivoVik.Client.Controls.CGridDBClick grdDBClick;
        /// <summary>
        /// Filter string captured when a search starts. Paging clicks reuse it, so edits to the
        /// filter controls after a search have no effect until a new search is started.
        /// </summary>
        private string _filter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdSCM = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMinQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelivery = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQpDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQpNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pgcSCM = new PrivoVik.Client.Controls.CPageController();
            this.tlpSCM = new PrivoVik.Client.Controls.CToolStrip();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNew = new System.Windows.Forms.ToolStripButton();
            this.btnSearchAll = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQtIndex = new PrivoVik.Client.Controls.CTextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtQtNO = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSearchHistory = new System.Windows.Forms.Button();
            this.mmtQuality = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.lueQuerier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHeight = new PrivoVik.Client.Controls.CTextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtWidth = new PrivoVik.Client.Controls.CTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtQpNO = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dteQtTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteQtFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.txtLength = new PrivoVik.Client.Controls.CTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSkuNameEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaterials = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.grdSCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.tlpSCM.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQuality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuerier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSCM
            // 
            this.grdSCM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSCM.EmbeddedNavigator.Name = "";
            this.grdSCM.FormsUseDefaultLookAndFeel = false;
            this.grdSCM.Location = new System.Drawing.Point(0, 188);
            this.grdSCM.MainView = this.grvHeader;
            this.grdSCM.Name = "grdSCM";
            this.grdSCM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemDateEdit1});
            this.grdSCM.Size = new System.Drawing.Size(905, 340);
            this.grdSCM.TabIndex = 2;
            this.grdSCM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterials,
            this.colSkuNameEn,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn4,
            this.colSkuSpec,
            this.colSkuModel,
            this.colMainUom,
            this.colMinQuantity,
            this.colPrice,
            this.gridColumn6,
            this.colCurrency,
            this.colDelivery,
            this.colQuality,
            this.gridColumn12,
            this.gridColumn13,
            this.colQpDate,
            this.gridColumn5,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn8,
            this.colQpNO,
            this.colQtNO,
            this.gridColumn7,
            this.gridColumn11,
            this.colRemark,
            this.gridColumn14,
            this.gridColumn15});
            this.grvHeader.GridControl = this.grdSCM;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "14";
            this.grvHeader.OptionsSelection.MultiSelect = true;
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.RowAutoHeight = true;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "石种";
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.OptionsColumn.ReadOnly = true;
            this.colMaterials.Visible = true;
            this.colMaterials.VisibleIndex = 0;
            // 
            // colSkuNameEn
            // 
            this.colSkuNameEn.Caption = "中文品名";
            this.colSkuNameEn.FieldName = "sku_name_en";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.OptionsColumn.ReadOnly = true;
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "长度";
            this.gridColumn3.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "length";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "宽度";
            this.gridColumn2.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "width";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "厚度";
            this.gridColumn1.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "height";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "尺寸单位";
            this.gridColumn4.FieldName = "size_uom";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // 
            // colSkuSpec
            // 
            this.colSkuSpec.Caption = "规格";
            this.colSkuSpec.FieldName = "sku_spec";
            this.colSkuSpec.Name = "colSkuSpec";
            this.colSkuSpec.OptionsColumn.ReadOnly = true;
            // 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "加工方式(中文)";
            this.colSkuModel.FieldName = "sku_model";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.OptionsColumn.ReadOnly = true;
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 6;
            this.colSkuModel.Width = 94;
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsColumn.ReadOnly = true;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 7;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "display_value_en";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "code_cd";
            // 
            // colMinQuantity
            // 
            this.colMinQuantity.Caption = "数量";
            this.colMinQuantity.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colMinQuantity.FieldName = "min_quantity";
            this.colMinQuantity.Name = "colMinQuantity";
            this.colMinQuantity.OptionsColumn.ReadOnly = true;
            this.colMinQuantity.Visible = true;
            this.colMinQuantity.VisibleIndex = 8;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 9;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "工厂单位";
            this.gridColumn6.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn6.FieldName = "fac_uom";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "币别";
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 10;
            // 
            // colDelivery
            // 
            this.colDelivery.Caption = "交货地点";
            this.colDelivery.FieldName = "delivery";
            this.colDelivery.Name = "colDelivery";
            this.colDelivery.OptionsColumn.ReadOnly = true;
            this.colDelivery.Visible = true;
            this.colDelivery.VisibleIndex = 12;
            // 
            // colQuality
            // 
            this.colQuality.Caption = "质量标准";
            this.colQuality.FieldName = "quanlity";
            this.colQuality.Name = "colQuality";
            this.colQuality.OptionsColumn.ReadOnly = true;
            this.colQuality.Visible = true;
            this.colQuality.VisibleIndex = 13;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "询价工厂";
            this.gridColumn12.FieldName = "supp";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 15;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "联系人";
            this.gridColumn13.FieldName = "supplier_corporate";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 16;
            // 
            // colQpDate
            // 
            this.colQpDate.Caption = "工厂报价时间";
            this.colQpDate.FieldName = "factory_quote_date";
            this.colQpDate.Name = "colQpDate";
            this.colQpDate.OptionsColumn.ReadOnly = true;
            this.colQpDate.Visible = true;
            this.colQpDate.VisibleIndex = 14;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "询价方式";
            this.gridColumn5.FieldName = "query_type";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 20;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "询价日期";
            this.gridColumn9.ColumnEdit = this.repositoryItemDateEdit1;
            this.gridColumn9.FieldName = "qp_date";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 17;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "失效日期";
            this.gridColumn10.FieldName = "usefulness_date";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 18;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "询价人";
            this.gridColumn8.FieldName = "querier_name";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 19;
            // 
            // colQpNO
            // 
            this.colQpNO.Caption = "询价单编号";
            this.colQpNO.FieldName = "qp_no";
            this.colQpNO.Name = "colQpNO";
            this.colQpNO.OptionsColumn.ReadOnly = true;
            this.colQpNO.Visible = true;
            this.colQpNO.VisibleIndex = 21;
            // 
            // colQtNO
            // 
            this.colQtNO.Caption = "对客户报价单号";
            this.colQtNO.FieldName = "qt_no";
            this.colQtNO.Name = "colQtNO";
            this.colQtNO.OptionsColumn.ReadOnly = true;
            this.colQtNO.Visible = true;
            this.colQtNO.VisibleIndex = 22;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "是否工程";
            this.gridColumn7.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn7.FieldName = "is_project";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 23;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "是否回复";
            this.gridColumn11.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn11.FieldName = "is_restore";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 24;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 25;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "报价单号";
            this.gridColumn14.FieldName = "qt_no";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 26;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "产品序号";
            this.gridColumn15.FieldName = "sku_index";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.OptionsFilter.AllowFilter = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 27;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // pgcSCM
            // 
            this.pgcSCM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSCM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSCM.Location = new System.Drawing.Point(0, 163);
            this.pgcSCM.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSCM.Name = "pgcSCM";
            this.pgcSCM.PageIndex = 0;
            this.pgcSCM.PageSize = 30;
            this.pgcSCM.RecordCount = 0;
            this.pgcSCM.SearchButtonVisible = false;
            this.pgcSCM.SearchEditStyle = false;
            this.pgcSCM.SearchEditVisiable = false;
            this.pgcSCM.SearchVisible = false;
            this.pgcSCM.Size = new System.Drawing.Size(905, 25);
            this.pgcSCM.TabIndex = 1;
            // 
            // tlpSCM
            // 
            this.tlpSCM.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSCM.IsStyleControl = true;
            this.tlpSCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImport,
            this.btnSearchNew,
            this.btnSearchAll,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnClose});
            this.tlpSCM.Location = new System.Drawing.Point(0, 0);
            this.tlpSCM.Name = "tlpSCM";
            this.tlpSCM.Size = new System.Drawing.Size(905, 43);
            this.tlpSCM.TabIndex = 3;
            this.tlpSCM.Text = "cToolStrip1";
            // 
            // btnImport
            // 
            this.btnImport.Image = global::PrivoVik.SCM.Client.Properties.Resources.修改组别;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(33, 40);
            this.btnImport.Text = "导入";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSearchNew
            // 
            this.btnSearchNew.Image = global::PrivoVik.SCM.Client.Properties.Resources.查找;
            this.btnSearchNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNew.Name = "btnSearchNew";
            this.btnSearchNew.Size = new System.Drawing.Size(81, 40);
            this.btnSearchNew.Text = "查找系统录入";
            this.btnSearchNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearchNew.Click += new System.EventHandler(this.btnSearchNew_Click);
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Image = global::PrivoVik.SCM.Client.Properties.Resources.查找;
            this.btnSearchAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(81, 40);
            this.btnSearchAll.Text = "查找期初数据";
            this.btnSearchAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.SCM.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.SCM.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtQtIndex);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtQtNO);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnSearchHistory);
            this.groupBox1.Controls.Add(this.mmtQuality);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.checkEdit2);
            this.groupBox1.Controls.Add(this.checkEdit1);
            this.groupBox1.Controls.Add(this.lueQuerier);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtHeight);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtWidth);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.txtQpNO);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dteQtTo);
            this.groupBox1.Controls.Add(this.dteQtFrom);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lueCust);
            this.groupBox1.Controls.Add(this.lblOffice);
            this.groupBox1.Controls.Add(this.txtLength);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtSkuNameEn);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtMaterials);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(905, 120);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "过滤条件";
            // 
            // txtQtIndex
            // 
            this.txtQtIndex.Location = new System.Drawing.Point(78, 93);
            this.txtQtIndex.Name = "txtQtIndex";
            this.txtQtIndex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQtIndex.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtIndex.Properties.MaxLength = 50;
            this.txtQtIndex.Properties.RegexExpress = null;
            this.txtQtIndex.RegexExpress = null;
            this.txtQtIndex.Size = new System.Drawing.Size(104, 21);
            this.txtQtIndex.TabIndex = 81;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 82;
            this.label12.Text = "产品序号";
            // 
            // txtQtNO
            // 
            this.txtQtNO.Location = new System.Drawing.Point(78, 41);
            this.txtQtNO.Name = "txtQtNO";
            this.txtQtNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQtNO.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtNO.Properties.MaxLength = 50;
            this.txtQtNO.Properties.RegexExpress = null;
            this.txtQtNO.RegexExpress = null;
            this.txtQtNO.Size = new System.Drawing.Size(104, 21);
            this.txtQtNO.TabIndex = 79;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 80;
            this.label6.Text = "报价单号";
            // 
            // btnSearchHistory
            // 
            this.btnSearchHistory.Location = new System.Drawing.Point(762, 16);
            this.btnSearchHistory.Name = "btnSearchHistory";
            this.btnSearchHistory.Size = new System.Drawing.Size(90, 23);
            this.btnSearchHistory.TabIndex = 16;
            this.btnSearchHistory.Text = "查找期初数据";
            this.btnSearchHistory.UseVisualStyleBackColor = true;
            this.btnSearchHistory.Click += new System.EventHandler(this.btnSearchHistory_Click);
            // 
            // mmtQuality
            // 
            this.mmtQuality.Location = new System.Drawing.Point(408, 68);
            this.mmtQuality.MultiSelected = true;
            this.mmtQuality.Name = "mmtQuality";
            this.mmtQuality.Properties.AutoHeight = false;
            this.mmtQuality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtQuality.Properties.MaxLength = 100;
            this.mmtQuality.Properties.MemoryType = "Quality";
            this.mmtQuality.Properties.MultiLine = true;
            this.mmtQuality.Size = new System.Drawing.Size(137, 21);
            this.mmtQuality.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 78;
            this.label3.Text = "质量标准";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkEdit2.EditValue = null;
            this.checkEdit2.Location = new System.Drawing.Point(240, 94);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.AllowGrayed = true;
            this.checkEdit2.Properties.Caption = "是否回复";
            this.checkEdit2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.checkEdit2.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.checkEdit2.Properties.ValueChecked = "T";
            this.checkEdit2.Properties.ValueUnchecked = "F";
            this.checkEdit2.Size = new System.Drawing.Size(74, 19);
            this.checkEdit2.TabIndex = 14;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = null;
            this.checkEdit1.Location = new System.Drawing.Point(320, 94);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AllowGrayed = true;
            this.checkEdit1.Properties.Caption = "是否工程";
            this.checkEdit1.Properties.ValueChecked = "T";
            this.checkEdit1.Properties.ValueUnchecked = "F";
            this.checkEdit1.Size = new System.Drawing.Size(72, 19);
            this.checkEdit1.TabIndex = 15;
            // 
            // lueQuerier
            // 
            this.lueQuerier.CodeTableName = "bs_user";
            this.lueQuerier.EditValue = "";
            this.lueQuerier.KeyValue = "";
            this.lueQuerier.LastSelectRows = null;
            this.lueQuerier.Location = new System.Drawing.Point(619, 68);
            this.lueQuerier.Name = "lueQuerier";
            this.lueQuerier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueQuerier.Properties.CodeTableName = "bs_user";
            this.lueQuerier.ReadOnly = false;
            this.lueQuerier.RemoteFilters = null;
            this.lueQuerier.Size = new System.Drawing.Size(115, 21);
            this.lueQuerier.TabIndex = 8;
            this.lueQuerier.TextValue = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(564, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 74;
            this.label11.Text = "询价人";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(644, 16);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHeight.Properties.Appearance.Options.UseBackColor = true;
            this.txtHeight.Properties.MaxLength = 50;
            this.txtHeight.Properties.RegexExpress = null;
            this.txtHeight.RegexExpress = null;
            this.txtHeight.Size = new System.Drawing.Size(90, 21);
            this.txtHeight.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(627, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 73;
            this.label10.Text = "厚";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(523, 16);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWidth.Properties.Appearance.Options.UseBackColor = true;
            this.txtWidth.Properties.MaxLength = 50;
            this.txtWidth.Properties.RegexExpress = null;
            this.txtWidth.RegexExpress = null;
            this.txtWidth.Size = new System.Drawing.Size(90, 21);
            this.txtWidth.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(506, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 71;
            this.label9.Text = "宽";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(762, 41);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 23);
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = "查找系统录入";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(762, 68);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(90, 23);
            this.btnReset.TabIndex = 18;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // txtQpNO
            // 
            this.txtQpNO.Location = new System.Drawing.Point(242, 41);
            this.txtQpNO.Name = "txtQpNO";
            this.txtQpNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQpNO.Properties.Appearance.Options.UseBackColor = true;
            this.txtQpNO.Properties.MaxLength = 50;
            this.txtQpNO.Properties.RegexExpress = null;
            this.txtQpNO.RegexExpress = null;
            this.txtQpNO.Size = new System.Drawing.Size(103, 21);
            this.txtQpNO.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(192, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "询价单号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(192, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 65;
            this.label4.Text = "到";
            // 
            // dteQtTo
            // 
            this.dteQtTo.CustomFormat = "MM/dd/yy";
            this.dteQtTo.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteQtTo.EditValue = "____-__-__";
            this.dteQtTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteQtTo.IsNull = true;
            this.dteQtTo.Location = new System.Drawing.Point(242, 68);
            this.dteQtTo.Name = "dteQtTo";
            this.dteQtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQtTo.ReadOnly = false;
            this.dteQtTo.Size = new System.Drawing.Size(103, 21);
            this.dteQtTo.TabIndex = 10;
            this.dteQtTo.Value = null;
            // 
            // dteQtFrom
            // 
            this.dteQtFrom.CustomFormat = "MM/dd/yy";
            this.dteQtFrom.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteQtFrom.EditValue = "____-__-__";
            this.dteQtFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteQtFrom.IsNull = true;
            this.dteQtFrom.Location = new System.Drawing.Point(78, 68);
            this.dteQtFrom.Name = "dteQtFrom";
            this.dteQtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQtFrom.ReadOnly = false;
            this.dteQtFrom.Size = new System.Drawing.Size(104, 21);
            this.dteQtFrom.TabIndex = 9;
            this.dteQtFrom.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 64;
            this.label8.Text = "工厂报价日期";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "scm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(408, 41);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "scm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(326, 21);
            this.lueCust.TabIndex = 7;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(364, 46);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(41, 12);
            this.lblOffice.TabIndex = 61;
            this.lblOffice.Text = "供应商";
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(408, 16);
            this.txtLength.Name = "txtLength";
            this.txtLength.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLength.Properties.Appearance.Options.UseBackColor = true;
            this.txtLength.Properties.MaxLength = 50;
            this.txtLength.Properties.RegexExpress = null;
            this.txtLength.RegexExpress = null;
            this.txtLength.Size = new System.Drawing.Size(90, 21);
            this.txtLength.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(388, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 54;
            this.label7.Text = "长";
            // 
            // txtSkuNameEn
            // 
            this.txtSkuNameEn.Location = new System.Drawing.Point(242, 16);
            this.txtSkuNameEn.Name = "txtSkuNameEn";
            this.txtSkuNameEn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkuNameEn.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkuNameEn.Properties.MaxLength = 50;
            this.txtSkuNameEn.Properties.RegexExpress = null;
            this.txtSkuNameEn.RegexExpress = null;
            this.txtSkuNameEn.Size = new System.Drawing.Size(103, 21);
            this.txtSkuNameEn.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 53;
            this.label2.Text = "品名";
            // 
            // txtMaterials
            // 
            this.txtMaterials.Location = new System.Drawing.Point(78, 16);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMaterials.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaterials.Properties.MaxLength = 100;
            this.txtMaterials.Properties.RegexExpress = null;
            this.txtMaterials.RegexExpress = null;
            this.txtMaterials.Size = new System.Drawing.Size(104, 21);
            this.txtMaterials.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 52;
            this.label5.Text = "石种";
            // 
            // FrmQueryPriceCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(905, 528);
            this.Controls.Add(this.grdSCM);
            this.Controls.Add(this.pgcSCM);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tlpSCM);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmQueryPriceCompare";
            this.Text = "询价对比";
            ((System.ComponentModel.ISupportInitialize)(this.grdSCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.tlpSCM.ResumeLayout(false);
            this.tlpSCM.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQuality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuerier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region 构造函数
        /// <summary>
        /// Puts both tri-state check boxes into their grayed state, the same state ClearFilter
        /// restores, so neither flag begins as checked or unchecked.
        /// </summary>
        public FrmQueryPriceCompare()
        {
            InitializeComponent();
            this.checkEdit2.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkEdit1.CheckState = CheckState.Indeterminate;
        }

        #region Biz & Ds 变量定义
        /// <summary>
        /// Creates the server-side inquiry operator by type name on first access and caches it in
        /// m_bizQpOperator; the two search paths rely on its SearchQpSku and SearchQpSku2 methods.
        /// </summary>
        private IBizQueryPriceOperator bizQpOperator
        {
            get
            {
                if (m_bizQpOperator == null)
                {
                    m_bizQpOperator = (IBizQueryPriceOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.SCM.Server.CBizQueryPriceOperator");
                }
                return m_bizQpOperator;
            }
        }

        /// <summary>
        /// Holds the import dataset. The same instance is kept across imports, and rows stay in it
        /// after their changes are accepted.
        /// </summary>
        private PrivoVik.SCM.Common.CDsScmQpSku dsQuotation
        {
            get
            {
                if (m_dsQuotation == null)
                {
                    m_dsQuotation = new PrivoVik.SCM.Common.CDsScmQpSku();
                }
                return m_dsQuotation;
            }
        }

        /// <summary>
        /// Separate server object used only by ImportData to save the imported rows through
        /// IBizBase.Update.
        /// </summary>
        private PrivoVik.Common.IBizBase bizQtOperator
        {
            get
            {
                if (m_bizQtOperator == null)
                {
                    m_bizQtOperator = (IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.SCM.Server.CBizScmQpSku");
                }
                return m_bizQtOperator;
            }
        }
        #endregion

        #region 参数字符串
        /// <summary>
        /// Builds the query filter from the current control values each time it is read. Semicolons
        /// in the supplier keys and inquiry number are turned into commas, because the search
        /// methods append paging pairs using ';' as the separator. The supplier entry is added only
        /// when a key is set; every other entry is added whatever the control holds.
        /// </summary>
        public string ParamString
        {
            get
            {
                PrivoVik.Client.Common.Client.CParamString param = new PrivoVik.Client.Common.Client.CParamString();
                if (this.lueCust.KeyValue != null)
                    param.CreateSingleValueFilter("supplier", lueCust.KeyValue.Replace(";", ","));
                param.CreateSingleValueFilter("qpno", txtQpNO.Text.Replace(";", ","));
                param.CreateSingleValueFilter("materials", txtMaterials.Text);
                param.CreateSingleValueFilter("skuname", txtSkuNameEn.Text);
                param.CreateSingleValueFilter("length", txtLength.Text);
                param.CreateSingleValueFilter("width", txtWidth.Text);
                param.CreateSingleValueFilter("height", txtHeight.Text);
                param.CreateSingleValueFilter("factory_quote_date_from", this.dteQtFrom.Value);
                param.CreateSingleValueFilter("factory_quote_date_to", this.dteQtTo.Value);
                param.CreateSingleValueFilter("qtno", this.txtQtNO.Text);
                param.CreateSingleValueFilter("skuindex", this.txtQtIndex.Text);
                param.CreateSingleValueFilter("querier_name",this.lueQuerier.Text);
                param.CreateSingleValueFilter("scm_qp_header.quality", this.mmtQuality.EditValue);
                param.CreateSingleValueFilter("is_project", this.checkEdit1.EditValue);
                param.CreateSingleValueFilter("is_restore", this.checkEdit2.EditValue);

                return param.ParamString;
            }
        }
        #endregion

        #endregion

        #region
        /// <summary>
        /// Wires the handlers, styles the grid, and picks the caption shared by the first check box
        /// and its grid column from the office's "so.ConfigOrder" setting.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            this.InitEvent();
            this.SetGridStyle(this.grdSCM, true);
            CGridLayoutManager.SetGridStyle(grdSCM);
            // Only the exact string "T" selects the first caption pair; any other value selects
            // the second.
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                this.checkEdit1.Text = "是否工程";
                this.gridColumn7.Caption = "是否工程";
            }
            else
            {
                this.checkEdit1.Text = "是否按套";
                this.gridColumn7.Caption = "是否按套";
            }
        }
        /// <summary>
        /// 清空过滤条件
        /// </summary>
        private void ClearFilter()
        {
            // Setting KeyValue to null also keeps the supplier entry out of ParamString, which
            // tests for null.
            this.lueCust.KeyValue = null;
            txtQpNO.Text = "";
            txtMaterials.Text = "";
            txtSkuNameEn.Text = "";
            txtLength.Text = "";
            txtHeight.Text = "";
            txtWidth.Text = "";
            this.dteQtFrom.Value = null;
            this.dteQtTo.Value = null;
            this.lueQuerier.KeyValue = null;
            this.txtQtIndex.Text = "";
            this.txtQtNO.Text = "";
            this.mmtQuality.Text = "";
            this.checkEdit2.CheckState = CheckState.Indeterminate;
            this.checkEdit1.CheckState = CheckState.Indeterminate;
        }
        /// <summary>
        /// Resets every filter control, then restores only the supplier, materials, name, inquiry
        /// number, quote number and querier keys from the form-argument string. A null or empty
        /// argument leaves all filters cleared.
        /// </summary>
        public void InitFilter(string filter)
        {
            this.ClearFilter();
            if (filter == null || filter == "")
            {
                return;
            }
            Hashtable val = PrivoVik.Common.CUtil.ParseFormArgs(filter);

            if (val.Count > 0)
            {
                if (val.Contains("supplier")) this.lueCust.KeyValue = val["supplier"].ToString();
                if (val.Contains("materials")) this.txtMaterials.Text = val["materials"].ToString();
                if (val.Contains("skuname")) this.txtSkuNameEn.Text = val["skuname"].ToString();
                if (val.Contains("qpno")) this.txtQpNO.Text = val["qpno"].ToString();
                if (val.Contains("qtno")) this.txtQtNO.Text = val["qtno"].ToString();
                if (val.Contains("querier_name")) this.lueQuerier.Text = val["querier_name"].ToString();
            }
        }
        /// <summary>
        /// Must run once, from Init. Calling it again would attach every handler a second time and
        /// fire each action twice per click.
        /// </summary>
        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnReset.Click += new EventHandler(btnReset_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnSearchAll.Click += new EventHandler(btnSearchAll_Click);
            this.btnImport.Click += new EventHandler(btnImport_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.pgcSCM.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(pgcSCM_SearchClick);
            this.pgcSCM.PageClick += new PageClickDelegate(pgcSCM_PageClick);

            this.dteQtTo.ValueChanged += new EventHandler(dteQtTo_Changed);

            this.grdDBClick = new PrivoVik.Client.Controls.CGridDBClick(grdSCM, grvHeader);
            this.grdDBClick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(grdDBClick_GridDblClick);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
        }
        /// <summary>
        /// Starts a fresh search from page 1 using the filters as they are now. If a query is
        /// already running, the click is ignored.
        /// </summary>
        private void SearchData()
        {
            if (this.backgroundWorker1.IsBusy)
                return;
            this.pgcSCM.PageIndex = 1;
            _filter = ParamString;
            // Disabling the search buttons and the pager here, and enabling them again in
            // RunWorkerCompleted, stops a second search from starting while the worker is busy.
            SetControlStatus(false);
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
            this.backgroundWorker1.RunWorkerAsync(); 
        }

        /// <summary>
        /// Runs on the worker thread. It appends paging pairs to the filter and stores the server
        /// result in ds for the completion handler. Example: with an empty filter on page 1 with
        /// page size 30, the string sent is "pageindex|1;pagesize|30;". With a non-empty filter f,
        /// a ';' is placed between f and those pairs.
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
                filter = "";
            _filter = filter;
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcSCM.PageIndex + ";pagesize|" + pgcSCM.PageSize + ";";
            ds = (bizQpOperator.SearchQpSku(filter));
        }
        /// <summary>
        /// Same paging and storage as _SearchData, but calls SearchQpSku2; the worker chooses this
        /// path when flag is true.
        /// </summary>
        private void _SearchData2(string filter)
        {
            if (filter == null)
                filter = "";
            _filter = filter;
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcSCM.PageIndex + ";pagesize|" + pgcSCM.PageSize + ";";
            ds = bizQpOperator.SearchQpSku2(filter);
        }
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread in RunWorkerCompleted.
        /// It must hold at least two tables: the rows, then a table whose first cell is the total
        /// count.
        /// </summary>
        System.Data.DataSet ds;
        /// <summary>
        /// Reads the chosen sheet from the import dialog, adds one scm_qp_sku row per spreadsheet
        /// row, and saves only the pending changes through bizQtOperator. If the dialog is
        /// cancelled or returns no dataset, nothing is saved.
        /// </summary>
        private void ImportData()
        {
            FrmSkuImportForBiz.Instance.templateName = "历史询价导入.xls";
            if (FrmSkuImportForBiz.Instance.ShowFormForCust() == System.Windows.Forms.DialogResult.OK)
            {
                if (FrmSkuImportForBiz.Instance.dsSku != null)
                {
                    DataRow row = null;
                    foreach (DataRow rowSku in FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName].Rows)
                    {
                        row = dsQuotation.scm_qp_sku.NewRow();
                        // Each imported line gets new ids for its inquiry, SKU and line, so every
                        // spreadsheet row becomes its own inquiry. The line id is reused as
                        // project_id.
                        row["qp_sku_id"] = row["project_id"] = PrivoVik.Common.CUtil.NewId();
                        row["qp_id"] = PrivoVik.Common.CUtil.NewId();
                        row["sku_id"] = PrivoVik.Common.CUtil.NewId();
                        row["project_type"] = "S";
                        // Columns are matched by their Chinese header text, and each one is
                        // optional. A missing header leaves that field at the row's default; it
                        // does not cause an error.
                        if (rowSku.Table.Columns.Contains("石种")) { row["materials"] = rowSku["石种"]; }
                        if (rowSku.Table.Columns.Contains("加工方式(中文)")) { row["sku_model"] = rowSku["加工方式(中文)"]; }
                        if (rowSku.Table.Columns.Contains("尺寸单位")) { row["size_uom"] = rowSku["尺寸单位"]; }
                        if (rowSku.Table.Columns.Contains("厚度")) { row["height"] = rowSku["厚度"]; }
                        if (rowSku.Table.Columns.Contains("长度")) { row["length"] = rowSku["长度"]; }
                        if (rowSku.Table.Columns.Contains("宽度")) { row["width"] = rowSku["宽度"]; }
                        if (rowSku.Table.Columns.Contains("工厂价")) { row["price"] = rowSku["工厂价"]; }
                        if (rowSku.Table.Columns.Contains("工厂报价单位")) { row["main_uom"] = rowSku["工厂报价单位"]; }
                        if (rowSku.Table.Columns.Contains("工厂报价时间")) { row["qp_date"] = rowSku["工厂报价时间"]; }
                        if (rowSku.Table.Columns.Contains("数量")) { row["min_quantity"] = rowSku["数量"]; }
                        if (rowSku.Table.Columns.Contains("工厂名称")) { row["supplier_name"] = rowSku["工厂名称"]; }
                        if (rowSku.Table.Columns.Contains("联系人")) { row["linkman_name"] = rowSku["联系人"]; }
                        if (rowSku.Table.Columns.Contains("质量标准")) { row["quality"] = rowSku["质量标准"]; }
                        if (rowSku.Table.Columns.Contains("询价方式")) { row["price_term"] = rowSku["询价方式"]; }
                        if (rowSku.Table.Columns.Contains("备注")) { row["remark"] = rowSku["备注"]; }

                        row.EndEdit();
                        dsQuotation.scm_qp_sku.Rows.Add(row);
                    }
                    EndEdit();
                    if (dsQuotation.HasChanges() || dsQuotation.HasChanges())
                    {
                        int key;

                        key = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                        try
                        {
                            // If Update throws, the rows added in this pass stay pending in the
                            // cached dataset and are included in the next import's GetChanges.
                            bizQtOperator.Update(dsQuotation.GetChanges());

                            // Marks the saved rows as unchanged so a later import does not send
                            // them again.
                            dsQuotation.AcceptChanges();
                            PrivoVik.Client.Common.Client.CExceptionUtil.EndException(key);
                            PrivoVik.Common.CMsgUtil.ShowMessage("导入完成！");
                        }
                        catch (Exception e)
                        {
                            PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(key, e);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Opens the edit form for the focused inquiry, passing its id and number as
        /// "action=edit;qpid=...;qpno=...". A negative row handle means no data row is focused, so
        /// nothing opens. Any exception raised while opening the edit form is caught and ignored.
        /// </summary>
        private void EditData()
        {
            if (grvHeader.FocusedRowHandle < 0)
                return;

            string qpId = this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["qp_id"].ToString();
            try
            {
                string qpId_noedit = this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["qp_no"].ToString();

                string parameter = string.Format("action=edit;qpid={0};qpno={1}", qpId.ToString(), qpId_noedit.ToString());

                base.MainFrom.AddForm(new FrmQueryPriceEdit(), parameter, true);
            }
            catch{}
        }

        /// <summary>
        /// Commits any cell still being edited into its DataRow, so that HasChanges sees the value.
        /// </summary>
        private void EndEdit()
        {
            this.grvHeader.PostEditor();
            if (grvHeader.FocusedRowHandle >= 0)
                this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle).EndEdit();
        }
        #endregion

        #region ILauncherable 成员
        /// <summary>
        /// Entry point when the form is launched with arguments. It loads the measure-unit code
        /// table into the unit lookup used by two grid columns, applies the arguments as filters,
        /// and starts a search with the current flag. The pager index is left as it is, and no wait
        /// dialog is created.
        /// </summary>
        public override void LoadData(string args)
        {
            if (this.backgroundWorker1.IsBusy)
                return;
            base.LoadData(args);
            IBizBase bizCodedict = (IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
            DataSet dsCodedict = bizCodedict.SelectByField("type_id", "measure unit");
            this.repositoryItemLookUpEdit1.DataSource = dsCodedict.Tables["bs_codedict"];
            InitFilter(args);

            _filter = ParamString;
            this.SetControlStatus(false);
            this.backgroundWorker1.RunWorkerAsync();
            // Runs before the worker has returned data; the completion handler fits the columns
            // again after binding.
            this.grvHeader.BestFitColumns();
        }
        #endregion

        #region 事件响应
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            this.flag = false;
            this.SearchData();
        }
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            EditData();
        }

        /// <summary>
        /// Clears all filters before searching, so this path always queries through SearchQpSku2
        /// with only paging pairs.
        /// </summary>
        private void btnSearchAll_Click(object sender, System.EventArgs e)
        {
            this.flag = true;
            this.ClearFilter();
            this.SearchData();
        }

        private void btnImport_Click(object sender, System.EventArgs e)
        {
            this.ImportData();
        }
        /// <summary>
        /// One switch for all four search buttons and the pager: false while a query runs, true
        /// once RunWorkerCompleted finishes.
        /// </summary>
        private void SetControlStatus(bool iscomplete)
        {
            btnSearchHistory.Enabled = btnSearchNew.Enabled = btnSearch.Enabled = btnSearchAll.Enabled = this.pgcSCM.Enabled = iscomplete;
        }
        /// <summary>
        /// Reuses _filter from the last search and the page index held by the pager. The page
        /// number passed in is not read.
        /// </summary>
        private void pgcSCM_PageClick(int pageIndex)
        {
            if (this.backgroundWorker1.IsBusy)
                return;
            SetControlStatus(false);
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
            backgroundWorker1.RunWorkerAsync();
        }

        private void pgcSCM_SearchClick()
        {
            if (this.backgroundWorker1.IsBusy)
                return;
            SetControlStatus(false);
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
            backgroundWorker1.RunWorkerAsync();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdDBClick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }

        /// <summary>
        /// Warns only when both dates are set and the end date is earlier than the start date. Both
        /// values are parsed from the displayed text, and the end date is kept even when the
        /// warning shows.
        /// </summary>
        private void dteQtTo_Changed(object sender, EventArgs e)
        {
            if (this.dteQtFrom.IsNull || this.dteQtTo.IsNull)
                return;
            if (Convert.ToDateTime(this.dteQtTo.Text.ToString()) < Convert.ToDateTime(this.dteQtFrom.Text.ToString()))
            {
                PrivoVik.Common.CMsgUtil.ShowError("工厂报价日期不能小于前面！");
            }
        }

        private void btnSearchNew_Click(object sender, EventArgs e)
        {
            this.flag = false;
            this.SearchData();
        }

        private void btnSearchHistory_Click(object sender, EventArgs e)
        {
            this.flag = true;
            this.SearchData();
        }

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls. It reads only _filter, flag
        /// and the pager's page values.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!flag)
            {
                _SearchData(_filter);
            }
            else
            {
                _SearchData2(_filter);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. It closes the wait dialog, clears the grid, and then
        /// either shows the worker's error or binds the new rows.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!this.backgroundWorker1.IsBusy)
                {
                    if (CCltUtil.waitForm != null)
                        CCltUtil.waitForm.Close();
                    grdSCM.DataSource = null;
                    if (e.Error != null)
                    {
                        PrivoVik.Common.CMsgUtil.ShowError(e.Error.Message);
                        return;
                    }
                    // Table 0 holds the page of rows; the first cell of table 1 holds the total
                    // record count the pager uses to compute page numbers.
                    grdSCM.DataSource = ds.Tables[0];
                    grvHeader.BestFitColumns();
                    if (ds != null && ds.Tables[1].Rows.Count >= 1)
                        pgcSCM.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                    grvHeader.OptionsView.RowAutoHeight = true;
                }
            }
            catch
            { }
            finally
            {
                // Always runs, even after an error or an exception in binding, so the search
                // controls are never left disabled.
                this.SetControlStatus(true);
            }

        }
        #endregion
    }
}
