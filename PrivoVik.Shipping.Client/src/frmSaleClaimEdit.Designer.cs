namespace PrivoVik.Shipping.Client
{
    partial class frmSaleClaimEdit
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleClaimEdit));
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repMemMaterias = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.repMemSkuName = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.repMemSkuModel = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.cRepositoryItemLookUpEditall = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cspnAmount = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.tlpQuery = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCheck = new System.Windows.Forms.ToolStripButton();
            this.btnUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLock = new System.Windows.Forms.ToolStripButton();
            this.btnUnlock = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grbHeader = new System.Windows.Forms.GroupBox();
            this.lueClaimStatus = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.dteClaimDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txtClaimNo = new System.Windows.Forms.TextBox();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.tbcDetail = new DevExpress.XtraTab.XtraTabControl();
            this.tpgInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpbSender = new System.Windows.Forms.GroupBox();
            this.lkpCompany = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lkpSingerOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lkpSinger = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCompanyAddress = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCompanyZip = new PrivoVik.Client.Controls.CTextEdit();
            this.txtFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCompanyEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lueCountry = new PrivoVik.Client.Controls.CLookUpEdit();
            this.speTotalAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.lkpPayCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.speClaimAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.lkpClaimCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCust = new PrivoVik.Client.Controls.CTextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.speShippingAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.lkpShippingCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.spnAmountRmb = new PrivoVik.Client.Controls.CSpinEdit();
            this.spnRateToRmb = new PrivoVik.Client.Controls.CSpinEdit();
            this.spnAmountUsd = new PrivoVik.Client.Controls.CSpinEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.spnRateToUsd = new PrivoVik.Client.Controls.CSpinEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCustZip = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCustFax = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAddress = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRemraks = new DevExpress.XtraEditors.MemoEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTelephone = new PrivoVik.Client.Controls.CTextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new DevExpress.XtraEditors.ButtonEdit();
            this.dteShipDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSaleOrderDate = new System.Windows.Forms.Label();
            this.tpgVerify = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdSku = new DevExpress.XtraGrid.GridControl();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkmanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colClaimAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsoleResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkship = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tlpSkuProject = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddSku = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSku = new System.Windows.Forms.ToolStripButton();
            this.grbInspect = new System.Windows.Forms.GroupBox();
            this.grdProject = new DevExpress.XtraGrid.GridControl();
            this.grvProject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit11 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit12 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit14 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit12 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit13 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpjlengthtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn306 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpjcsunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpSku = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddProject = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteProject = new System.Windows.Forms.ToolStripButton();
            this.tpgDocument = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tpgState = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.cmsPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mmuChangeCompleteState = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuChangeSaledate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuChangeDeliverdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuActualconsignmentdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuShippingdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuBilldate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuQcname = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuisfumigation = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsInspectionPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mmuInspectDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuInspectState = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuInspectName = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuCompleteDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuCheckedDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuCheckedState = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuCheckerName = new System.Windows.Forms.ToolStripMenuItem();
            this.cRepositoryItemLookUpEdit8 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsuserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.grbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueClaimStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteClaimDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDetail)).BeginInit();
            this.tbcDetail.SuspendLayout();
            this.tpgInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gpbSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSingerOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSinger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyEmail.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speClaimAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClaimCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speShippingAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShippingCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmountRmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToRmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmountUsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToUsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemraks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipDate.Properties)).BeginInit();
            this.tpgVerify.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkship)).BeginInit();
            this.tlpSkuProject.SuspendLayout();
            this.grbInspect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.tlpSku.SuspendLayout();
            this.tpgDocument.SuspendLayout();
            this.tpgState.SuspendLayout();
            this.cmsPopup.SuspendLayout();
            this.cmsInspectionPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsuserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_user";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // repMemMaterias
            // 
            this.repMemMaterias.AutoHeight = false;
            this.repMemMaterias.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemMaterias.MemoryType = "Materials";
            this.repMemMaterias.Name = "repMemMaterias";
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
            // repMemSkuModel
            // 
            this.repMemSkuModel.AutoHeight = false;
            this.repMemSkuModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuModel.MemoryType = "SkuModel";
            this.repMemSkuModel.MultiLine = true;
            this.repMemSkuModel.Name = "repMemSkuModel";
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // cRepositoryItemLookUpEditall
            // 
            this.cRepositoryItemLookUpEditall.AutoHeight = false;
            this.cRepositoryItemLookUpEditall.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEditall.CodeTableName = "bs_unit";
            this.cRepositoryItemLookUpEditall.Name = "cRepositoryItemLookUpEditall";
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 3;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "#,###.###";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // cspnAmount
            // 
            this.cspnAmount.AutoHeight = false;
            this.cspnAmount.Digits = 2;
            this.cspnAmount.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Name = "cspnAmount";
            // 
            // tlpQuery
            // 
            this.tlpQuery.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpQuery.IsStyleControl = true;
            this.tlpQuery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnSave,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnCheck,
            this.btnUnCheck,
            this.toolStripSeparator2,
            this.btnLock,
            this.btnUnlock,
            this.btnPrint,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlpQuery.Location = new System.Drawing.Point(0, 0);
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.Size = new System.Drawing.Size(940, 43);
            this.tlpQuery.TabIndex = 1;
            this.tlpQuery.Tag = "tlpQuery";
            this.tlpQuery.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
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
            // btnCheck
            // 
            this.btnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnCheck.Image")));
            this.btnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(33, 40);
            this.btnCheck.Tag = "btnCheck";
            this.btnCheck.Text = "审核";
            this.btnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnCheck
            // 
            this.btnUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnUnCheck.Image")));
            this.btnUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnCheck.Name = "btnUnCheck";
            this.btnUnCheck.Size = new System.Drawing.Size(57, 40);
            this.btnUnCheck.Tag = "btnUnCheck";
            this.btnUnCheck.Text = "撤销审核";
            this.btnUnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnLock
            // 
            this.btnLock.Image = ((System.Drawing.Image)(resources.GetObject("btnLock.Image")));
            this.btnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(33, 40);
            this.btnLock.Tag = "btnLock";
            this.btnLock.Text = "锁定";
            this.btnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLock.Visible = false;
            // 
            // btnUnlock
            // 
            this.btnUnlock.Image = ((System.Drawing.Image)(resources.GetObject("btnUnlock.Image")));
            this.btnUnlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(33, 40);
            this.btnUnlock.Tag = "btnUnlock";
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnlock.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator3.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // grbHeader
            // 
            this.grbHeader.Controls.Add(this.label13);
            this.grbHeader.Controls.Add(this.lueClaimStatus);
            this.grbHeader.Controls.Add(this.dteClaimDate);
            this.grbHeader.Controls.Add(this.label25);
            this.grbHeader.Controls.Add(this.txtClaimNo);
            this.grbHeader.Controls.Add(this.cLableMustInputMark1);
            this.grbHeader.Controls.Add(this.lblBillNo);
            this.grbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHeader.Location = new System.Drawing.Point(0, 43);
            this.grbHeader.Name = "grbHeader";
            this.grbHeader.Size = new System.Drawing.Size(940, 36);
            this.grbHeader.TabIndex = 2;
            this.grbHeader.TabStop = false;
            // 
            // lueClaimStatus
            // 
            this.lueClaimStatus.CodeTableName = "sm_claim_status";
            this.lueClaimStatus.EditValue = "";
            this.lueClaimStatus.KeyValue = "";
            this.lueClaimStatus.LastSelectRows = null;
            this.lueClaimStatus.Location = new System.Drawing.Point(723, 12);
            this.lueClaimStatus.Name = "lueClaimStatus";
            this.lueClaimStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueClaimStatus.Properties.CodeTableName = "sm_claim_status";
            this.lueClaimStatus.ReadOnly = false;
            this.lueClaimStatus.RemoteFilters = null;
            this.lueClaimStatus.Size = new System.Drawing.Size(129, 21);
            this.lueClaimStatus.TabIndex = 389;
            this.lueClaimStatus.TextValue = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(626, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 390;
            this.label13.Text = "索赔单状态";
            // 
            // dteClaimDate
            // 
            this.dteClaimDate.CustomFormat = "yyyy/MM/dd";
            this.dteClaimDate.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dteClaimDate.EditValue = "____-__-__";
            this.dteClaimDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteClaimDate.IsNull = true;
            this.dteClaimDate.Location = new System.Drawing.Point(478, 11);
            this.dteClaimDate.Name = "dteClaimDate";
            this.dteClaimDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteClaimDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dteClaimDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteClaimDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dteClaimDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteClaimDate.ReadOnly = false;
            this.dteClaimDate.Size = new System.Drawing.Size(118, 21);
            this.dteClaimDate.TabIndex = 280;
            this.dteClaimDate.Value = null;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(400, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 281;
            this.label25.Text = "索赔日期";
            // 
            // txtClaimNo
            // 
            this.txtClaimNo.Location = new System.Drawing.Point(109, 11);
            this.txtClaimNo.Name = "txtClaimNo";
            this.txtClaimNo.Size = new System.Drawing.Size(238, 21);
            this.txtClaimNo.TabIndex = 1;
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(66, 15);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 9;
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.Location = new System.Drawing.Point(12, 15);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(53, 12);
            this.lblBillNo.TabIndex = 8;
            this.lblBillNo.Text = "索赔单号";
            // 
            // tbcDetail
            // 
            this.tbcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDetail.Location = new System.Drawing.Point(0, 79);
            this.tbcDetail.Name = "tbcDetail";
            this.tbcDetail.SelectedTabPage = this.tpgInfo;
            this.tbcDetail.Size = new System.Drawing.Size(940, 566);
            this.tbcDetail.TabIndex = 11;
            this.tbcDetail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgInfo,
            this.tpgVerify,
            this.tpgDocument,
            this.tpgState});
            this.tbcDetail.Text = "xtraTabControl1";
            // 
            // tpgInfo
            // 
            this.tpgInfo.Controls.Add(this.panel1);
            this.tpgInfo.Name = "tpgInfo";
            this.tpgInfo.Size = new System.Drawing.Size(931, 534);
            this.tpgInfo.Text = "基本信息";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpbSender);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(931, 534);
            this.panel1.TabIndex = 3;
            // 
            // gpbSender
            // 
            this.gpbSender.Controls.Add(this.lkpCompany);
            this.gpbSender.Controls.Add(this.lkpSingerOffice);
            this.gpbSender.Controls.Add(this.lkpSinger);
            this.gpbSender.Controls.Add(this.label11);
            this.gpbSender.Controls.Add(this.txtCompanyAddress);
            this.gpbSender.Controls.Add(this.txtCompanyZip);
            this.gpbSender.Controls.Add(this.txtFax);
            this.gpbSender.Controls.Add(this.txtTel);
            this.gpbSender.Controls.Add(this.txtCompanyEmail);
            this.gpbSender.Controls.Add(this.label21);
            this.gpbSender.Controls.Add(this.label22);
            this.gpbSender.Controls.Add(this.label23);
            this.gpbSender.Controls.Add(this.label24);
            this.gpbSender.Controls.Add(this.label12);
            this.gpbSender.Controls.Add(this.label19);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSender.Location = new System.Drawing.Point(0, 235);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Size = new System.Drawing.Size(931, 139);
            this.gpbSender.TabIndex = 361;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "公司信息";
            // 
            // lkpCompany
            // 
            this.lkpCompany.CodeTableName = "bs_company";
            this.lkpCompany.EditValue = "";
            this.lkpCompany.KeyValue = "";
            this.lkpCompany.LastSelectRows = null;
            this.lkpCompany.Location = new System.Drawing.Point(99, 10);
            this.lkpCompany.Name = "lkpCompany";
            this.lkpCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCompany.Properties.CodeTableName = "bs_company";
            this.lkpCompany.ReadOnly = false;
            this.lkpCompany.RemoteFilters = null;
            this.lkpCompany.Size = new System.Drawing.Size(183, 21);
            this.lkpCompany.TabIndex = 0;
            this.lkpCompany.TextValue = "";
            // 
            // lkpSingerOffice
            // 
            this.lkpSingerOffice.CodeTableName = "bs_office";
            this.lkpSingerOffice.EditValue = "";
            this.lkpSingerOffice.KeyValue = "";
            this.lkpSingerOffice.LastSelectRows = null;
            this.lkpSingerOffice.Location = new System.Drawing.Point(191, 35);
            this.lkpSingerOffice.Name = "lkpSingerOffice";
            this.lkpSingerOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lkpSingerOffice.Properties.CodeTableName = "bs_office";
            this.lkpSingerOffice.Properties.ReadOnly = true;
            this.lkpSingerOffice.ReadOnly = true;
            this.lkpSingerOffice.RemoteFilters = null;
            this.lkpSingerOffice.Size = new System.Drawing.Size(91, 21);
            this.lkpSingerOffice.TabIndex = 4;
            this.lkpSingerOffice.TabStop = false;
            this.lkpSingerOffice.TextValue = "";
            // 
            // lkpSinger
            // 
            this.lkpSinger.CodeTableName = "bs_user";
            this.lkpSinger.EditValue = "";
            this.lkpSinger.KeyValue = "";
            this.lkpSinger.LastSelectRows = null;
            this.lkpSinger.Location = new System.Drawing.Point(99, 35);
            this.lkpSinger.Name = "lkpSinger";
            this.lkpSinger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpSinger.Properties.CodeTableName = "bs_user";
            this.lkpSinger.ReadOnly = false;
            this.lkpSinger.RemoteFilters = null;
            this.lkpSinger.Size = new System.Drawing.Size(92, 21);
            this.lkpSinger.TabIndex = 3;
            this.lkpSinger.TextValue = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 43;
            this.label11.Text = "签约人/部门";
            // 
            // txtCompanyAddress
            // 
            this.txtCompanyAddress.Location = new System.Drawing.Point(99, 60);
            this.txtCompanyAddress.Name = "txtCompanyAddress";
            this.txtCompanyAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCompanyAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtCompanyAddress.Properties.MaxLength = 200;
            this.txtCompanyAddress.Properties.ReadOnly = true;
            this.txtCompanyAddress.Properties.RegexExpress = null;
            this.txtCompanyAddress.RegexExpress = null;
            this.txtCompanyAddress.Size = new System.Drawing.Size(742, 21);
            this.txtCompanyAddress.TabIndex = 7;
            // 
            // txtCompanyZip
            // 
            this.txtCompanyZip.Location = new System.Drawing.Point(658, 35);
            this.txtCompanyZip.Name = "txtCompanyZip";
            this.txtCompanyZip.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCompanyZip.Properties.Appearance.Options.UseBackColor = true;
            this.txtCompanyZip.Properties.MaxLength = 20;
            this.txtCompanyZip.Properties.ReadOnly = true;
            this.txtCompanyZip.Properties.RegexExpress = null;
            this.txtCompanyZip.RegexExpress = null;
            this.txtCompanyZip.Size = new System.Drawing.Size(183, 21);
            this.txtCompanyZip.TabIndex = 6;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(658, 12);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.MaxLength = 50;
            this.txtFax.Properties.ReadOnly = true;
            this.txtFax.Properties.RegexExpress = null;
            this.txtFax.RegexExpress = null;
            this.txtFax.Size = new System.Drawing.Size(183, 21);
            this.txtFax.TabIndex = 2;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(378, 12);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel.Properties.MaxLength = 50;
            this.txtTel.Properties.ReadOnly = true;
            this.txtTel.Properties.RegexExpress = null;
            this.txtTel.RegexExpress = null;
            this.txtTel.Size = new System.Drawing.Size(182, 21);
            this.txtTel.TabIndex = 1;
            // 
            // txtCompanyEmail
            // 
            this.txtCompanyEmail.Location = new System.Drawing.Point(378, 35);
            this.txtCompanyEmail.Name = "txtCompanyEmail";
            this.txtCompanyEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCompanyEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtCompanyEmail.Properties.MaxLength = 100;
            this.txtCompanyEmail.Properties.ReadOnly = true;
            this.txtCompanyEmail.Properties.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
            this.txtCompanyEmail.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
            this.txtCompanyEmail.Size = new System.Drawing.Size(183, 21);
            this.txtCompanyEmail.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(571, 41);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "邮编";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(291, 38);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "电子邮箱";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(570, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 33;
            this.label23.Text = "传真";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(290, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "电话";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 29;
            this.label12.Text = "地址";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "公司名称";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lueCountry);
            this.groupBox1.Controls.Add(this.speTotalAmount);
            this.groupBox1.Controls.Add(this.lkpPayCurrency);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.speClaimAmount);
            this.groupBox1.Controls.Add(this.lkpClaimCurrency);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCust);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.speShippingAmount);
            this.groupBox1.Controls.Add(this.lkpShippingCurrency);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.spnAmountRmb);
            this.groupBox1.Controls.Add(this.spnRateToRmb);
            this.groupBox1.Controls.Add(this.spnAmountUsd);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.spnRateToUsd);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtCustZip);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCustFax);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRemraks);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtTelephone);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtInvoiceNo);
            this.groupBox1.Controls.Add(this.dteShipDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblSaleOrderDate);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(931, 235);
            this.groupBox1.TabIndex = 359;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lueCountry
            // 
            this.lueCountry.CodeTableName = "bs_countrycn";
            this.lueCountry.EditValue = "";
            this.lueCountry.KeyValue = "";
            this.lueCountry.LastSelectRows = null;
            this.lueCountry.Location = new System.Drawing.Point(718, 179);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCountry.Properties.CodeTableName = "bs_countrycn";
            this.lueCountry.ReadOnly = false;
            this.lueCountry.RemoteFilters = null;
            this.lueCountry.Size = new System.Drawing.Size(184, 21);
            this.lueCountry.TabIndex = 393;
            this.lueCountry.TextValue = "";
            this.lueCountry.Visible = false;
            // 
            // speTotalAmount
            // 
            this.speTotalAmount.Digits = 0;
            this.speTotalAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speTotalAmount.Location = new System.Drawing.Point(410, 151);
            this.speTotalAmount.Name = "speTotalAmount";
            this.speTotalAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speTotalAmount.Properties.Digits = 0;
            this.speTotalAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speTotalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speTotalAmount.Properties.EditFormat.FormatString = "0.###";
            this.speTotalAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speTotalAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.speTotalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speTotalAmount.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.speTotalAmount.Properties.ReadOnly = true;
            this.speTotalAmount.Size = new System.Drawing.Size(129, 21);
            this.speTotalAmount.TabIndex = 390;
            // 
            // lkpPayCurrency
            // 
            this.lkpPayCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpPayCurrency.EditValue = "";
            this.lkpPayCurrency.KeyValue = "";
            this.lkpPayCurrency.LastSelectRows = null;
            this.lkpPayCurrency.Location = new System.Drawing.Point(539, 151);
            this.lkpPayCurrency.Name = "lkpPayCurrency";
            this.lkpPayCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPayCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpPayCurrency.ReadOnly = false;
            this.lkpPayCurrency.RemoteFilters = null;
            this.lkpPayCurrency.Size = new System.Drawing.Size(54, 21);
            this.lkpPayCurrency.TabIndex = 391;
            this.lkpPayCurrency.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(315, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 392;
            this.label7.Text = "实赔金额/币别";
            // 
            // speClaimAmount
            // 
            this.speClaimAmount.Digits = 0;
            this.speClaimAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speClaimAmount.Location = new System.Drawing.Point(105, 150);
            this.speClaimAmount.Name = "speClaimAmount";
            this.speClaimAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speClaimAmount.Properties.Digits = 0;
            this.speClaimAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speClaimAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speClaimAmount.Properties.EditFormat.FormatString = "0.###";
            this.speClaimAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speClaimAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.speClaimAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speClaimAmount.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.speClaimAmount.Properties.ReadOnly = true;
            this.speClaimAmount.Size = new System.Drawing.Size(131, 21);
            this.speClaimAmount.TabIndex = 387;
            // 
            // lkpClaimCurrency
            // 
            this.lkpClaimCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpClaimCurrency.EditValue = "";
            this.lkpClaimCurrency.KeyValue = "";
            this.lkpClaimCurrency.LastSelectRows = null;
            this.lkpClaimCurrency.Location = new System.Drawing.Point(236, 150);
            this.lkpClaimCurrency.Name = "lkpClaimCurrency";
            this.lkpClaimCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpClaimCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpClaimCurrency.ReadOnly = false;
            this.lkpClaimCurrency.RemoteFilters = null;
            this.lkpClaimCurrency.Size = new System.Drawing.Size(53, 21);
            this.lkpClaimCurrency.TabIndex = 388;
            this.lkpClaimCurrency.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 389;
            this.label6.Text = "索赔金额/币别";
            // 
            // txtCust
            // 
            this.txtCust.Location = new System.Drawing.Point(720, 29);
            this.txtCust.Name = "txtCust";
            this.txtCust.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCust.Properties.Appearance.Options.UseBackColor = true;
            this.txtCust.Properties.ReadOnly = true;
            this.txtCust.Properties.RegexExpress = null;
            this.txtCust.RegexExpress = null;
            this.txtCust.Size = new System.Drawing.Size(182, 21);
            this.txtCust.TabIndex = 385;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(624, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 386;
            this.label14.Text = "客    户";
            // 
            // speShippingAmount
            // 
            this.speShippingAmount.Digits = 0;
            this.speShippingAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speShippingAmount.Location = new System.Drawing.Point(105, 119);
            this.speShippingAmount.Name = "speShippingAmount";
            this.speShippingAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speShippingAmount.Properties.Digits = 0;
            this.speShippingAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speShippingAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speShippingAmount.Properties.EditFormat.FormatString = "0.###";
            this.speShippingAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speShippingAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.speShippingAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speShippingAmount.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.speShippingAmount.Properties.ReadOnly = true;
            this.speShippingAmount.Size = new System.Drawing.Size(131, 21);
            this.speShippingAmount.TabIndex = 376;
            // 
            // lkpShippingCurrency
            // 
            this.lkpShippingCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpShippingCurrency.EditValue = "";
            this.lkpShippingCurrency.KeyValue = "";
            this.lkpShippingCurrency.LastSelectRows = null;
            this.lkpShippingCurrency.Location = new System.Drawing.Point(236, 119);
            this.lkpShippingCurrency.Name = "lkpShippingCurrency";
            this.lkpShippingCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lkpShippingCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpShippingCurrency.Properties.ReadOnly = true;
            this.lkpShippingCurrency.ReadOnly = true;
            this.lkpShippingCurrency.RemoteFilters = null;
            this.lkpShippingCurrency.Size = new System.Drawing.Size(53, 21);
            this.lkpShippingCurrency.TabIndex = 383;
            this.lkpShippingCurrency.TextValue = "";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(14, 124);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(83, 12);
            this.label34.TabIndex = 384;
            this.label34.Text = "出货金额/币别";
            // 
            // spnAmountRmb
            // 
            this.spnAmountRmb.Digits = 0;
            this.spnAmountRmb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmountRmb.Location = new System.Drawing.Point(720, 119);
            this.spnAmountRmb.Name = "spnAmountRmb";
            this.spnAmountRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmountRmb.Properties.Digits = 0;
            this.spnAmountRmb.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmountRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountRmb.Properties.EditFormat.FormatString = "0.###";
            this.spnAmountRmb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountRmb.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnAmountRmb.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmountRmb.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmountRmb.Properties.ReadOnly = true;
            this.spnAmountRmb.Size = new System.Drawing.Size(129, 21);
            this.spnAmountRmb.TabIndex = 379;
            // 
            // spnRateToRmb
            // 
            this.spnRateToRmb.Digits = 0;
            this.spnRateToRmb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRateToRmb.Location = new System.Drawing.Point(848, 119);
            this.spnRateToRmb.Name = "spnRateToRmb";
            this.spnRateToRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRateToRmb.Properties.Digits = 0;
            this.spnRateToRmb.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRateToRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToRmb.Properties.EditFormat.FormatString = "0.###";
            this.spnRateToRmb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToRmb.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnRateToRmb.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRateToRmb.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnRateToRmb.Properties.ReadOnly = true;
            this.spnRateToRmb.Size = new System.Drawing.Size(54, 21);
            this.spnRateToRmb.TabIndex = 380;
            // 
            // spnAmountUsd
            // 
            this.spnAmountUsd.Digits = 0;
            this.spnAmountUsd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmountUsd.Location = new System.Drawing.Point(410, 119);
            this.spnAmountUsd.Name = "spnAmountUsd";
            this.spnAmountUsd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmountUsd.Properties.Digits = 0;
            this.spnAmountUsd.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmountUsd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountUsd.Properties.EditFormat.FormatString = "0.###";
            this.spnAmountUsd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmountUsd.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnAmountUsd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmountUsd.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmountUsd.Properties.ReadOnly = true;
            this.spnAmountUsd.Size = new System.Drawing.Size(129, 21);
            this.spnAmountUsd.TabIndex = 377;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(624, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 382;
            this.label10.Text = "兑RMB金额/汇率";
            // 
            // spnRateToUsd
            // 
            this.spnRateToUsd.Digits = 0;
            this.spnRateToUsd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRateToUsd.Location = new System.Drawing.Point(537, 119);
            this.spnRateToUsd.Name = "spnRateToUsd";
            this.spnRateToUsd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRateToUsd.Properties.Digits = 0;
            this.spnRateToUsd.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnRateToUsd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToUsd.Properties.EditFormat.FormatString = "0.###";
            this.spnRateToUsd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToUsd.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnRateToUsd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnRateToUsd.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnRateToUsd.Properties.ReadOnly = true;
            this.spnRateToUsd.Size = new System.Drawing.Size(56, 21);
            this.spnRateToUsd.TabIndex = 378;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(315, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 381;
            this.label8.Text = "兑USD金额/汇率";
            // 
            // txtCustZip
            // 
            this.txtCustZip.Location = new System.Drawing.Point(106, 88);
            this.txtCustZip.Name = "txtCustZip";
            this.txtCustZip.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustZip.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustZip.Properties.ReadOnly = true;
            this.txtCustZip.Properties.RegexExpress = null;
            this.txtCustZip.RegexExpress = null;
            this.txtCustZip.Size = new System.Drawing.Size(183, 21);
            this.txtCustZip.TabIndex = 374;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 375;
            this.label5.Text = "邮    编";
            // 
            // txtCustFax
            // 
            this.txtCustFax.Location = new System.Drawing.Point(410, 59);
            this.txtCustFax.Name = "txtCustFax";
            this.txtCustFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustFax.Properties.ReadOnly = true;
            this.txtCustFax.Properties.RegexExpress = null;
            this.txtCustFax.RegexExpress = null;
            this.txtCustFax.Size = new System.Drawing.Size(183, 21);
            this.txtCustFax.TabIndex = 372;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(315, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 373;
            this.label4.Text = "传    真";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(410, 88);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.Properties.ReadOnly = true;
            this.txtAddress.Properties.RegexExpress = null;
            this.txtAddress.RegexExpress = null;
            this.txtAddress.Size = new System.Drawing.Size(492, 21);
            this.txtAddress.TabIndex = 370;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(315, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 371;
            this.label3.Text = "地    址";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(720, 59);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.Properties.ReadOnly = true;
            this.txtEmail.Properties.RegexExpress = null;
            this.txtEmail.RegexExpress = null;
            this.txtEmail.Size = new System.Drawing.Size(182, 21);
            this.txtEmail.TabIndex = 368;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(624, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 369;
            this.label2.Text = "电子邮件";
            // 
            // txtRemraks
            // 
            this.txtRemraks.Location = new System.Drawing.Point(106, 183);
            this.txtRemraks.Name = "txtRemraks";
            this.txtRemraks.Size = new System.Drawing.Size(487, 39);
            this.txtRemraks.TabIndex = 367;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 366;
            this.label9.Text = "备    注";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(627, 181);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 365;
            this.label20.Text = "贸易国别";
            this.label20.Visible = false;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(105, 59);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTelephone.Properties.Appearance.Options.UseBackColor = true;
            this.txtTelephone.Properties.ReadOnly = true;
            this.txtTelephone.Properties.RegexExpress = null;
            this.txtTelephone.RegexExpress = null;
            this.txtTelephone.Size = new System.Drawing.Size(184, 21);
            this.txtTelephone.TabIndex = 360;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(14, 62);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 364;
            this.label33.Text = "电    话";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.EditValue = "";
            this.txtInvoiceNo.Location = new System.Drawing.Point(106, 27);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtInvoiceNo.Size = new System.Drawing.Size(181, 21);
            this.txtInvoiceNo.TabIndex = 358;
            // 
            // dteShipDate
            // 
            this.dteShipDate.CustomFormat = "MM/dd/yy";
            this.dteShipDate.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dteShipDate.EditValue = "____-__-__";
            this.dteShipDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteShipDate.IsNull = true;
            this.dteShipDate.Location = new System.Drawing.Point(410, 26);
            this.dteShipDate.Name = "dteShipDate";
            this.dteShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteShipDate.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dteShipDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteShipDate.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dteShipDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dteShipDate.Properties.ReadOnly = true;
            this.dteShipDate.ReadOnly = true;
            this.dteShipDate.Size = new System.Drawing.Size(183, 21);
            this.dteShipDate.TabIndex = 359;
            this.dteShipDate.Value = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 362;
            this.label1.Text = "外销发票号";
            // 
            // lblSaleOrderDate
            // 
            this.lblSaleOrderDate.AutoSize = true;
            this.lblSaleOrderDate.Location = new System.Drawing.Point(315, 31);
            this.lblSaleOrderDate.Name = "lblSaleOrderDate";
            this.lblSaleOrderDate.Size = new System.Drawing.Size(53, 12);
            this.lblSaleOrderDate.TabIndex = 363;
            this.lblSaleOrderDate.Text = "船    期";
            // 
            // tpgVerify
            // 
            this.tpgVerify.Controls.Add(this.groupBox2);
            this.tpgVerify.Controls.Add(this.grbInspect);
            this.tpgVerify.Name = "tpgVerify";
            this.tpgVerify.Size = new System.Drawing.Size(931, 534);
            this.tpgVerify.Text = "索赔明细";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdSku);
            this.groupBox2.Controls.Add(this.tlpSkuProject);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 239);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(931, 295);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "产品明细";
            // 
            // grdSku
            // 
            this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSku.EmbeddedNavigator.Name = "";
            this.grdSku.FormsUseDefaultLookAndFeel = false;
            this.grdSku.Location = new System.Drawing.Point(3, 42);
            this.grdSku.MainView = this.grvSku;
            this.grdSku.Name = "grdSku";
            this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemSpinEdit2,
            this.linkship});
            this.grdSku.Size = new System.Drawing.Size(925, 250);
            this.grdSku.TabIndex = 8;
            this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSku});
            // 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuIndex,
            this.gridColumn46,
            this.gridColumn2,
            this.colPoNo,
            this.gridColumn48,
            this.colSupplierName,
            this.colLinkmanName,
            this.colInspector,
            this.gridColumn1,
            this.colAllSkuName,
            this.colSkuNameEn,
            this.colAllSkuModel,
            this.colSkuModel,
            this.colLengthUom,
            this.gridColumn15,
            this.gridColumn14,
            this.gridColumn13,
            this.colAllMainUom,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.colAllQuantity,
            this.colAllPrice,
            this.colAllAmount,
            this.colPackageNo,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn16,
            this.colClaimQuantity,
            this.colClaimPrice,
            this.gridColumn45,
            this.colClaimAmount,
            this.colTotalAmount,
            this.colClaimReason,
            this.colConsoleResult,
            this.colAllRemark,
            this.gridColumn47});
            this.grvSku.GridControl = this.grdSku;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsLayout.LayoutVersion = "5";
            this.grvSku.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSku.OptionsSelection.MultiSelect = true;
            this.grvSku.OptionsView.ColumnAutoWidth = false;
            this.grvSku.OptionsView.RowAutoHeight = true;
            this.grvSku.OptionsView.ShowFooter = true;
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuIndex
            // 
            this.colSkuIndex.Caption = "序号";
            this.colSkuIndex.FieldName = "sku_index";
            this.colSkuIndex.Name = "colSkuIndex";
            this.colSkuIndex.Visible = true;
            this.colSkuIndex.VisibleIndex = 0;
            this.colSkuIndex.Width = 46;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "编号";
            this.gridColumn46.FieldName = "item";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "销售单号";
            this.gridColumn2.FieldName = "so_no";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 89;
            // 
            // colPoNo
            // 
            this.colPoNo.Caption = "采购单号";
            this.colPoNo.FieldName = "po_no";
            this.colPoNo.Name = "colPoNo";
            this.colPoNo.OptionsColumn.ReadOnly = true;
            this.colPoNo.Visible = true;
            this.colPoNo.VisibleIndex = 3;
            this.colPoNo.Width = 90;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "出货单号";
            this.gridColumn48.FieldName = "ship_header_no";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商";
            this.colSupplierName.FieldName = "supplier_name";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 4;
            this.colSupplierName.Width = 100;
            // 
            // colLinkmanName
            // 
            this.colLinkmanName.Caption = "联系人";
            this.colLinkmanName.FieldName = "linkman_name";
            this.colLinkmanName.Name = "colLinkmanName";
            this.colLinkmanName.OptionsColumn.ReadOnly = true;
            this.colLinkmanName.Visible = true;
            this.colLinkmanName.VisibleIndex = 5;
            // 
            // colInspector
            // 
            this.colInspector.Caption = "质检员";
            this.colInspector.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colInspector.FieldName = "bill_qc_name";
            this.colInspector.Name = "colInspector";
            this.colInspector.OptionsColumn.ReadOnly = true;
            this.colInspector.Visible = true;
            this.colInspector.VisibleIndex = 6;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "石种";
            this.gridColumn1.ColumnEdit = this.repMemMaterias;
            this.gridColumn1.FieldName = "materials";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Width = 90;
            // 
            // colAllSkuName
            // 
            this.colAllSkuName.Caption = "中文品名";
            this.colAllSkuName.ColumnEdit = this.repMemSkuName;
            this.colAllSkuName.FieldName = "sku_name_cn";
            this.colAllSkuName.Name = "colAllSkuName";
            this.colAllSkuName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllSkuName.OptionsFilter.AllowFilter = false;
            this.colAllSkuName.Visible = true;
            this.colAllSkuName.VisibleIndex = 7;
            this.colAllSkuName.Width = 90;
            // 
            // colSkuNameEn
            // 
            this.colSkuNameEn.Caption = "英文品名";
            this.colSkuNameEn.FieldName = "sku_name_en";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 8;
            // 
            // colAllSkuModel
            // 
            this.colAllSkuModel.Caption = "加工方式(中文)";
            this.colAllSkuModel.ColumnEdit = this.repMemSkuModel;
            this.colAllSkuModel.FieldName = "sku_model_cn";
            this.colAllSkuModel.Name = "colAllSkuModel";
            this.colAllSkuModel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllSkuModel.OptionsColumn.ReadOnly = true;
            this.colAllSkuModel.OptionsFilter.AllowFilter = false;
            this.colAllSkuModel.Width = 98;
            // 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "加工方式(英文)";
            this.colSkuModel.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colSkuModel.FieldName = "sku_model";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.OptionsColumn.ReadOnly = true;
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 9;
            this.colSkuModel.Width = 99;
            // 
            // colLengthUom
            // 
            this.colLengthUom.Caption = "尺寸单位";
            this.colLengthUom.FieldName = "length_uom";
            this.colLengthUom.Name = "colLengthUom";
            this.colLengthUom.OptionsColumn.ReadOnly = true;
            this.colLengthUom.Visible = true;
            this.colLengthUom.VisibleIndex = 10;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "长度";
            this.gridColumn15.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "length";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 11;
            this.gridColumn15.Width = 55;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "宽度";
            this.gridColumn14.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "width";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 12;
            this.gridColumn14.Width = 55;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "厚度";
            this.gridColumn13.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "height";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 13;
            this.gridColumn13.Width = 55;
            // 
            // colAllMainUom
            // 
            this.colAllMainUom.Caption = "计量单位";
            this.colAllMainUom.ColumnEdit = this.cRepositoryItemLookUpEditall;
            this.colAllMainUom.FieldName = "quantity_uom";
            this.colAllMainUom.Name = "colAllMainUom";
            this.colAllMainUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllMainUom.OptionsColumn.ReadOnly = true;
            this.colAllMainUom.OptionsFilter.AllowFilter = false;
            this.colAllMainUom.Visible = true;
            this.colAllMainUom.VisibleIndex = 14;
            this.colAllMainUom.Width = 65;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "片数";
            this.gridColumn40.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn40.FieldName = "pcs";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 15;
            // 
            // cRepositoryItemSpinEdit2
            // 
            this.cRepositoryItemSpinEdit2.AutoHeight = false;
            this.cRepositoryItemSpinEdit2.Digits = 3;
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.Mask.EditMask = "#,###,###,##0.###";
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "米数";
            this.gridColumn41.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn41.FieldName = "length_total";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 16;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "平方数";
            this.gridColumn42.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn42.FieldName = "area";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 17;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "立方数";
            this.gridColumn43.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn43.FieldName = "volume";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 18;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "才数";
            this.gridColumn44.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn44.FieldName = "cai";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 19;
            // 
            // colAllQuantity
            // 
            this.colAllQuantity.Caption = "出货数量";
            this.colAllQuantity.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAllQuantity.DisplayFormat.FormatString = "#,##0.###";
            this.colAllQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllQuantity.FieldName = "ship_quantity";
            this.colAllQuantity.Name = "colAllQuantity";
            this.colAllQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllQuantity.OptionsColumn.ReadOnly = true;
            this.colAllQuantity.OptionsFilter.AllowFilter = false;
            this.colAllQuantity.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAllQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAllQuantity.Visible = true;
            this.colAllQuantity.VisibleIndex = 21;
            this.colAllQuantity.Width = 65;
            // 
            // colAllPrice
            // 
            this.colAllPrice.Caption = "出货单价";
            this.colAllPrice.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colAllPrice.DisplayFormat.FormatString = "#,##0.###";
            this.colAllPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllPrice.FieldName = "ship_price";
            this.colAllPrice.Name = "colAllPrice";
            this.colAllPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllPrice.OptionsColumn.ReadOnly = true;
            this.colAllPrice.OptionsFilter.AllowFilter = false;
            this.colAllPrice.Visible = true;
            this.colAllPrice.VisibleIndex = 22;
            this.colAllPrice.Width = 65;
            // 
            // colAllAmount
            // 
            this.colAllAmount.Caption = "金额";
            this.colAllAmount.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colAllAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colAllAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllAmount.FieldName = "amount";
            this.colAllAmount.Name = "colAllAmount";
            this.colAllAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllAmount.OptionsColumn.ShowInCustomizationForm = false;
            this.colAllAmount.OptionsFilter.AllowFilter = false;
            this.colAllAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAllAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPackageNo
            // 
            this.colPackageNo.Caption = "箱号";
            this.colPackageNo.FieldName = "package_pcs_num";
            this.colPackageNo.Name = "colPackageNo";
            this.colPackageNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPackageNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "片";
            this.gridColumn26.FieldName = "piece";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "片单位";
            this.gridColumn27.FieldName = "piece_uom";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "平方米";
            this.gridColumn28.FieldName = "area";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "面积单位";
            this.gridColumn29.FieldName = "area_uom";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "体积";
            this.gridColumn30.FieldName = "volume";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "体积单位";
            this.gridColumn31.FieldName = "volume_uom";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "工程名称";
            this.gridColumn16.FieldName = "project_title";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colClaimQuantity
            // 
            this.colClaimQuantity.Caption = "索赔数量";
            this.colClaimQuantity.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colClaimQuantity.DisplayFormat.FormatString = "#,##0.###";
            this.colClaimQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClaimQuantity.FieldName = "claim_quantity";
            this.colClaimQuantity.Name = "colClaimQuantity";
            this.colClaimQuantity.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colClaimQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colClaimQuantity.Visible = true;
            this.colClaimQuantity.VisibleIndex = 23;
            this.colClaimQuantity.Width = 70;
            // 
            // colClaimPrice
            // 
            this.colClaimPrice.Caption = "索赔单价";
            this.colClaimPrice.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colClaimPrice.DisplayFormat.FormatString = "#,##0.###";
            this.colClaimPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClaimPrice.FieldName = "claim_price";
            this.colClaimPrice.Name = "colClaimPrice";
            this.colClaimPrice.Visible = true;
            this.colClaimPrice.VisibleIndex = 24;
            this.colClaimPrice.Width = 70;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "索赔单位";
            this.gridColumn45.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn45.FieldName = "claim_uom";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 20;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_factunit";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colClaimAmount
            // 
            this.colClaimAmount.Caption = "索赔金额";
            this.colClaimAmount.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colClaimAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colClaimAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClaimAmount.FieldName = "claim_amount";
            this.colClaimAmount.Name = "colClaimAmount";
            this.colClaimAmount.OptionsColumn.ReadOnly = true;
            this.colClaimAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colClaimAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colClaimAmount.Visible = true;
            this.colClaimAmount.VisibleIndex = 25;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "实赔金额";
            this.colTotalAmount.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colTotalAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.FieldName = "total_amount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colTotalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 26;
            // 
            // colClaimReason
            // 
            this.colClaimReason.Caption = "索赔原因";
            this.colClaimReason.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colClaimReason.FieldName = "claim_reason";
            this.colClaimReason.Name = "colClaimReason";
            this.colClaimReason.Visible = true;
            this.colClaimReason.VisibleIndex = 27;
            // 
            // colConsoleResult
            // 
            this.colConsoleResult.Caption = "处理结果";
            this.colConsoleResult.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colConsoleResult.FieldName = "console_result";
            this.colConsoleResult.Name = "colConsoleResult";
            this.colConsoleResult.Visible = true;
            this.colConsoleResult.VisibleIndex = 28;
            // 
            // colAllRemark
            // 
            this.colAllRemark.Caption = "备注";
            this.colAllRemark.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colAllRemark.FieldName = "remark";
            this.colAllRemark.Name = "colAllRemark";
            this.colAllRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllRemark.OptionsFilter.AllowFilter = false;
            this.colAllRemark.Visible = true;
            this.colAllRemark.VisibleIndex = 29;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "单才数";
            this.gridColumn47.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn47.FieldName = "single_cai";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 30;
            // 
            // linkship
            // 
            this.linkship.AutoHeight = false;
            this.linkship.Name = "linkship";
            // 
            // tlpSkuProject
            // 
            this.tlpSkuProject.IsStyleControl = false;
            this.tlpSkuProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSku,
            this.btnDeleteSku});
            this.tlpSkuProject.Location = new System.Drawing.Point(3, 17);
            this.tlpSkuProject.Name = "tlpSkuProject";
            this.tlpSkuProject.Size = new System.Drawing.Size(925, 25);
            this.tlpSkuProject.TabIndex = 7;
            this.tlpSkuProject.Text = "cToolStrip1";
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
            // btnDeleteSku
            // 
            this.btnDeleteSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSku.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSku.Image")));
            this.btnDeleteSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSku.Name = "btnDeleteSku";
            this.btnDeleteSku.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteSku.Text = "删除";
            // 
            // grbInspect
            // 
            this.grbInspect.Controls.Add(this.grdProject);
            this.grbInspect.Controls.Add(this.tlpSku);
            this.grbInspect.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbInspect.Location = new System.Drawing.Point(0, 0);
            this.grbInspect.Name = "grbInspect";
            this.grbInspect.Size = new System.Drawing.Size(931, 239);
            this.grbInspect.TabIndex = 22;
            this.grbInspect.TabStop = false;
            this.grbInspect.Text = "工程";
            // 
            // grdProject
            // 
            this.grdProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProject.EmbeddedNavigator.Name = "";
            this.grdProject.FormsUseDefaultLookAndFeel = false;
            this.grdProject.Location = new System.Drawing.Point(3, 42);
            this.grdProject.MainView = this.grvProject;
            this.grdProject.Name = "grdProject";
            this.grdProject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit13,
            this.cRepositoryItemMemoryEdit11,
            this.cRepositoryItemMemoryEdit12,
            this.cRepositoryItemMemoryEdit13,
            this.repositoryItemMemoEdit12,
            this.cRepositoryItemLookUpEdit12,
            this.cRepositoryItemSpinEdit14});
            this.grdProject.Size = new System.Drawing.Size(925, 194);
            this.grdProject.TabIndex = 16;
            this.grdProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvProject,
            this.gridView2,
            this.gridView4});
            // 
            // grvProject
            // 
            this.grvProject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn17,
            this.gridColumn69,
            this.gridColumn19,
            this.gridColumn34,
            this.colpjlengthtotal,
            this.gridColumn36,
            this.gridColumn38,
            this.gridColumn24,
            this.gridColumn18,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn306,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn11,
            this.gridColumn22,
            this.colpjcsunit,
            this.gridColumn23,
            this.gridColumn35,
            this.gridColumn37,
            this.gridColumn39,
            this.gridColumn25});
            this.grvProject.GridControl = this.grdProject;
            this.grvProject.Name = "grvProject";
            this.grvProject.OptionsLayout.LayoutVersion = "4";
            this.grvProject.OptionsNavigation.AutoFocusNewRow = true;
            this.grvProject.OptionsSelection.MultiSelect = true;
            this.grvProject.OptionsView.ColumnAutoWidth = false;
            this.grvProject.OptionsView.RowAutoHeight = true;
            this.grvProject.OptionsView.ShowFooter = true;
            this.grvProject.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "序号";
            this.gridColumn3.FieldName = "sku_index";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 46;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "工程名称";
            this.gridColumn4.FieldName = "project_title";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "石种";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemMemoryEdit11;
            this.gridColumn5.FieldName = "materials";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 90;
            // 
            // cRepositoryItemMemoryEdit11
            // 
            this.cRepositoryItemMemoryEdit11.AutoHeight = false;
            this.cRepositoryItemMemoryEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit11.MemoryType = "Materials";
            this.cRepositoryItemMemoryEdit11.Name = "cRepositoryItemMemoryEdit11";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "中文品名";
            this.gridColumn6.ColumnEdit = this.cRepositoryItemMemoryEdit12;
            this.gridColumn6.FieldName = "sku_name_cn";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 90;
            // 
            // cRepositoryItemMemoryEdit12
            // 
            this.cRepositoryItemMemoryEdit12.AutoHeight = false;
            this.cRepositoryItemMemoryEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit12.MemoryType = "SkuName";
            this.cRepositoryItemMemoryEdit12.MultiLine = true;
            this.cRepositoryItemMemoryEdit12.Name = "cRepositoryItemMemoryEdit12";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "英文品名";
            this.gridColumn7.ColumnEdit = this.cRepositoryItemMemoryEdit12;
            this.gridColumn7.FieldName = "sku_name_en";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "长度";
            this.gridColumn8.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn8.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "length";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemSpinEdit14
            // 
            this.cRepositoryItemSpinEdit14.AutoHeight = false;
            this.cRepositoryItemSpinEdit14.Digits = 3;
            this.cRepositoryItemSpinEdit14.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit14.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit14.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit14.Mask.EditMask = "#,###,##0.###";
            this.cRepositoryItemSpinEdit14.Name = "cRepositoryItemSpinEdit14";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "宽度";
            this.gridColumn9.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn9.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "width";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "厚度";
            this.gridColumn10.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn10.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "height";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "尺寸单位";
            this.gridColumn12.ColumnEdit = this.cRepositoryItemLookUpEdit12;
            this.gridColumn12.FieldName = "length_uom";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit12
            // 
            this.cRepositoryItemLookUpEdit12.AutoHeight = false;
            this.cRepositoryItemLookUpEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit12.CodeTableName = "bs_codedict_factunit";
            this.cRepositoryItemLookUpEdit12.Name = "cRepositoryItemLookUpEdit12";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "加工方式(中文)";
            this.gridColumn17.ColumnEdit = this.cRepositoryItemMemoryEdit13;
            this.gridColumn17.FieldName = "sku_model_cn";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            this.gridColumn17.Width = 98;
            // 
            // cRepositoryItemMemoryEdit13
            // 
            this.cRepositoryItemMemoryEdit13.AutoHeight = false;
            this.cRepositoryItemMemoryEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit13.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit13.MultiLine = true;
            this.cRepositoryItemMemoryEdit13.Name = "cRepositoryItemMemoryEdit13";
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "加工方式<英文>";
            this.gridColumn69.FieldName = "sku_model";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 7;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "计量单位";
            this.gridColumn19.ColumnEdit = this.cRepositoryItemLookUpEdit12;
            this.gridColumn19.FieldName = "quantity_uom";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 6;
            this.gridColumn19.Width = 108;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "片数";
            this.gridColumn34.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn34.DisplayFormat.FormatString = "#.##";
            this.gridColumn34.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn34.FieldName = "pcs";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 8;
            // 
            // colpjlengthtotal
            // 
            this.colpjlengthtotal.Caption = "米数";
            this.colpjlengthtotal.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.colpjlengthtotal.FieldName = "length_total";
            this.colpjlengthtotal.Name = "colpjlengthtotal";
            this.colpjlengthtotal.Visible = true;
            this.colpjlengthtotal.VisibleIndex = 9;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "平方数";
            this.gridColumn36.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn36.DisplayFormat.FormatString = "#.##";
            this.gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn36.FieldName = "area";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsColumn.ReadOnly = true;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 10;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "立方数";
            this.gridColumn38.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn38.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn38.FieldName = "volume";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.ReadOnly = true;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 11;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "才数";
            this.gridColumn24.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn24.FieldName = "cai";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 12;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "出货数量";
            this.gridColumn18.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn18.DisplayFormat.FormatString = "#,###.##";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "ship_quantity";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn18.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 13;
            this.gridColumn18.Width = 90;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "出货单价";
            this.gridColumn20.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn20.DisplayFormat.FormatString = "#.##";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "ship_price";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 14;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "出货金额";
            this.gridColumn21.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn21.DisplayFormat.FormatString = "#.##";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "amount";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            this.gridColumn21.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn21.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // gridColumn306
            // 
            this.gridColumn306.Caption = "附加费用";
            this.gridColumn306.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn306.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn306.FieldName = "subjoin_amount";
            this.gridColumn306.Name = "gridColumn306";
            this.gridColumn306.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "so_sku_id";
            this.gridColumn32.FieldName = "so_sku_id";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "project_id";
            this.gridColumn33.FieldName = "project_id";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn33.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "索赔数量";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn11.FieldName = "claim_quantity";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 15;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "索赔单价";
            this.gridColumn22.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn22.FieldName = "claim_price";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 16;
            // 
            // colpjcsunit
            // 
            this.colpjcsunit.Caption = "索赔单位";
            this.colpjcsunit.ColumnEdit = this.cRepositoryItemLookUpEdit12;
            this.colpjcsunit.FieldName = "claim_uom";
            this.colpjcsunit.Name = "colpjcsunit";
            this.colpjcsunit.Visible = true;
            this.colpjcsunit.VisibleIndex = 18;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "索赔金额";
            this.gridColumn23.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn23.FieldName = "claim_amount";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn23.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 17;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "实赔金额";
            this.gridColumn35.ColumnEdit = this.cRepositoryItemSpinEdit14;
            this.gridColumn35.FieldName = "total_amount";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn35.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 19;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "索赔原因";
            this.gridColumn37.ColumnEdit = this.repositoryItemMemoExEdit13;
            this.gridColumn37.FieldName = "claim_reason";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 20;
            // 
            // repositoryItemMemoExEdit13
            // 
            this.repositoryItemMemoExEdit13.AutoHeight = false;
            this.repositoryItemMemoExEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit13.Name = "repositoryItemMemoExEdit13";
            this.repositoryItemMemoExEdit13.ShowIcon = false;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "处理结果";
            this.gridColumn39.ColumnEdit = this.repositoryItemMemoExEdit13;
            this.gridColumn39.FieldName = "console_result";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 21;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "备注";
            this.gridColumn25.ColumnEdit = this.repositoryItemMemoExEdit13;
            this.gridColumn25.FieldName = "remark";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn25.OptionsFilter.AllowFilter = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 22;
            // 
            // repositoryItemMemoEdit12
            // 
            this.repositoryItemMemoEdit12.Name = "repositoryItemMemoEdit12";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdProject;
            this.gridView2.Name = "gridView2";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdProject;
            this.gridView4.Name = "gridView4";
            // 
            // tlpSku
            // 
            this.tlpSku.IsStyleControl = false;
            this.tlpSku.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddProject,
            this.btnDeleteProject});
            this.tlpSku.Location = new System.Drawing.Point(3, 17);
            this.tlpSku.Name = "tlpSku";
            this.tlpSku.Size = new System.Drawing.Size(925, 25);
            this.tlpSku.TabIndex = 15;
            this.tlpSku.Text = "cToolStrip1";
            // 
            // btnAddProject
            // 
            this.btnAddProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddProject.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProject.Image")));
            this.btnAddProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(57, 22);
            this.btnAddProject.Text = "新增工程";
            // 
            // btnDeleteProject
            // 
            this.btnDeleteProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteProject.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteProject.Image")));
            this.btnDeleteProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteProject.Name = "btnDeleteProject";
            this.btnDeleteProject.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteProject.Text = "删除工程";
            // 
            // tpgDocument
            // 
            this.tpgDocument.Controls.Add(this.ctlAttachment);
            this.tpgDocument.Name = "tpgDocument";
            this.tpgDocument.Size = new System.Drawing.Size(931, 534);
            this.tpgDocument.Text = "相关文档";
            // 
            // ctlAttachment
            // 
            this.ctlAttachment.BizType = "sm";
            this.ctlAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment.MailTo = null;
            this.ctlAttachment.Name = "ctlAttachment";
            this.ctlAttachment.Size = new System.Drawing.Size(931, 534);
            this.ctlAttachment.TabIndex = 0;
            // 
            // tpgState
            // 
            this.tpgState.Controls.Add(this.ctlStatusList1);
            this.tpgState.Name = "tpgState";
            this.tpgState.Size = new System.Drawing.Size(931, 534);
            this.tpgState.Text = "状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(931, 534);
            this.ctlStatusList1.StatusTypeId = "gd";
            this.ctlStatusList1.TabIndex = 1;
            // 
            // cmsPopup
            // 
            this.cmsPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmuChangeCompleteState,
            this.mmuChangeSaledate,
            this.mmuChangeDeliverdate,
            this.mmuActualconsignmentdate,
            this.mmuShippingdate,
            this.mmuBilldate,
            this.mmuQcname,
            this.mmuisfumigation});
            this.cmsPopup.Name = "cmsPopup";
            this.cmsPopup.Size = new System.Drawing.Size(191, 180);
            // 
            // mmuChangeCompleteState
            // 
            this.mmuChangeCompleteState.Name = "mmuChangeCompleteState";
            this.mmuChangeCompleteState.Size = new System.Drawing.Size(190, 22);
            this.mmuChangeCompleteState.Text = "批量变更完成状态";
            // 
            // mmuChangeSaledate
            // 
            this.mmuChangeSaledate.Name = "mmuChangeSaledate";
            this.mmuChangeSaledate.Size = new System.Drawing.Size(190, 22);
            this.mmuChangeSaledate.Text = "批量变更下单时间";
            // 
            // mmuChangeDeliverdate
            // 
            this.mmuChangeDeliverdate.Name = "mmuChangeDeliverdate";
            this.mmuChangeDeliverdate.Size = new System.Drawing.Size(190, 22);
            this.mmuChangeDeliverdate.Text = "批量变更交货时间";
            // 
            // mmuActualconsignmentdate
            // 
            this.mmuActualconsignmentdate.Name = "mmuActualconsignmentdate";
            this.mmuActualconsignmentdate.Size = new System.Drawing.Size(190, 22);
            this.mmuActualconsignmentdate.Text = "批量变更实际交货日期";
            // 
            // mmuShippingdate
            // 
            this.mmuShippingdate.Name = "mmuShippingdate";
            this.mmuShippingdate.Size = new System.Drawing.Size(190, 22);
            this.mmuShippingdate.Text = "批量变更船期";
            // 
            // mmuBilldate
            // 
            this.mmuBilldate.Name = "mmuBilldate";
            this.mmuBilldate.Size = new System.Drawing.Size(190, 22);
            this.mmuBilldate.Text = "批量变更跟单日期";
            // 
            // mmuQcname
            // 
            this.mmuQcname.Name = "mmuQcname";
            this.mmuQcname.Size = new System.Drawing.Size(190, 22);
            this.mmuQcname.Text = "批量变更质检员";
            // 
            // mmuisfumigation
            // 
            this.mmuisfumigation.Name = "mmuisfumigation";
            this.mmuisfumigation.Size = new System.Drawing.Size(190, 22);
            this.mmuisfumigation.Text = "批量变更是否熏蒸";
            // 
            // cmsInspectionPopup
            // 
            this.cmsInspectionPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmuInspectDate,
            this.mmuInspectState,
            this.mmuInspectName,
            this.mmuCompleteDate,
            this.mmuCheckedDate,
            this.mmuCheckedState,
            this.mmuCheckerName});
            this.cmsInspectionPopup.Name = "cmsInspectionPopup";
            this.cmsInspectionPopup.Size = new System.Drawing.Size(191, 158);
            // 
            // mmuInspectDate
            // 
            this.mmuInspectDate.Name = "mmuInspectDate";
            this.mmuInspectDate.Size = new System.Drawing.Size(190, 22);
            this.mmuInspectDate.Text = "批次变更巡检日期";
            // 
            // mmuInspectState
            // 
            this.mmuInspectState.Name = "mmuInspectState";
            this.mmuInspectState.Size = new System.Drawing.Size(190, 22);
            this.mmuInspectState.Text = "批次变更巡检是否通过";
            // 
            // mmuInspectName
            // 
            this.mmuInspectName.Name = "mmuInspectName";
            this.mmuInspectName.Size = new System.Drawing.Size(190, 22);
            this.mmuInspectName.Text = "批次变更巡检人员";
            // 
            // mmuCompleteDate
            // 
            this.mmuCompleteDate.Name = "mmuCompleteDate";
            this.mmuCompleteDate.Size = new System.Drawing.Size(190, 22);
            this.mmuCompleteDate.Text = "批次变更订单完工日";
            // 
            // mmuCheckedDate
            // 
            this.mmuCheckedDate.Name = "mmuCheckedDate";
            this.mmuCheckedDate.Size = new System.Drawing.Size(190, 22);
            this.mmuCheckedDate.Text = "批次变更抽检日期";
            // 
            // mmuCheckedState
            // 
            this.mmuCheckedState.Name = "mmuCheckedState";
            this.mmuCheckedState.Size = new System.Drawing.Size(190, 22);
            this.mmuCheckedState.Text = "批次变更抽检是否通过";
            // 
            // mmuCheckerName
            // 
            this.mmuCheckerName.Name = "mmuCheckerName";
            this.mmuCheckerName.Size = new System.Drawing.Size(190, 22);
            this.mmuCheckerName.Text = "批次变更抽检人员";
            // 
            // cRepositoryItemLookUpEdit8
            // 
            this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_user";
            this.cRepositoryItemLookUpEdit8.EnableInput = true;
            this.cRepositoryItemLookUpEdit8.KeyField = "bill_checker_id";
            this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
            this.cRepositoryItemLookUpEdit8.TextField = "bill_checker_name";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // bsuserBindingSource
            // 
            this.bsuserBindingSource.DataMember = "bs_user";
            this.bsuserBindingSource.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsUser);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // frmSaleClaimEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 645);
            this.Controls.Add(this.tbcDetail);
            this.Controls.Add(this.grbHeader);
            this.Controls.Add(this.tlpQuery);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "frmSaleClaimEdit";
            this.Tag = "frmSaleClaimEdit";
            this.Text = "订单索赔";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.grbHeader.ResumeLayout(false);
            this.grbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueClaimStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteClaimDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDetail)).EndInit();
            this.tbcDetail.ResumeLayout(false);
            this.tpgInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gpbSender.ResumeLayout(false);
            this.gpbSender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSingerOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSinger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyEmail.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speClaimAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClaimCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speShippingAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShippingCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmountRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmountUsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToUsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemraks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipDate.Properties)).EndInit();
            this.tpgVerify.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkship)).EndInit();
            this.tlpSkuProject.ResumeLayout(false);
            this.tlpSkuProject.PerformLayout();
            this.grbInspect.ResumeLayout(false);
            this.grbInspect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.tlpSku.ResumeLayout(false);
            this.tlpSku.PerformLayout();
            this.tpgDocument.ResumeLayout(false);
            this.tpgState.ResumeLayout(false);
            this.cmsPopup.ResumeLayout(false);
            this.cmsInspectionPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsuserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
