using PrivoVik.Client.Common.Client; 
using PrivoVik.Client.Controls;
namespace PrivoVik.SCM.Client
{
    partial class FrmQueryPriceEdit
    {

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQueryPriceEdit));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbcQp = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.gpbSender = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cmeCustMarks = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtFacOrPrc = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.luePaymentModecn = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePaymentMode = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.det_Usefulness = new PrivoVik.Client.Controls.CDateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.mmtPackagingRequirements = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtQualityRequirements = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtQuality = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.mmtDelivery = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.lueQuerierOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueQueryType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lueQuerier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.gpbCust = new System.Windows.Forms.GroupBox();
            this.cLableMustInputMark3 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.btnSelectSuNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSupplierId = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierCorporation = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.dteFactoryQuoteDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSupplierAddress = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.txtSupplierZip = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSupplierEmail = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSupplierFax = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSupplierTel = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbpProduct = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdSkuList = new DevExpress.XtraGrid.GridControl();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangeHei = new System.Windows.Forms.ToolStripMenuItem();
            this.mnupratoExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.grvSkuList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit2 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit3 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdital = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colqt_sku_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colskulogo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgSku = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.colpcprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcpricesum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colotherspec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit6 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cRepositoryItemMemoryEdit4 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.cRepositoryItemMemoryEdit5 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.cToolStrip2 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddFromQtList = new System.Windows.Forms.ToolStripButton();
            this.btnAddFromSoList = new System.Windows.Forms.ToolStripButton();
            this.btnAddSkuBySelectList = new System.Windows.Forms.ToolStripButton();
            this.btnImportSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnAddSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnCopySkuList = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnsumsdprice = new System.Windows.Forms.ToolStripButton();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.gpbSku = new System.Windows.Forms.GroupBox();
            this.grdSku = new DevExpress.XtraGrid.GridControl();
            this.cmsMenuP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangeHeiP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnupratoExcelP = new System.Windows.Forms.ToolStripMenuItem();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinEdit = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemMaterials = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuName = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEditall = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSkuModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuModel = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_qt_sku_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddFromQt = new System.Windows.Forms.ToolStripButton();
            this.btnAddFromSo = new System.Windows.Forms.ToolStripButton();
            this.btnAddSku = new System.Windows.Forms.ToolStripButton();
            this.btnCopySku = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSku = new System.Windows.Forms.ToolStripButton();
            this.btnImportSkuProject = new System.Windows.Forms.ToolStripButton();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpstatus = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.gpbNO = new System.Windows.Forms.GroupBox();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.chkIsRestore = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsProject = new DevExpress.XtraEditors.CheckEdit();
            this.txtQpNo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.dteQueryDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.gpbOperator = new System.Windows.Forms.GroupBox();
            this.txtConfirmUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.dteLocked = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.chkLocked = new DevExpress.XtraEditors.CheckEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tlpQuery = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLock = new System.Windows.Forms.ToolStripButton();
            this.btnUnlock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRelateSchedule = new System.Windows.Forms.ToolStripButton();
            this.btnReturnQt = new System.Windows.Forms.ToolStripButton();
            this.btnImportAttachment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcQp)).BeginInit();
            this.tbcQp.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.gpbOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.gpbSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmeCustMarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtFacOrPrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentModecn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.det_Usefulness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPackagingRequirements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQualityRequirements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQuality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuerierOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQueryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuerier.Properties)).BeginInit();
            this.gpbCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSuNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFactoryQuoteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).BeginInit();
            this.tbpProduct.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).BeginInit();
            this.cmsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit5)).BeginInit();
            this.cToolStrip2.SuspendLayout();
            this.gpbSku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
            this.cmsMenuP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.tbpAttachment.SuspendLayout();
            this.tbpstatus.SuspendLayout();
            this.gpbNO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRestore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryDate.Properties)).BeginInit();
            this.gpbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocked.Properties)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbcQp);
            this.panel1.Controls.Add(this.gpbNO);
            this.panel1.Controls.Add(this.gpbOperator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1019, 647);
            this.panel1.TabIndex = 4;
            // 
            // tbcQp
            // 
            this.tbcQp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcQp.Location = new System.Drawing.Point(0, 36);
            this.tbcQp.Name = "tbcQp";
            this.tbcQp.SelectedTabPage = this.tbpBase;
            this.tbcQp.Size = new System.Drawing.Size(1019, 574);
            this.tbcQp.TabIndex = 1;
            this.tbcQp.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpProduct,
            this.tbpAttachment,
            this.tbpstatus});
            this.tbcQp.Text = "xtraTabControl1";
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.gpbOther);
            this.tbpBase.Controls.Add(this.gpbSender);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(1010, 542);
            this.tbpBase.Text = "基本信息";
            // 
            // gpbOther
            // 
            this.gpbOther.Controls.Add(this.txtRemark);
            this.gpbOther.Controls.Add(this.label3);
            this.gpbOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbOther.Location = new System.Drawing.Point(0, 233);
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.Size = new System.Drawing.Size(1010, 309);
            this.gpbOther.TabIndex = 3;
            this.gpbOther.TabStop = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 13);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 1000;
            this.txtRemark.Size = new System.Drawing.Size(759, 101);
            this.txtRemark.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 44;
            this.label3.Text = "备注";
            // 
            // gpbSender
            // 
            this.gpbSender.Controls.Add(this.label58);
            this.gpbSender.Controls.Add(this.cmeCustMarks);
            this.gpbSender.Controls.Add(this.mmtFacOrPrc);
            this.gpbSender.Controls.Add(this.label10);
            this.gpbSender.Controls.Add(this.luePaymentModecn);
            this.gpbSender.Controls.Add(this.luePaymentMode);
            this.gpbSender.Controls.Add(this.label12);
            this.gpbSender.Controls.Add(this.det_Usefulness);
            this.gpbSender.Controls.Add(this.label11);
            this.gpbSender.Controls.Add(this.mmtPackagingRequirements);
            this.gpbSender.Controls.Add(this.mmtQualityRequirements);
            this.gpbSender.Controls.Add(this.mmtQuality);
            this.gpbSender.Controls.Add(this.label17);
            this.gpbSender.Controls.Add(this.mmtDelivery);
            this.gpbSender.Controls.Add(this.label8);
            this.gpbSender.Controls.Add(this.label6);
            this.gpbSender.Controls.Add(this.label5);
            this.gpbSender.Controls.Add(this.lueCurrency);
            this.gpbSender.Controls.Add(this.label9);
            this.gpbSender.Controls.Add(this.lueQuerierOffice);
            this.gpbSender.Controls.Add(this.lueQueryType);
            this.gpbSender.Controls.Add(this.label2);
            this.gpbSender.Controls.Add(this.lueQuerier);
            this.gpbSender.Controls.Add(this.label20);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSender.Location = new System.Drawing.Point(0, 89);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Size = new System.Drawing.Size(1010, 144);
            this.gpbSender.TabIndex = 2;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "询价信息";
            this.gpbSender.Enter += new System.EventHandler(this.gpbSender_Enter);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(581, 19);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 102;
            this.label58.Text = "客户唛头";
            // 
            // cmeCustMarks
            // 
            this.cmeCustMarks.Location = new System.Drawing.Point(666, 14);
            this.cmeCustMarks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmeCustMarks.MultiSelected = false;
            this.cmeCustMarks.Name = "cmeCustMarks";
            this.cmeCustMarks.Properties.AutoHeight = false;
            this.cmeCustMarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmeCustMarks.Properties.MaxLength = 50;
            this.cmeCustMarks.Properties.MemoryType = "Marks";
            this.cmeCustMarks.Size = new System.Drawing.Size(183, 20);
            this.cmeCustMarks.TabIndex = 101;
            // 
            // mmtFacOrPrc
            // 
            this.mmtFacOrPrc.Location = new System.Drawing.Point(666, 66);
            this.mmtFacOrPrc.MultiSelected = false;
            this.mmtFacOrPrc.Name = "mmtFacOrPrc";
            this.mmtFacOrPrc.Properties.AutoHeight = false;
            this.mmtFacOrPrc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtFacOrPrc.Properties.MaxLength = 100;
            this.mmtFacOrPrc.Properties.MemoryType = "FacOrPrc";
            this.mmtFacOrPrc.Size = new System.Drawing.Size(183, 21);
            this.mmtFacOrPrc.TabIndex = 82;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(581, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 83;
            this.label10.Text = "报价情况";
            // 
            // luePaymentModecn
            // 
            this.luePaymentModecn.CodeTableName = "bs_codedict_PayType_cn";
            this.luePaymentModecn.EditValue = "";
            this.luePaymentModecn.KeyValue = "";
            this.luePaymentModecn.LastSelectRows = null;
            this.luePaymentModecn.Location = new System.Drawing.Point(477, 65);
            this.luePaymentModecn.Name = "luePaymentModecn";
            this.luePaymentModecn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.luePaymentModecn.Properties.CodeTableName = "bs_codedict_PayType_cn";
            this.luePaymentModecn.Properties.ReadOnly = true;
            this.luePaymentModecn.ReadOnly = true;
            this.luePaymentModecn.RemoteFilters = null;
            this.luePaymentModecn.Size = new System.Drawing.Size(92, 21);
            this.luePaymentModecn.TabIndex = 81;
            this.luePaymentModecn.TextValue = "";
            // 
            // luePaymentMode
            // 
            this.luePaymentMode.CodeTableName = "bs_codedict_PayType_cn";
            this.luePaymentMode.EditValue = "";
            this.luePaymentMode.KeyValue = "";
            this.luePaymentMode.LastSelectRows = null;
            this.luePaymentMode.Location = new System.Drawing.Point(386, 65);
            this.luePaymentMode.Name = "luePaymentMode";
            this.luePaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePaymentMode.Properties.CodeTableName = "bs_codedict_PayType_cn";
            this.luePaymentMode.Properties.TextField = "";
            this.luePaymentMode.ReadOnly = false;
            this.luePaymentMode.RemoteFilters = null;
            this.luePaymentMode.Size = new System.Drawing.Size(92, 21);
            this.luePaymentMode.TabIndex = 8;
            this.luePaymentMode.TextValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(295, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 80;
            this.label12.Text = "付款方式";
            // 
            // det_Usefulness
            // 
            this.det_Usefulness.CustomFormat = "MM/dd/yy";
            this.det_Usefulness.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.det_Usefulness.EditValue = "____-__-__";
            this.det_Usefulness.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.det_Usefulness.IsNull = true;
            this.det_Usefulness.Location = new System.Drawing.Point(90, 65);
            this.det_Usefulness.Name = "det_Usefulness";
            this.det_Usefulness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.det_Usefulness.ReadOnly = false;
            this.det_Usefulness.Size = new System.Drawing.Size(193, 21);
            this.det_Usefulness.TabIndex = 7;
            this.det_Usefulness.Value = null;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 78;
            this.label11.Text = "失效日期";
            // 
            // mmtPackagingRequirements
            // 
            this.mmtPackagingRequirements.Location = new System.Drawing.Point(90, 118);
            this.mmtPackagingRequirements.MultiSelected = true;
            this.mmtPackagingRequirements.Name = "mmtPackagingRequirements";
            this.mmtPackagingRequirements.Properties.AutoHeight = false;
            this.mmtPackagingRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtPackagingRequirements.Properties.MaxLength = 2000;
            this.mmtPackagingRequirements.Properties.MemoryType = "PackagingRequirements";
            this.mmtPackagingRequirements.Properties.MultiLine = true;
            this.mmtPackagingRequirements.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.LineRecord;
            this.mmtPackagingRequirements.Size = new System.Drawing.Size(759, 21);
            this.mmtPackagingRequirements.TabIndex = 3;
            // 
            // mmtQualityRequirements
            // 
            this.mmtQualityRequirements.Location = new System.Drawing.Point(90, 91);
            this.mmtQualityRequirements.MultiSelected = true;
            this.mmtQualityRequirements.Name = "mmtQualityRequirements";
            this.mmtQualityRequirements.Properties.AutoHeight = false;
            this.mmtQualityRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtQualityRequirements.Properties.MaxLength = 2000;
            this.mmtQualityRequirements.Properties.MemoryType = "QualityRequirements";
            this.mmtQualityRequirements.Properties.MultiLine = true;
            this.mmtQualityRequirements.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.LineRecord;
            this.mmtQualityRequirements.Size = new System.Drawing.Size(759, 21);
            this.mmtQualityRequirements.TabIndex = 3;
            // 
            // mmtQuality
            // 
            this.mmtQuality.Location = new System.Drawing.Point(90, 39);
            this.mmtQuality.MultiSelected = true;
            this.mmtQuality.Name = "mmtQuality";
            this.mmtQuality.Properties.AutoHeight = false;
            this.mmtQuality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtQuality.Properties.MaxLength = 100;
            this.mmtQuality.Properties.MemoryType = "Quality";
            this.mmtQuality.Properties.MultiLine = true;
            this.mmtQuality.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.LineRecord;
            this.mmtQuality.Size = new System.Drawing.Size(193, 21);
            this.mmtQuality.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 123);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 74;
            this.label17.Text = "包装要求";
            // 
            // mmtDelivery
            // 
            this.mmtDelivery.Location = new System.Drawing.Point(90, 13);
            this.mmtDelivery.MultiSelected = false;
            this.mmtDelivery.Name = "mmtDelivery";
            this.mmtDelivery.Properties.AutoHeight = false;
            this.mmtDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtDelivery.Properties.MaxLength = 100;
            this.mmtDelivery.Properties.MemoryType = "Delivery";
            this.mmtDelivery.Size = new System.Drawing.Size(193, 21);
            this.mmtDelivery.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 74;
            this.label8.Text = "质量要求";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 74;
            this.label6.Text = "质量标准";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 72;
            this.label5.Text = "交货地点";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(386, 13);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(183, 21);
            this.lueCurrency.TabIndex = 1;
            this.lueCurrency.TextValue = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(298, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 43;
            this.label9.Text = "币别";
            // 
            // lueQuerierOffice
            // 
            this.lueQuerierOffice.CodeTableName = "bs_office";
            this.lueQuerierOffice.EditValue = "";
            this.lueQuerierOffice.KeyValue = "";
            this.lueQuerierOffice.LastSelectRows = null;
            this.lueQuerierOffice.Location = new System.Drawing.Point(478, 39);
            this.lueQuerierOffice.Name = "lueQuerierOffice";
            this.lueQuerierOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueQuerierOffice.Properties.CodeTableName = "bs_office";
            this.lueQuerierOffice.Properties.ReadOnly = true;
            this.lueQuerierOffice.ReadOnly = true;
            this.lueQuerierOffice.RemoteFilters = null;
            this.lueQuerierOffice.Size = new System.Drawing.Size(91, 21);
            this.lueQuerierOffice.TabIndex = 5;
            this.lueQuerierOffice.TabStop = false;
            this.lueQuerierOffice.TextValue = "";
            // 
            // lueQueryType
            // 
            this.lueQueryType.CodeTableName = "bs_codedict_QueryType";
            this.lueQueryType.EditValue = "";
            this.lueQueryType.KeyValue = "";
            this.lueQueryType.LastSelectRows = null;
            this.lueQueryType.Location = new System.Drawing.Point(666, 39);
            this.lueQueryType.Name = "lueQueryType";
            this.lueQueryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueQueryType.Properties.CodeTableName = "bs_codedict_QueryType";
            this.lueQueryType.ReadOnly = false;
            this.lueQueryType.RemoteFilters = null;
            this.lueQueryType.Size = new System.Drawing.Size(183, 21);
            this.lueQueryType.TabIndex = 6;
            this.lueQueryType.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(581, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "询价方式";
            // 
            // lueQuerier
            // 
            this.lueQuerier.CodeTableName = "bs_user";
            this.lueQuerier.EditValue = "";
            this.lueQuerier.KeyValue = "";
            this.lueQuerier.LastSelectRows = null;
            this.lueQuerier.Location = new System.Drawing.Point(386, 39);
            this.lueQuerier.Name = "lueQuerier";
            this.lueQuerier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueQuerier.Properties.CodeTableName = "bs_user";
            this.lueQuerier.ReadOnly = false;
            this.lueQuerier.RemoteFilters = null;
            this.lueQuerier.Size = new System.Drawing.Size(92, 21);
            this.lueQuerier.TabIndex = 4;
            this.lueQuerier.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(295, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "询价人/部门";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.cLableMustInputMark3);
            this.gpbCust.Controls.Add(this.btnSelectSuNo);
            this.gpbCust.Controls.Add(this.txtSupplierId);
            this.gpbCust.Controls.Add(this.txtSupplierCorporation);
            this.gpbCust.Controls.Add(this.label19);
            this.gpbCust.Controls.Add(this.dteFactoryQuoteDate);
            this.gpbCust.Controls.Add(this.label7);
            this.gpbCust.Controls.Add(this.txtSupplierAddress);
            this.gpbCust.Controls.Add(this.label44);
            this.gpbCust.Controls.Add(this.txtSupplierZip);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.txtSupplierEmail);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.txtSupplierFax);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.txtSupplierTel);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(1010, 89);
            this.gpbCust.TabIndex = 1;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "供应商";
            // 
            // cLableMustInputMark3
            // 
            this.cLableMustInputMark3.Location = new System.Drawing.Point(62, 17);
            this.cLableMustInputMark3.Margin = new System.Windows.Forms.Padding(4);
            this.cLableMustInputMark3.Name = "cLableMustInputMark3";
            this.cLableMustInputMark3.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark3.TabIndex = 63;
            // 
            // btnSelectSuNo
            // 
            this.btnSelectSuNo.Location = new System.Drawing.Point(263, 13);
            this.btnSelectSuNo.Name = "btnSelectSuNo";
            this.btnSelectSuNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectSuNo.Size = new System.Drawing.Size(20, 21);
            this.btnSelectSuNo.TabIndex = 80;
            // 
            // txtSupplierId
            // 
            this.txtSupplierId.Enabled = false;
            this.txtSupplierId.Location = new System.Drawing.Point(90, 13);
            this.txtSupplierId.Name = "txtSupplierId";
            this.txtSupplierId.Properties.RegexExpress = null;
            this.txtSupplierId.RegexExpress = null;
            this.txtSupplierId.Size = new System.Drawing.Size(175, 21);
            this.txtSupplierId.TabIndex = 79;
            // 
            // txtSupplierCorporation
            // 
            this.txtSupplierCorporation.Location = new System.Drawing.Point(386, 13);
            this.txtSupplierCorporation.Name = "txtSupplierCorporation";
            this.txtSupplierCorporation.Properties.MaxLength = 200;
            this.txtSupplierCorporation.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierCorporation.TabIndex = 77;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(298, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 78;
            this.label19.Text = "联系人";
            // 
            // dteFactoryQuoteDate
            // 
            this.dteFactoryQuoteDate.CustomFormat = "MM/dd/yy";
            this.dteFactoryQuoteDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteFactoryQuoteDate.EditValue = "____-__-__";
            this.dteFactoryQuoteDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteFactoryQuoteDate.IsNull = true;
            this.dteFactoryQuoteDate.Location = new System.Drawing.Point(666, 13);
            this.dteFactoryQuoteDate.Name = "dteFactoryQuoteDate";
            this.dteFactoryQuoteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFactoryQuoteDate.ReadOnly = false;
            this.dteFactoryQuoteDate.Size = new System.Drawing.Size(183, 21);
            this.dteFactoryQuoteDate.TabIndex = 1;
            this.dteFactoryQuoteDate.Value = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(581, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 76;
            this.label7.Text = "工厂报价日期";
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.Location = new System.Drawing.Point(90, 60);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Properties.MaxLength = 200;
            this.txtSupplierAddress.Size = new System.Drawing.Size(479, 21);
            this.txtSupplierAddress.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 65);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 74;
            this.label44.Text = "地址";
            // 
            // txtSupplierZip
            // 
            this.txtSupplierZip.Location = new System.Drawing.Point(666, 60);
            this.txtSupplierZip.Name = "txtSupplierZip";
            this.txtSupplierZip.Properties.MaxLength = 10;
            this.txtSupplierZip.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierZip.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(581, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 73;
            this.label13.Text = "邮编";
            // 
            // txtSupplierEmail
            // 
            this.txtSupplierEmail.Location = new System.Drawing.Point(666, 36);
            this.txtSupplierEmail.Name = "txtSupplierEmail";
            this.txtSupplierEmail.Properties.MaxLength = 50;
            this.txtSupplierEmail.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierEmail.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(581, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 72;
            this.label18.Text = "电子邮箱";
            // 
            // txtSupplierFax
            // 
            this.txtSupplierFax.Location = new System.Drawing.Point(386, 36);
            this.txtSupplierFax.Name = "txtSupplierFax";
            this.txtSupplierFax.Properties.MaxLength = 50;
            this.txtSupplierFax.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierFax.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(298, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 71;
            this.label16.Text = "传真";
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Location = new System.Drawing.Point(90, 36);
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Properties.MaxLength = 50;
            this.txtSupplierTel.Size = new System.Drawing.Size(193, 21);
            this.txtSupplierTel.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 70;
            this.label15.Text = "电话";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 69;
            this.label14.Text = "供应商";
            // 
            // tbpProduct
            // 
            this.tbpProduct.Controls.Add(this.groupBox1);
            this.tbpProduct.Controls.Add(this.collapsibleSplitter1);
            this.tbpProduct.Controls.Add(this.gpbSku);
            this.tbpProduct.Name = "tbpProduct";
            this.tbpProduct.Size = new System.Drawing.Size(1010, 542);
            this.tbpProduct.Text = "产品";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdSkuList);
            this.groupBox1.Controls.Add(this.cToolStrip2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1010, 290);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "项目清单";
            // 
            // grdSkuList
            // 
            this.grdSkuList.ContextMenuStrip = this.cmsMenu;
            this.grdSkuList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdSkuList.EmbeddedNavigator
            // 
            this.grdSkuList.EmbeddedNavigator.Name = "";
            this.grdSkuList.FormsUseDefaultLookAndFeel = false;
            this.grdSkuList.Location = new System.Drawing.Point(3, 42);
            this.grdSkuList.MainView = this.grvSkuList;
            this.grdSkuList.Name = "grdSkuList";
            this.grdSkuList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2,
            this.repositoryItemButtonEdit2,
            this.repositoryItemSpinEdit2,
            this.repositoryItemMemoExEdit2,
            this.cRepositoryItemMemoryEdit1,
            this.cRepositoryItemMemoryEdit2,
            this.cRepositoryItemMemoryEdit3,
            this.repositoryItemMemoEdit2,
            this.cRepositoryItemLookUpEdital,
            this.cRepositoryItemLookUpEdit1,
            this.imgSku,
            this.repositoryItemLookUpEdit3,
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemMemoryEdit4,
            this.cRepositoryItemMemoryEdit5,
            this.cRepositoryItemMemoryEdit6,
            this.repositoryItemCheckEdit1,
            this.cSpinEdit2});
            this.grdSkuList.Size = new System.Drawing.Size(1004, 245);
            this.grdSkuList.TabIndex = 1;
            this.grdSkuList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkuList});
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeHei,
            this.mnupratoExcel});
            this.cmsMenu.Name = "cmsFolder";
            this.cmsMenu.Size = new System.Drawing.Size(155, 48);
            // 
            // mnuChangeHei
            // 
            this.mnuChangeHei.Name = "mnuChangeHei";
            this.mnuChangeHei.Size = new System.Drawing.Size(154, 22);
            this.mnuChangeHei.Text = "批量变更当前列";
            this.mnuChangeHei.ToolTipText = "您可以按住Shift选择多行或按住Ctrl选择您需要的行,\r\n然后在您所需要批量变更的列点击批量变更当前列.(注\r\n" +
                "意:批量变更以您选择的第一行为基准改变其他行的数据)";
            // 
            // mnupratoExcel
            // 
            this.mnupratoExcel.Name = "mnupratoExcel";
            this.mnupratoExcel.Size = new System.Drawing.Size(154, 22);
            this.mnupratoExcel.Text = "从EXECL粘贴";
            // 
            // grvSkuList
            // 
            this.grvSkuList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn33,
            this.gridColumn1,
            this.colItem,
            this.gridColumn2,
            this.gridColumn29,
            this.gridColumn28,
            this.gridColumn27,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn19,
            this.gridColumn13,
            this.gridColumn15,
            this.gridColumn9,
            this.colqt_sku_id,
            this.gridColumn42,
            this.gridColumn16,
            this.gridColumn18,
            this.gridColumn38,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn39,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn40,
            this.gridColumn31,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.colskulogo,
            this.colpcprice,
            this.colpcpricesum,
            this.colotherspec,
            this.gridColumn41,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51});
            this.grvSkuList.GridControl = this.grdSkuList;
            this.grvSkuList.Name = "grvSkuList";
            this.grvSkuList.OptionsLayout.LayoutVersion = "15";
            this.grvSkuList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSkuList.OptionsSelection.MultiSelect = true;
            this.grvSkuList.OptionsView.ColumnAutoWidth = false;
            this.grvSkuList.OptionsView.RowAutoHeight = true;
            this.grvSkuList.OptionsView.ShowFooter = true;
            this.grvSkuList.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "序号";
            this.gridColumn33.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn33.FieldName = "sku_index";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 3;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "#,###,###,##0.###";
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "石种";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.gridColumn1.FieldName = "materials";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 90;
            // 
            // cRepositoryItemMemoryEdit1
            // 
            this.cRepositoryItemMemoryEdit1.AutoHeight = false;
            this.cRepositoryItemMemoryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit1.MemoryType = "Materials";
            this.cRepositoryItemMemoryEdit1.Name = "cRepositoryItemMemoryEdit1";
            // 
            // colItem
            // 
            this.colItem.Caption = "编号";
            this.colItem.FieldName = "item";
            this.colItem.Name = "colItem";
            this.colItem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colItem.OptionsFilter.AllowFilter = false;
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "中文品名";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemMemoryEdit2;
            this.gridColumn2.FieldName = "sku_name_en";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 90;
            // 
            // cRepositoryItemMemoryEdit2
            // 
            this.cRepositoryItemMemoryEdit2.AutoHeight = false;
            this.cRepositoryItemMemoryEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit2.MemoryType = "SkuName";
            this.cRepositoryItemMemoryEdit2.MultiLine = true;
            this.cRepositoryItemMemoryEdit2.Name = "cRepositoryItemMemoryEdit2";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "长度(MM)";
            this.gridColumn29.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn29.FieldName = "Lengths";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.OptionsFilter.AllowFilter = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 4;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "###,###,##0.####";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "宽度(MM)";
            this.gridColumn28.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn28.FieldName = "Widths";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.OptionsFilter.AllowFilter = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "厚度(MM)";
            this.gridColumn27.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn27.FieldName = "Heights";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.OptionsFilter.AllowFilter = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 6;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "尺寸单位";
            this.gridColumn3.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn3.FieldName = "size_uom";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "加工方式(中文)";
            this.gridColumn4.ColumnEdit = this.cRepositoryItemMemoryEdit3;
            this.gridColumn4.FieldName = "sku_model";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            this.gridColumn4.Width = 110;
            // 
            // cRepositoryItemMemoryEdit3
            // 
            this.cRepositoryItemMemoryEdit3.AutoHeight = false;
            this.cRepositoryItemMemoryEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit3.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit3.MultiLine = true;
            this.cRepositoryItemMemoryEdit3.Name = "cRepositoryItemMemoryEdit3";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "数量";
            this.gridColumn6.ColumnEdit = this.cSpinEdit2;
            this.gridColumn6.DisplayFormat.FormatString = "#.###";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "min_quantity";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 9;
            this.gridColumn6.Width = 90;
            // 
            // cSpinEdit2
            // 
            this.cSpinEdit2.AutoHeight = false;
            this.cSpinEdit2.Digits = 2;
            this.cSpinEdit2.DisplayFormat.FormatString = "#,##0.##";
            this.cSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinEdit2.EditFormat.FormatString = "#,##0.##";
            this.cSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinEdit2.Mask.EditMask = "#,###,###,##0.##";
            this.cSpinEdit2.Name = "cSpinEdit2";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "计量单位";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemLookUpEdital;
            this.gridColumn5.FieldName = "main_uom";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 108;
            // 
            // cRepositoryItemLookUpEdital
            // 
            this.cRepositoryItemLookUpEdital.AutoHeight = false;
            this.cRepositoryItemLookUpEdital.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdital.CodeTableName = "bs_codedict_factunit";
            this.cRepositoryItemLookUpEdital.Name = "cRepositoryItemLookUpEdital";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "工厂单价(￥)";
            this.gridColumn7.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn7.DisplayFormat.FormatString = "0.####";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "price";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 11;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "工厂单位";
            this.gridColumn8.ColumnEdit = this.cRepositoryItemLookUpEdital;
            this.gridColumn8.FieldName = "fac_uom";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 12;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "总金额(￥)";
            this.gridColumn19.ColumnEdit = this.cSpinEdit2;
            this.gridColumn19.FieldName = "amount";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 13;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "单据来源";
            this.gridColumn13.FieldName = "document_type";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 14;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "单据号";
            this.gridColumn15.FieldName = "document_id";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn15.OptionsFilter.AllowFilter = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 15;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "备注";
            this.gridColumn9.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn9.FieldName = "remark";
            this.gridColumn9.MinWidth = 100;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 16;
            this.gridColumn9.Width = 100;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // colqt_sku_id
            // 
            this.colqt_sku_id.Caption = "产品报价ID";
            this.colqt_sku_id.FieldName = "qt_sku_id";
            this.colqt_sku_id.Name = "colqt_sku_id";
            this.colqt_sku_id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colqt_sku_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colqt_sku_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colqt_sku_id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "板面价合计(￥)";
            this.gridColumn42.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn42.FieldName = "bmprice";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsFilter.AllowFilter = false;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 17;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "磨边米数";
            this.gridColumn16.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn16.FieldName = "Attritionmi";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 18;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "磨边单价(￥/m)";
            this.gridColumn18.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn18.FieldName = "Attrition";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 19;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "磨边合计(￥)";
            this.gridColumn38.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn38.FieldName = "Attritionsum";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 20;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "滴水槽米数";
            this.gridColumn20.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn20.FieldName = "Dripmi";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 21;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "滴水槽单价(￥/m)";
            this.gridColumn21.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn21.FieldName = "Drip";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 22;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "滴水槽合计(￥)";
            this.gridColumn39.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn39.FieldName = "Dripsum";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsFilter.AllowFilter = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 23;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "防滑槽米数";
            this.gridColumn22.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn22.FieldName = "Slipmi";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 24;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "防滑槽单价(￥/m)";
            this.gridColumn23.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn23.FieldName = "Slip";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 25;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "防滑槽合计(￥)";
            this.gridColumn40.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn40.FieldName = "Slipsum";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsFilter.AllowFilter = false;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 26;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "国内运输费(￥)";
            this.gridColumn31.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn31.FieldName = "transportation_price";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsFilter.AllowFilter = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 27;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "片数";
            this.gridColumn34.ColumnEdit = this.cSpinEdit2;
            this.gridColumn34.FieldName = "pc_quantity";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsFilter.AllowFilter = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 28;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "米数";
            this.gridColumn35.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn35.CustomizationCaption = "#,##0.##";
            this.gridColumn35.FieldName = "length_total";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn35.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn35.OptionsFilter.AllowFilter = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 29;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "平方数";
            this.gridColumn36.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn36.FieldName = "area";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsFilter.AllowFilter = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 30;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "立方数";
            this.gridColumn37.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn37.FieldName = "volume";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsFilter.AllowFilter = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 31;
            // 
            // colskulogo
            // 
            this.colskulogo.Caption = "产品图片";
            this.colskulogo.ColumnEdit = this.imgSku;
            this.colskulogo.FieldName = "sku_logo";
            this.colskulogo.Name = "colskulogo";
            this.colskulogo.Visible = true;
            this.colskulogo.VisibleIndex = 32;
            // 
            // imgSku
            // 
            this.imgSku.AutoHeight = false;
            this.imgSku.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgSku.Name = "imgSku";
            this.imgSku.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // colpcprice
            // 
            this.colpcprice.Caption = "每片加工单价";
            this.colpcprice.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colpcprice.FieldName = "pc_price";
            this.colpcprice.Name = "colpcprice";
            this.colpcprice.Visible = true;
            this.colpcprice.VisibleIndex = 33;
            // 
            // colpcpricesum
            // 
            this.colpcpricesum.Caption = "片加工合计";
            this.colpcpricesum.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colpcpricesum.FieldName = "pc_price_sum";
            this.colpcpricesum.Name = "colpcpricesum";
            this.colpcpricesum.Visible = true;
            this.colpcpricesum.VisibleIndex = 34;
            // 
            // colotherspec
            // 
            this.colotherspec.Caption = "异型规格";
            this.colotherspec.FieldName = "other_spec";
            this.colotherspec.Name = "colotherspec";
            this.colotherspec.Visible = true;
            this.colotherspec.VisibleIndex = 35;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "图纸号";
            this.gridColumn41.FieldName = "picture_num";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 36;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "长度";
            this.gridColumn43.FieldName = "length";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 37;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "宽度";
            this.gridColumn44.FieldName = "width";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 38;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "厚度";
            this.gridColumn45.FieldName = "height";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 39;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "重量";
            this.gridColumn46.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn46.FieldName = "netweight";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 40;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "密度";
            this.gridColumn47.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn47.FieldName = "densitys";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 41;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "重量单位";
            this.gridColumn48.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn48.FieldName = "weight_uom";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 42;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_unit_weight";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "报价备注";
            this.gridColumn49.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn49.FieldName = "qt_sku_remark";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 43;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "加工方式(工厂)";
            this.gridColumn50.ColumnEdit = this.cRepositoryItemMemoryEdit6;
            this.gridColumn50.FieldName = "qt_sku_model_cn";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 44;
            // 
            // cRepositoryItemMemoryEdit6
            // 
            this.cRepositoryItemMemoryEdit6.AutoHeight = false;
            this.cRepositoryItemMemoryEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit6.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit6.MultiLine = true;
            this.cRepositoryItemMemoryEdit6.Name = "cRepositoryItemMemoryEdit6";
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "加工方式(工厂)修改过";
            this.gridColumn51.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn51.FieldName = "qt_is_update";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 45;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit2.DisplayMember = "display_value_en";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "code_cd";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ReadOnly = true;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // cRepositoryItemMemoryEdit4
            // 
            this.cRepositoryItemMemoryEdit4.AutoHeight = false;
            this.cRepositoryItemMemoryEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit4.MemoryType = null;
            this.cRepositoryItemMemoryEdit4.Name = "cRepositoryItemMemoryEdit4";
            // 
            // cRepositoryItemMemoryEdit5
            // 
            this.cRepositoryItemMemoryEdit5.AutoHeight = false;
            this.cRepositoryItemMemoryEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit5.MemoryType = null;
            this.cRepositoryItemMemoryEdit5.Name = "cRepositoryItemMemoryEdit5";
            // 
            // cToolStrip2
            // 
            this.cToolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip2.IsStyleControl = true;
            this.cToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddFromQtList,
            this.btnAddFromSoList,
            this.btnAddSkuBySelectList,
            this.btnImportSkuList,
            this.btnAddSkuList,
            this.btnCopySkuList,
            this.btnDeleteSkuList,
            this.btnsumsdprice});
            this.cToolStrip2.Location = new System.Drawing.Point(3, 17);
            this.cToolStrip2.Name = "cToolStrip2";
            this.cToolStrip2.Size = new System.Drawing.Size(1004, 25);
            this.cToolStrip2.TabIndex = 0;
            this.cToolStrip2.Text = "cToolStrip2";
            // 
            // btnAddFromQtList
            // 
            this.btnAddFromQtList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddFromQtList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFromQtList.Image")));
            this.btnAddFromQtList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFromQtList.Name = "btnAddFromQtList";
            this.btnAddFromQtList.Size = new System.Drawing.Size(105, 22);
            this.btnAddFromQtList.Text = "从报价单增加明细";
            // 
            // btnAddFromSoList
            // 
            this.btnAddFromSoList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddFromSoList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFromSoList.Image")));
            this.btnAddFromSoList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFromSoList.Name = "btnAddFromSoList";
            this.btnAddFromSoList.Size = new System.Drawing.Size(105, 22);
            this.btnAddFromSoList.Text = "从销售单增加明细";
            // 
            // btnAddSkuBySelectList
            // 
            this.btnAddSkuBySelectList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSkuBySelectList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkuBySelectList.Image")));
            this.btnAddSkuBySelectList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSkuBySelectList.Name = "btnAddSkuBySelectList";
            this.btnAddSkuBySelectList.Size = new System.Drawing.Size(81, 22);
            this.btnAddSkuBySelectList.Text = "从产品库新增";
            // 
            // btnImportSkuList
            // 
            this.btnImportSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImportSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSkuList.Image")));
            this.btnImportSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportSkuList.Name = "btnImportSkuList";
            this.btnImportSkuList.Size = new System.Drawing.Size(57, 22);
            this.btnImportSkuList.Text = "导入产品";
            // 
            // btnAddSkuList
            // 
            this.btnAddSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkuList.Image")));
            this.btnAddSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSkuList.Name = "btnAddSkuList";
            this.btnAddSkuList.Size = new System.Drawing.Size(57, 22);
            this.btnAddSkuList.Text = "新增产品";
            // 
            // btnCopySkuList
            // 
            this.btnCopySkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopySkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySkuList.Image")));
            this.btnCopySkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySkuList.Name = "btnCopySkuList";
            this.btnCopySkuList.Size = new System.Drawing.Size(57, 22);
            this.btnCopySkuList.Text = "复制产品";
            // 
            // btnDeleteSkuList
            // 
            this.btnDeleteSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSkuList.Image")));
            this.btnDeleteSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSkuList.Name = "btnDeleteSkuList";
            this.btnDeleteSkuList.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteSkuList.Text = "删除产品";
            // 
            // btnsumsdprice
            // 
            this.btnsumsdprice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnsumsdprice.Image = ((System.Drawing.Image)(resources.GetObject("btnsumsdprice.Image")));
            this.btnsumsdprice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsumsdprice.Name = "btnsumsdprice";
            this.btnsumsdprice.Size = new System.Drawing.Size(69, 22);
            this.btnsumsdprice.Tag = "btnsumsdprice";
            this.btnsumsdprice.Text = "计算总金额";
            this.btnsumsdprice.Visible = false;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.gpbSku;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 244);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(1010, 8);
            this.collapsibleSplitter1.TabIndex = 9;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.VS2003;
            // 
            // gpbSku
            // 
            this.gpbSku.Controls.Add(this.grdSku);
            this.gpbSku.Controls.Add(this.cToolStrip1);
            this.gpbSku.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSku.Location = new System.Drawing.Point(0, 0);
            this.gpbSku.Name = "gpbSku";
            this.gpbSku.Size = new System.Drawing.Size(1010, 244);
            this.gpbSku.TabIndex = 7;
            this.gpbSku.TabStop = false;
            this.gpbSku.Text = "工程项目";
            // 
            // grdSku
            // 
            this.grdSku.ContextMenuStrip = this.cmsMenuP;
            this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdSku.EmbeddedNavigator
            // 
            this.grdSku.EmbeddedNavigator.Name = "";
            this.grdSku.FormsUseDefaultLookAndFeel = false;
            this.grdSku.Location = new System.Drawing.Point(3, 42);
            this.grdSku.MainView = this.grvSku;
            this.grdSku.Name = "grdSku";
            this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemMemoExEdit1,
            this.repMemMaterials,
            this.repMemSkuName,
            this.repMemSkuModel,
            this.repositoryItemMemoEdit1,
            this.cRepositoryItemLookUpEditall,
            this.cSpinEdit});
            this.grdSku.Size = new System.Drawing.Size(1004, 199);
            this.grdSku.TabIndex = 1;
            this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSku});
            // 
            // cmsMenuP
            // 
            this.cmsMenuP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeHeiP,
            this.mnupratoExcelP});
            this.cmsMenuP.Name = "cmsFolder";
            this.cmsMenuP.Size = new System.Drawing.Size(155, 48);
            // 
            // mnuChangeHeiP
            // 
            this.mnuChangeHeiP.Name = "mnuChangeHeiP";
            this.mnuChangeHeiP.Size = new System.Drawing.Size(154, 22);
            this.mnuChangeHeiP.Text = "批量变更当前列";
            this.mnuChangeHeiP.ToolTipText = "您可以按住Shift选择多行或按住Ctrl选择您需要的行,\r\n然后在您所需要批量变更的列点击批量变更当前列.(注\r\n" +
                "意:批量变更以您选择的第一行为基准改变其他行的数据)";
            this.mnuChangeHeiP.Click += new System.EventHandler(this.mnuChangeHeiP_Click);
            // 
            // mnupratoExcelP
            // 
            this.mnupratoExcelP.Name = "mnupratoExcelP";
            this.mnupratoExcelP.Size = new System.Drawing.Size(154, 22);
            this.mnupratoExcelP.Text = "从EXECL粘贴";
            this.mnupratoExcelP.Click += new System.EventHandler(this.mnupratoExcelP_Click);
            // 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn32,
            this.gridColumn11,
            this.colMaterials,
            this.colSkuName,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn30,
            this.colSkuModule,
            this.colMainUom,
            this.colMinQuantity,
            this.colPrice,
            this.gridColumn17,
            this.gridColumn12,
            this.gridColumn14,
            this.colRemark,
            this.gridColumn10,
            this.col_qt_sku_id});
            this.grvSku.GridControl = this.grdSku;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsLayout.LayoutVersion = "14";
            this.grvSku.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSku.OptionsSelection.MultiSelect = true;
            this.grvSku.OptionsView.ColumnAutoWidth = false;
            this.grvSku.OptionsView.RowAutoHeight = true;
            this.grvSku.OptionsView.ShowFooter = true;
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "序号";
            this.gridColumn32.ColumnEdit = this.cSpinEdit;
            this.gridColumn32.FieldName = "sku_index";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 0;
            // 
            // cSpinEdit
            // 
            this.cSpinEdit.AutoHeight = false;
            this.cSpinEdit.Digits = 3;
            this.cSpinEdit.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinEdit.EditFormat.FormatString = "#,##0.###";
            this.cSpinEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinEdit.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinEdit.Name = "cSpinEdit";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "工程唛头";
            this.gridColumn11.FieldName = "project_title";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "石种";
            this.colMaterials.ColumnEdit = this.repMemMaterials;
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMaterials.OptionsFilter.AllowFilter = false;
            this.colMaterials.Width = 90;
            // 
            // repMemMaterials
            // 
            this.repMemMaterials.AutoHeight = false;
            this.repMemMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemMaterials.MemoryType = "Materials";
            this.repMemMaterials.Name = "repMemMaterials";
            // 
            // colSkuName
            // 
            this.colSkuName.Caption = "中文品名";
            this.colSkuName.ColumnEdit = this.repMemSkuName;
            this.colSkuName.FieldName = "sku_name_en";
            this.colSkuName.Name = "colSkuName";
            this.colSkuName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuName.OptionsFilter.AllowFilter = false;
            this.colSkuName.Visible = true;
            this.colSkuName.VisibleIndex = 2;
            this.colSkuName.Width = 90;
            // 
            // repMemSkuName
            // 
            this.repMemSkuName.AutoHeight = false;
            this.repMemSkuName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuName.MemoryType = "SkuName";
            this.repMemSkuName.MultiLine = true;
            this.repMemSkuName.Name = "repMemSkuName";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "长度(MM)";
            this.gridColumn24.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "length";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "宽度(MM)";
            this.gridColumn25.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn25.FieldName = "width";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "厚度(MM)";
            this.gridColumn26.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "height";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "规格单位";
            this.gridColumn30.ColumnEdit = this.cRepositoryItemLookUpEditall;
            this.gridColumn30.FieldName = "length_uom";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // cRepositoryItemLookUpEditall
            // 
            this.cRepositoryItemLookUpEditall.AutoHeight = false;
            this.cRepositoryItemLookUpEditall.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEditall.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEditall.Name = "cRepositoryItemLookUpEditall";
            // 
            // colSkuModule
            // 
            this.colSkuModule.Caption = "加工方式(中文)";
            this.colSkuModule.ColumnEdit = this.repMemSkuModel;
            this.colSkuModule.FieldName = "sku_model";
            this.colSkuModule.Name = "colSkuModule";
            this.colSkuModule.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuModule.OptionsFilter.AllowFilter = false;
            this.colSkuModule.Width = 110;
            // 
            // repMemSkuModel
            // 
            this.repMemSkuModel.AutoHeight = false;
            this.repMemSkuModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuModel.MemoryType = "SkuModel";
            this.repMemSkuModel.MultiLine = true;
            this.repMemSkuModel.Name = "repMemSkuModel";
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.ColumnEdit = this.cRepositoryItemLookUpEditall;
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMainUom.OptionsFilter.AllowFilter = false;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 3;
            this.colMainUom.Width = 108;
            // 
            // colMinQuantity
            // 
            this.colMinQuantity.Caption = "数量";
            this.colMinQuantity.ColumnEdit = this.cSpinEdit;
            this.colMinQuantity.DisplayFormat.FormatString = "#.###";
            this.colMinQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinQuantity.FieldName = "min_quantity";
            this.colMinQuantity.Name = "colMinQuantity";
            this.colMinQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMinQuantity.OptionsFilter.AllowFilter = false;
            this.colMinQuantity.Visible = true;
            this.colMinQuantity.VisibleIndex = 4;
            this.colMinQuantity.Width = 90;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.ColumnEdit = this.cSpinEdit;
            this.colPrice.DisplayFormat.FormatString = "0.###";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "报价金额";
            this.gridColumn17.ColumnEdit = this.cSpinEdit;
            this.gridColumn17.FieldName = "amount";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 6;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "单据来源";
            this.gridColumn12.FieldName = "document_type";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "单据号";
            this.gridColumn14.FieldName = "document_id";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 8;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remark";
            this.colRemark.MinWidth = 100;
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            this.colRemark.Width = 100;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "project_id";
            this.gridColumn10.FieldName = "project_id";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // col_qt_sku_id
            // 
            this.col_qt_sku_id.Caption = "产品报价ID";
            this.col_qt_sku_id.FieldName = "qt_sku_id";
            this.col_qt_sku_id.Name = "col_qt_sku_id";
            this.col_qt_sku_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddFromQt,
            this.btnAddFromSo,
            this.btnAddSku,
            this.btnCopySku,
            this.btnDeleteSku,
            this.btnImportSkuProject});
            this.cToolStrip1.Location = new System.Drawing.Point(3, 17);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(1004, 25);
            this.cToolStrip1.TabIndex = 0;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnAddFromQt
            // 
            this.btnAddFromQt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddFromQt.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFromQt.Image")));
            this.btnAddFromQt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFromQt.Name = "btnAddFromQt";
            this.btnAddFromQt.Size = new System.Drawing.Size(105, 22);
            this.btnAddFromQt.Text = "从报价单增加工程";
            // 
            // btnAddFromSo
            // 
            this.btnAddFromSo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddFromSo.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFromSo.Image")));
            this.btnAddFromSo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFromSo.Name = "btnAddFromSo";
            this.btnAddFromSo.Size = new System.Drawing.Size(105, 22);
            this.btnAddFromSo.Text = "从销售单增加工程";
            // 
            // btnAddSku
            // 
            this.btnAddSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSku.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSku.Image")));
            this.btnAddSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSku.Name = "btnAddSku";
            this.btnAddSku.Size = new System.Drawing.Size(33, 22);
            this.btnAddSku.Text = "新增";
            // 
            // btnCopySku
            // 
            this.btnCopySku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopySku.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySku.Image")));
            this.btnCopySku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySku.Name = "btnCopySku";
            this.btnCopySku.Size = new System.Drawing.Size(33, 22);
            this.btnCopySku.Text = "复制";
            this.btnCopySku.ToolTipText = "复制";
            // 
            // btnDeleteSku
            // 
            this.btnDeleteSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSku.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSku.Image")));
            this.btnDeleteSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSku.Name = "btnDeleteSku";
            this.btnDeleteSku.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteSku.Text = "删除";
            this.btnDeleteSku.ToolTipText = "删除";
            // 
            // btnImportSkuProject
            // 
            this.btnImportSkuProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImportSkuProject.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSkuProject.Image")));
            this.btnImportSkuProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportSkuProject.Name = "btnImportSkuProject";
            this.btnImportSkuProject.Size = new System.Drawing.Size(57, 22);
            this.btnImportSkuProject.Text = "导入工程";
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(1010, 542);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "scm.Qp";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(1010, 542);
            this.ctlAttachment1.TabIndex = 0;
            // 
            // tbpstatus
            // 
            this.tbpstatus.Controls.Add(this.ctlStatusList1);
            this.tbpstatus.Name = "tbpstatus";
            this.tbpstatus.Size = new System.Drawing.Size(1010, 542);
            this.tbpstatus.Text = "状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(1010, 542);
            this.ctlStatusList1.StatusTypeId = "po.Purchase";
            this.ctlStatusList1.TabIndex = 1;
            // 
            // gpbNO
            // 
            this.gpbNO.Controls.Add(this.cLableMustInputMark1);
            this.gpbNO.Controls.Add(this.chkIsRestore);
            this.gpbNO.Controls.Add(this.chkIsProject);
            this.gpbNO.Controls.Add(this.txtQpNo);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Controls.Add(this.dteQueryDate);
            this.gpbNO.Controls.Add(this.label4);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 0);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Size = new System.Drawing.Size(1019, 36);
            this.gpbNO.TabIndex = 0;
            this.gpbNO.TabStop = false;
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(65, 15);
            this.cLableMustInputMark1.Margin = new System.Windows.Forms.Padding(4);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 81;
            // 
            // chkIsRestore
            // 
            this.chkIsRestore.EditValue = "F";
            this.chkIsRestore.Enabled = false;
            this.chkIsRestore.Location = new System.Drawing.Point(584, 11);
            this.chkIsRestore.Name = "chkIsRestore";
            this.chkIsRestore.Properties.Caption = "是否已回复";
            this.chkIsRestore.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsRestore.Properties.ValueChecked = "T";
            this.chkIsRestore.Properties.ValueUnchecked = "F";
            this.chkIsRestore.Size = new System.Drawing.Size(103, 19);
            this.chkIsRestore.TabIndex = 48;
            // 
            // chkIsProject
            // 
            this.chkIsProject.EditValue = "F";
            this.chkIsProject.Enabled = false;
            this.chkIsProject.Location = new System.Drawing.Point(693, 11);
            this.chkIsProject.Name = "chkIsProject";
            this.chkIsProject.Properties.Caption = "是否工程询价";
            this.chkIsProject.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsProject.Properties.ValueChecked = "T";
            this.chkIsProject.Properties.ValueUnchecked = "F";
            this.chkIsProject.Size = new System.Drawing.Size(103, 19);
            this.chkIsProject.TabIndex = 47;
            // 
            // txtQpNo
            // 
            this.txtQpNo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtQpNo.Location = new System.Drawing.Point(90, 11);
            this.txtQpNo.Name = "txtQpNo";
            this.txtQpNo.Properties.MaxLength = 50;
            this.txtQpNo.Size = new System.Drawing.Size(196, 21);
            this.txtQpNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "询价单号";
            // 
            // dteQueryDate
            // 
            this.dteQueryDate.CustomFormat = "MM/dd/yy";
            this.dteQueryDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQueryDate.EditValue = "____-__-__";
            this.dteQueryDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteQueryDate.IsNull = true;
            this.dteQueryDate.Location = new System.Drawing.Point(388, 11);
            this.dteQueryDate.Name = "dteQueryDate";
            this.dteQueryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQueryDate.ReadOnly = false;
            this.dteQueryDate.Size = new System.Drawing.Size(183, 21);
            this.dteQueryDate.TabIndex = 0;
            this.dteQueryDate.Value = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(298, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "询价日期";
            // 
            // gpbOperator
            // 
            this.gpbOperator.Controls.Add(this.txtConfirmUser);
            this.gpbOperator.Controls.Add(this.txtModifyUser);
            this.gpbOperator.Controls.Add(this.txtInputUser);
            this.gpbOperator.Controls.Add(this.dteModify);
            this.gpbOperator.Controls.Add(this.label29);
            this.gpbOperator.Controls.Add(this.dteLocked);
            this.gpbOperator.Controls.Add(this.dteInput);
            this.gpbOperator.Controls.Add(this.chkLocked);
            this.gpbOperator.Controls.Add(this.label32);
            this.gpbOperator.Controls.Add(this.label30);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 610);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(1019, 37);
            this.gpbOperator.TabIndex = 4;
            this.gpbOperator.TabStop = false;
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(684, 10);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmUser.Properties.ReadOnly = true;
            this.txtConfirmUser.Properties.RegexExpress = null;
            this.txtConfirmUser.RegexExpress = null;
            this.txtConfirmUser.Size = new System.Drawing.Size(76, 21);
            this.txtConfirmUser.TabIndex = 5;
            // 
            // txtModifyUser
            // 
            this.txtModifyUser.Location = new System.Drawing.Point(379, 10);
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(76, 21);
            this.txtModifyUser.TabIndex = 2;
            // 
            // txtInputUser
            // 
            this.txtInputUser.Location = new System.Drawing.Point(93, 9);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(76, 21);
            this.txtInputUser.TabIndex = 0;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(455, 10);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(89, 21);
            this.dteModify.TabIndex = 3;
            this.dteModify.Value = null;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(272, 15);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 67;
            this.label29.Text = "最后修改人/时间";
            // 
            // dteLocked
            // 
            this.dteLocked.CustomFormat = "MM/dd/yy";
            this.dteLocked.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteLocked.EditValue = "____-__-__";
            this.dteLocked.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteLocked.IsNull = true;
            this.dteLocked.Location = new System.Drawing.Point(760, 10);
            this.dteLocked.Name = "dteLocked";
            this.dteLocked.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteLocked.Properties.ReadOnly = true;
            this.dteLocked.ReadOnly = true;
            this.dteLocked.Size = new System.Drawing.Size(89, 21);
            this.dteLocked.TabIndex = 6;
            this.dteLocked.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(169, 9);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 1;
            this.dteInput.Value = null;
            // 
            // chkLocked
            // 
            this.chkLocked.Enabled = false;
            this.chkLocked.Location = new System.Drawing.Point(551, 11);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Properties.Caption = "审核";
            this.chkLocked.Properties.ValueChecked = "T";
            this.chkLocked.Properties.ValueUnchecked = "F";
            this.chkLocked.Size = new System.Drawing.Size(50, 19);
            this.chkLocked.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(599, 15);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 62;
            this.label32.Text = "审核人/时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 60;
            this.label30.Text = "录入人/时间";
            // 
            // tlpQuery
            // 
            this.tlpQuery.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpQuery.IsStyleControl = true;
            this.tlpQuery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnCopy,
            this.btnDelete,
            this.btnSave,
            this.btnCancle,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnLock,
            this.btnUnlock,
            this.toolStripSeparator2,
            this.btnPrint,
            this.toolStripSeparator3,
            this.btnRelateSchedule,
            this.btnReturnQt,
            this.btnImportAttachment,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlpQuery.Location = new System.Drawing.Point(0, 0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.Size = new System.Drawing.Size(1019, 43);
            this.tlpQuery.TabIndex = 0;
            this.tlpQuery.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.SCM.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::PrivoVik.SCM.Client.Properties.Resources.复制;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.SCM.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.SCM.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancle
            // 
            this.btnCancle.Image = global::PrivoVik.SCM.Client.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Text = "撤消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.SCM.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnLock
            // 
            this.btnLock.Image = global::PrivoVik.SCM.Client.Properties.Resources.锁定;
            this.btnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(33, 40);
            this.btnLock.Tag = "btnLock";
            this.btnLock.Text = "锁定";
            this.btnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnlock
            // 
            this.btnUnlock.Image = global::PrivoVik.SCM.Client.Properties.Resources.解锁;
            this.btnUnlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(33, 40);
            this.btnUnlock.Tag = "btnUnlock";
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.SCM.Client.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRelateSchedule
            // 
            this.btnRelateSchedule.Image = global::PrivoVik.SCM.Client.Properties.Resources.Schedule;
            this.btnRelateSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelateSchedule.Name = "btnRelateSchedule";
            this.btnRelateSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnRelateSchedule.Text = "日程提醒";
            this.btnRelateSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnReturnQt
            // 
            this.btnReturnQt.Image = global::PrivoVik.SCM.Client.Properties.Resources.审核;
            this.btnReturnQt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReturnQt.Name = "btnReturnQt";
            this.btnReturnQt.Size = new System.Drawing.Size(69, 40);
            this.btnReturnQt.Tag = "btnReturnQt";
            this.btnReturnQt.Text = "回填报价单";
            this.btnReturnQt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnImportAttachment
            // 
            this.btnImportAttachment.Image = global::PrivoVik.SCM.Client.Properties.Resources.Edit;
            this.btnImportAttachment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportAttachment.Name = "btnImportAttachment";
            this.btnImportAttachment.Size = new System.Drawing.Size(93, 40);
            this.btnImportAttachment.Tag = "btnImportAttachment";
            this.btnImportAttachment.Text = "选择报价单文档";
            this.btnImportAttachment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImportAttachment.ToolTipText = "选择报价单文档";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.SCM.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmQueryPriceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 690);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlpQuery);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmQueryPriceEdit";
            this.Tag = "FrmQueryPriceEdit";
            this.Text = "询价单";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcQp)).EndInit();
            this.tbcQp.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.gpbSender.ResumeLayout(false);
            this.gpbSender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmeCustMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtFacOrPrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentModecn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.det_Usefulness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPackagingRequirements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQualityRequirements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQuality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuerierOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQueryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuerier.Properties)).EndInit();
            this.gpbCust.ResumeLayout(false);
            this.gpbCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSuNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFactoryQuoteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).EndInit();
            this.tbpProduct.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit5)).EndInit();
            this.cToolStrip2.ResumeLayout(false);
            this.cToolStrip2.PerformLayout();
            this.gpbSku.ResumeLayout(false);
            this.gpbSku.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
            this.cmsMenuP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpstatus.ResumeLayout(false);
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRestore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryDate.Properties)).EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocked.Properties)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
