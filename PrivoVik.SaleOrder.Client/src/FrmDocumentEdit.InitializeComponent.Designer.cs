namespace PrivoVik.SaleOrder.Client {
    partial class FrmDocumentEdit {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentEdit));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbcDocument = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.gpbSender = new System.Windows.Forms.GroupBox();
            this.lkpSignerCompany = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueSignerOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtSignerZip = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSignerEmail = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSignerFax = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSignerTel = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSignerAddr = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gpbCourier = new System.Windows.Forms.GroupBox();
            this.spnDeclareRate = new PrivoVik.Client.Controls.CSpinEdit();
            this.spnAmount = new DevExpress.XtraEditors.SpinEdit();
            this.lblAmount = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.memskumodel = new DevExpress.XtraEditors.MemoExEdit();
            this.label114 = new System.Windows.Forms.Label();
            this.dtedocdate = new PrivoVik.Client.Controls.CDateEdit();
            this.lbdocdate = new System.Windows.Forms.Label();
            this.txtorigin = new PrivoVik.Client.Controls.CTextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.txtcustomno = new DevExpress.XtraEditors.ButtonEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.lkpweightuom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lkpVolumnUom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.speSize = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGrossWeight = new DevExpress.XtraEditors.SpinEdit();
            this.label97 = new System.Windows.Forms.Label();
            this.txtweight = new DevExpress.XtraEditors.SpinEdit();
            this.label50 = new System.Windows.Forms.Label();
            this.mmtMarks = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dteShipment = new PrivoVik.Client.Controls.CDateEdit();
            this.dteArrivalDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label46 = new System.Windows.Forms.Label();
            this.cmoRemark = new PrivoVik.Client.Controls.CMemoEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.spnRateToRMB = new DevExpress.XtraEditors.SpinEdit();
            this.spnRateToUsd = new DevExpress.XtraEditors.SpinEdit();
            this.mmtPayTermSay = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.luePod = new PrivoVik.Client.Controls.CLookUpEdit();
            this.mmtPriceTermSay = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.luePol = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.lueTrafficType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.luePriceTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.luePayTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.gpbCust = new System.Windows.Forms.GroupBox();
            this.txtCustAddress = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.txtCustZip = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCustEmail = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCustFax = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCustTel = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.tbpSku = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdSkuList = new DevExpress.XtraGrid.GridControl();
            this.grvSkuList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittanceSkuIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaintno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittanceSkuNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialsEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittanceMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemMaterials1 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuNameEn1 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colRemittanceSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colRemittanceSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittanceMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colRemittanceQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSmPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittancePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittanceWeightUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colRemittanceGrossweightTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittanceNetweightTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemittanceRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiece = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnFloat = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colLengthTotalUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit7 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit5 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit6 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPcs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPcsUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colWuom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit8 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.coldensity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcpricesum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbmsum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbmprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttritioncmd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttritionmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttrition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttritionsum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDripcmd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDripmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDripsum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlipcmd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlipmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlipsum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colotherspec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmoreuom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit9 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.tlpRemittanceSku = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddSkuFromSoList = new System.Windows.Forms.ToolStripButton();
            this.btnAddSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSkuList = new System.Windows.Forms.ToolStripButton();
            this.collapsibleSplitter2 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdSku = new DevExpress.XtraGrid.GridControl();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuIdx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemMaterials = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuNameEn = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSmPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colGrossweightTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetweightTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuModelEn = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.tlpSku = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddSkuFromSo = new System.Windows.Forms.ToolStripButton();
            this.btnAddSku = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSku = new System.Windows.Forms.ToolStripButton();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.gpbNO = new System.Windows.Forms.GroupBox();
            this.spnShipAmount = new DevExpress.XtraEditors.SpinEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.lueShipCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblDocNum = new System.Windows.Forms.Label();
            this.bteShipNo = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.bteSoNO = new DevExpress.XtraEditors.ButtonEdit();
            this.lklOtherSo = new System.Windows.Forms.LinkLabel();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new DevExpress.XtraEditors.TextEdit();
            this.gpbOperator = new System.Windows.Forms.GroupBox();
            this.txtConfirmUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.dteConfirm = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.chkConfrimed = new DevExpress.XtraEditors.CheckEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tlpDocument = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSchedule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.mnsSoNOList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.asdfasdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label56 = new System.Windows.Forms.Label();
            this.lueNotice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.txtNoticeTel = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.txtNoticeAddress = new DevExpress.XtraEditors.TextEdit();
            this.label54 = new System.Windows.Forms.Label();
            this.lueForward = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.txtForwardTel = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.txtForwardAddress = new DevExpress.XtraEditors.TextEdit();
            this.label57 = new System.Windows.Forms.Label();
            this.txtHblNO = new DevExpress.XtraEditors.TextEdit();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtWriteOffNo = new DevExpress.XtraEditors.TextEdit();
            this.label61 = new System.Windows.Forms.Label();
            this.txtLicenseNo = new DevExpress.XtraEditors.TextEdit();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lueFreightPayType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.txtVess = new DevExpress.XtraEditors.TextEdit();
            this.txtVoyNo = new DevExpress.XtraEditors.TextEdit();
            this.label66 = new System.Windows.Forms.Label();
            this.txtChiefProduct = new DevExpress.XtraEditors.MemoEdit();
            this.label67 = new System.Windows.Forms.Label();
            this.spnHblNum = new DevExpress.XtraEditors.SpinEdit();
            this.dteHbl = new PrivoVik.Client.Controls.CDateEdit();
            this.label74 = new System.Windows.Forms.Label();
            this.lueForwardLinkman = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label75 = new System.Windows.Forms.Label();
            this.txtForwardFax = new DevExpress.XtraEditors.TextEdit();
            this.mmtCargoSource = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtTaxPropery = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtCargoMark = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtContainerInfo = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label68 = new System.Windows.Forms.Label();
            this.txtHandleInfo = new DevExpress.XtraEditors.MemoEdit();
            this.label69 = new System.Windows.Forms.Label();
            this.txtContainerLoadPlan = new DevExpress.XtraEditors.MemoEdit();
            this.label70 = new System.Windows.Forms.Label();
            this.txtCustomRemark = new DevExpress.XtraEditors.MemoEdit();
            this.label71 = new System.Windows.Forms.Label();
            this.txtInvoiceRemark = new DevExpress.XtraEditors.MemoEdit();
            this.label72 = new System.Windows.Forms.Label();
            this.txtCertificateRemaik = new DevExpress.XtraEditors.MemoEdit();
            this.label73 = new System.Windows.Forms.Label();
            this.txtShipmentAdviceRemark = new DevExpress.XtraEditors.MemoEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDocument)).BeginInit();
            this.tbcDocument.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.gpbSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSignerCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            this.gpbCourier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnDeclareRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memskumodel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtedocdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtorigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcustomno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpweightuom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVolumnUom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtweight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtMarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteArrivalDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToRMB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToUsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPayTermSay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPriceTermSay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTrafficType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).BeginInit();
            this.gpbCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.tbpSku.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterials1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuNameEn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).BeginInit();
            this.tlpRemittanceSku.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuNameEn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModelEn)).BeginInit();
            this.tlpSku.SuspendLayout();
            this.tbpAttachment.SuspendLayout();
            this.tbpStatus.SuspendLayout();
            this.gpbNO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnShipAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueShipCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteShipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSoNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            this.gpbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
            this.tlpDocument.SuspendLayout();
            this.mnsSoNOList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNotice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwardTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwardAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHblNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriteOffNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFreightPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoyNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiefProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnHblNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHbl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueForwardLinkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwardFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtCargoSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtTaxPropery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtCargoMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtContainerInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandleInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerLoadPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateRemaik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipmentAdviceRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tbcDocument);
            this.panel1.Controls.Add(this.gpbNO);
            this.panel1.Controls.Add(this.gpbOperator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 605);
            this.panel1.TabIndex = 4;
            // 
            // tbcDocument
            // 
            this.tbcDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDocument.Location = new System.Drawing.Point(0, 60);
            this.tbcDocument.Name = "tbcDocument";
            this.tbcDocument.SelectedTabPage = this.tbpBase;
            this.tbcDocument.Size = new System.Drawing.Size(884, 508);
            this.tbcDocument.TabIndex = 11;
            this.tbcDocument.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpSku,
            this.tbpAttachment,
            this.tbpStatus});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.gpbSender);
            this.tbpBase.Controls.Add(this.gpbCourier);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(875, 476);
            this.tbpBase.Text = "基本信息";
            // 
            // gpbSender
            // 
            this.gpbSender.Controls.Add(this.lkpSignerCompany);
            this.gpbSender.Controls.Add(this.lueSignerOffice);
            this.gpbSender.Controls.Add(this.txtSignerZip);
            this.gpbSender.Controls.Add(this.label21);
            this.gpbSender.Controls.Add(this.txtSignerEmail);
            this.gpbSender.Controls.Add(this.label22);
            this.gpbSender.Controls.Add(this.txtSignerFax);
            this.gpbSender.Controls.Add(this.label23);
            this.gpbSender.Controls.Add(this.txtSignerTel);
            this.gpbSender.Controls.Add(this.label24);
            this.gpbSender.Controls.Add(this.txtSignerAddr);
            this.gpbSender.Controls.Add(this.label25);
            this.gpbSender.Controls.Add(this.lueSigner);
            this.gpbSender.Controls.Add(this.label20);
            this.gpbSender.Controls.Add(this.label19);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSender.Location = new System.Drawing.Point(0, 362);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Size = new System.Drawing.Size(875, 114);
            this.gpbSender.TabIndex = 11;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "公司信息";
            // 
            // lkpSignerCompany
            // 
            this.lkpSignerCompany.CodeTableName = "bs_company";
            this.lkpSignerCompany.EditValue = "";
            this.lkpSignerCompany.KeyValue = "";
            this.lkpSignerCompany.LastSelectRows = null;
            this.lkpSignerCompany.Location = new System.Drawing.Point(100, 21);
            this.lkpSignerCompany.Name = "lkpSignerCompany";
            this.lkpSignerCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpSignerCompany.Properties.CodeTableName = "bs_company";
            this.lkpSignerCompany.ReadOnly = false;
            this.lkpSignerCompany.RemoteFilters = null;
            this.lkpSignerCompany.Size = new System.Drawing.Size(469, 21);
            this.lkpSignerCompany.TabIndex = 12;
            this.lkpSignerCompany.TextValue = "";
            // 
            // lueSignerOffice
            // 
            this.lueSignerOffice.CodeTableName = "bs_office";
            this.lueSignerOffice.EditValue = "";
            this.lueSignerOffice.KeyValue = "";
            this.lueSignerOffice.LastSelectRows = null;
            this.lueSignerOffice.Location = new System.Drawing.Point(758, 21);
            this.lueSignerOffice.Name = "lueSignerOffice";
            this.lueSignerOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueSignerOffice.Properties.CodeTableName = "bs_office";
            this.lueSignerOffice.Properties.ReadOnly = true;
            this.lueSignerOffice.ReadOnly = true;
            this.lueSignerOffice.RemoteFilters = null;
            this.lueSignerOffice.Size = new System.Drawing.Size(91, 21);
            this.lueSignerOffice.TabIndex = 2;
            this.lueSignerOffice.TabStop = false;
            this.lueSignerOffice.TextValue = "";
            // 
            // txtSignerZip
            // 
            this.txtSignerZip.Location = new System.Drawing.Point(100, 79);
            this.txtSignerZip.Name = "txtSignerZip";
            this.txtSignerZip.Size = new System.Drawing.Size(183, 21);
            this.txtSignerZip.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 84);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "邮编";
            // 
            // txtSignerEmail
            // 
            this.txtSignerEmail.Location = new System.Drawing.Point(666, 48);
            this.txtSignerEmail.Name = "txtSignerEmail";
            this.txtSignerEmail.Size = new System.Drawing.Size(183, 21);
            this.txtSignerEmail.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(578, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "电子邮箱";
            // 
            // txtSignerFax
            // 
            this.txtSignerFax.Location = new System.Drawing.Point(386, 48);
            this.txtSignerFax.Name = "txtSignerFax";
            this.txtSignerFax.Size = new System.Drawing.Size(183, 21);
            this.txtSignerFax.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(295, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 33;
            this.label23.Text = "传真";
            // 
            // txtSignerTel
            // 
            this.txtSignerTel.Location = new System.Drawing.Point(100, 48);
            this.txtSignerTel.Name = "txtSignerTel";
            this.txtSignerTel.Size = new System.Drawing.Size(183, 21);
            this.txtSignerTel.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "电话";
            // 
            // txtSignerAddr
            // 
            this.txtSignerAddr.Location = new System.Drawing.Point(386, 79);
            this.txtSignerAddr.Name = "txtSignerAddr";
            this.txtSignerAddr.Size = new System.Drawing.Size(463, 21);
            this.txtSignerAddr.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(295, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "地址";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_user";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(666, 21);
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_user";
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(92, 21);
            this.lueSigner.TabIndex = 1;
            this.lueSigner.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(575, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "签约人/部门";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "公司名称";
            // 
            // gpbCourier
            // 
            this.gpbCourier.Controls.Add(this.spnDeclareRate);
            this.gpbCourier.Controls.Add(this.spnAmount);
            this.gpbCourier.Controls.Add(this.lblAmount);
            this.gpbCourier.Controls.Add(this.label38);
            this.gpbCourier.Controls.Add(this.memskumodel);
            this.gpbCourier.Controls.Add(this.label114);
            this.gpbCourier.Controls.Add(this.dtedocdate);
            this.gpbCourier.Controls.Add(this.lbdocdate);
            this.gpbCourier.Controls.Add(this.txtorigin);
            this.gpbCourier.Controls.Add(this.label34);
            this.gpbCourier.Controls.Add(this.txtcustomno);
            this.gpbCourier.Controls.Add(this.label31);
            this.gpbCourier.Controls.Add(this.label98);
            this.gpbCourier.Controls.Add(this.lkpweightuom);
            this.gpbCourier.Controls.Add(this.lkpVolumnUom);
            this.gpbCourier.Controls.Add(this.speSize);
            this.gpbCourier.Controls.Add(this.label4);
            this.gpbCourier.Controls.Add(this.txtGrossWeight);
            this.gpbCourier.Controls.Add(this.label97);
            this.gpbCourier.Controls.Add(this.txtweight);
            this.gpbCourier.Controls.Add(this.label50);
            this.gpbCourier.Controls.Add(this.mmtMarks);
            this.gpbCourier.Controls.Add(this.label41);
            this.gpbCourier.Controls.Add(this.label3);
            this.gpbCourier.Controls.Add(this.dteShipment);
            this.gpbCourier.Controls.Add(this.dteArrivalDate);
            this.gpbCourier.Controls.Add(this.label46);
            this.gpbCourier.Controls.Add(this.cmoRemark);
            this.gpbCourier.Controls.Add(this.label2);
            this.gpbCourier.Controls.Add(this.spnRateToRMB);
            this.gpbCourier.Controls.Add(this.spnRateToUsd);
            this.gpbCourier.Controls.Add(this.mmtPayTermSay);
            this.gpbCourier.Controls.Add(this.luePod);
            this.gpbCourier.Controls.Add(this.mmtPriceTermSay);
            this.gpbCourier.Controls.Add(this.label5);
            this.gpbCourier.Controls.Add(this.luePol);
            this.gpbCourier.Controls.Add(this.label12);
            this.gpbCourier.Controls.Add(this.lueTrafficType);
            this.gpbCourier.Controls.Add(this.label6);
            this.gpbCourier.Controls.Add(this.lueCurrency);
            this.gpbCourier.Controls.Add(this.label9);
            this.gpbCourier.Controls.Add(this.luePriceTerm);
            this.gpbCourier.Controls.Add(this.label7);
            this.gpbCourier.Controls.Add(this.label33);
            this.gpbCourier.Controls.Add(this.luePayTerm);
            this.gpbCourier.Controls.Add(this.label8);
            this.gpbCourier.Controls.Add(this.label17);
            this.gpbCourier.Controls.Add(this.label11);
            this.gpbCourier.Controls.Add(this.label10);
            this.gpbCourier.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCourier.Location = new System.Drawing.Point(0, 104);
            this.gpbCourier.Name = "gpbCourier";
            this.gpbCourier.Size = new System.Drawing.Size(875, 258);
            this.gpbCourier.TabIndex = 8;
            this.gpbCourier.TabStop = false;
            this.gpbCourier.Text = "基本信息";
            // 
            // spnDeclareRate
            // 
            this.spnDeclareRate.Digits = 9;
            this.spnDeclareRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnDeclareRate.Location = new System.Drawing.Point(100, 70);
            this.spnDeclareRate.Name = "spnDeclareRate";
            this.spnDeclareRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnDeclareRate.Properties.Digits = 9;
            this.spnDeclareRate.Properties.DisplayFormat.FormatString = "#,##0.#########";
            this.spnDeclareRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnDeclareRate.Properties.EditFormat.FormatString = "#,##0.#########";
            this.spnDeclareRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnDeclareRate.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,6}";
            this.spnDeclareRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnDeclareRate.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.spnDeclareRate.Size = new System.Drawing.Size(183, 21);
            this.spnDeclareRate.TabIndex = 239;
            // 
            // spnAmount
            // 
            this.spnAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmount.Location = new System.Drawing.Point(100, 96);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmount.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.spnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.EditFormat.FormatString = "#,##0.##";
            this.spnAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.spnAmount.Size = new System.Drawing.Size(183, 21);
            this.spnAmount.TabIndex = 278;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(13, 100);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(53, 12);
            this.lblAmount.TabIndex = 277;
            this.lblAmount.Text = "报关金额";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(13, 73);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 275;
            this.label38.Text = "报关汇率";
            // 
            // memskumodel
            // 
            this.memskumodel.Location = new System.Drawing.Point(100, 235);
            this.memskumodel.Name = "memskumodel";
            this.memskumodel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memskumodel.Properties.MaxLength = 4000;
            this.memskumodel.Properties.PopupStartSize = new System.Drawing.Size(740, 150);
            this.memskumodel.Properties.ShowIcon = false;
            this.memskumodel.Size = new System.Drawing.Size(750, 21);
            this.memskumodel.TabIndex = 274;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(13, 240);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(53, 12);
            this.label114.TabIndex = 273;
            this.label114.Text = "加工方式";
            // 
            // dtedocdate
            // 
            this.dtedocdate.CustomFormat = "MM/dd/yy";
            this.dtedocdate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dtedocdate.EditValue = "____-__-__";
            this.dtedocdate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtedocdate.IsNull = true;
            this.dtedocdate.Location = new System.Drawing.Point(667, 181);
            this.dtedocdate.Name = "dtedocdate";
            this.dtedocdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtedocdate.ReadOnly = false;
            this.dtedocdate.Size = new System.Drawing.Size(183, 21);
            this.dtedocdate.TabIndex = 201;
            this.dtedocdate.Value = null;
            // 
            // lbdocdate
            // 
            this.lbdocdate.AutoSize = true;
            this.lbdocdate.Location = new System.Drawing.Point(580, 185);
            this.lbdocdate.Name = "lbdocdate";
            this.lbdocdate.Size = new System.Drawing.Size(53, 12);
            this.lbdocdate.TabIndex = 202;
            this.lbdocdate.Text = "报关日期";
            // 
            // txtorigin
            // 
            this.txtorigin.Location = new System.Drawing.Point(100, 178);
            this.txtorigin.Name = "txtorigin";
            this.txtorigin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtorigin.Properties.Appearance.Options.UseBackColor = true;
            this.txtorigin.Properties.RegexExpress = null;
            this.txtorigin.RegexExpress = null;
            this.txtorigin.Size = new System.Drawing.Size(183, 21);
            this.txtorigin.TabIndex = 198;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(13, 182);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 12);
            this.label34.TabIndex = 200;
            this.label34.Text = "产  地";
            // 
            // txtcustomno
            // 
            this.txtcustomno.Location = new System.Drawing.Point(100, 208);
            this.txtcustomno.Name = "txtcustomno";
            this.txtcustomno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtcustomno.Size = new System.Drawing.Size(183, 21);
            this.txtcustomno.TabIndex = 197;
            this.txtcustomno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcustomno_ButtonClick);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(13, 212);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 199;
            this.label31.Text = "商品编码";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(295, 182);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(53, 12);
            this.label98.TabIndex = 192;
            this.label98.Text = "重量单位";
            // 
            // lkpweightuom
            // 
            this.lkpweightuom.CodeTableName = "bs_codedict_weightunit";
            this.lkpweightuom.EditValue = "";
            this.lkpweightuom.KeyValue = "";
            this.lkpweightuom.LastSelectRows = null;
            this.lkpweightuom.Location = new System.Drawing.Point(386, 181);
            this.lkpweightuom.Name = "lkpweightuom";
            this.lkpweightuom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpweightuom.Properties.CodeTableName = "bs_codedict_weightunit";
            this.lkpweightuom.ReadOnly = false;
            this.lkpweightuom.RemoteFilters = null;
            this.lkpweightuom.Size = new System.Drawing.Size(183, 21);
            this.lkpweightuom.TabIndex = 191;
            this.lkpweightuom.TextValue = "";
            // 
            // lkpVolumnUom
            // 
            this.lkpVolumnUom.CodeTableName = "bs_codedict_volumeunit";
            this.lkpVolumnUom.EditValue = "";
            this.lkpVolumnUom.KeyValue = "";
            this.lkpVolumnUom.LastSelectRows = null;
            this.lkpVolumnUom.Location = new System.Drawing.Point(210, 153);
            this.lkpVolumnUom.Name = "lkpVolumnUom";
            this.lkpVolumnUom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpVolumnUom.Properties.CodeTableName = "bs_codedict_volumeunit";
            this.lkpVolumnUom.ReadOnly = false;
            this.lkpVolumnUom.RemoteFilters = null;
            this.lkpVolumnUom.Size = new System.Drawing.Size(73, 21);
            this.lkpVolumnUom.TabIndex = 189;
            this.lkpVolumnUom.TextValue = "";
            // 
            // speSize
            // 
            this.speSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speSize.Location = new System.Drawing.Point(100, 153);
            this.speSize.Name = "speSize";
            this.speSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speSize.Properties.DisplayFormat.FormatString = "0.###";
            this.speSize.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speSize.Properties.EditFormat.FormatString = "0.###";
            this.speSize.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speSize.Size = new System.Drawing.Size(110, 21);
            this.speSize.TabIndex = 188;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 190;
            this.label4.Text = "总体积";
            // 
            // txtGrossWeight
            // 
            this.txtGrossWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossWeight.Location = new System.Drawing.Point(666, 154);
            this.txtGrossWeight.Name = "txtGrossWeight";
            this.txtGrossWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtGrossWeight.Properties.DisplayFormat.FormatString = "0.###";
            this.txtGrossWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGrossWeight.Properties.EditFormat.FormatString = "0.###";
            this.txtGrossWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGrossWeight.Size = new System.Drawing.Size(183, 21);
            this.txtGrossWeight.TabIndex = 186;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(578, 157);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(41, 12);
            this.label97.TabIndex = 187;
            this.label97.Text = "总毛重";
            // 
            // txtweight
            // 
            this.txtweight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtweight.Location = new System.Drawing.Point(386, 153);
            this.txtweight.Name = "txtweight";
            this.txtweight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtweight.Properties.DisplayFormat.FormatString = "0.###";
            this.txtweight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtweight.Properties.EditFormat.FormatString = "0.###";
            this.txtweight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtweight.Size = new System.Drawing.Size(183, 21);
            this.txtweight.TabIndex = 184;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(295, 157);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 12);
            this.label50.TabIndex = 185;
            this.label50.Text = "总净重";
            // 
            // mmtMarks
            // 
            this.mmtMarks.Location = new System.Drawing.Point(666, 125);
            this.mmtMarks.MultiSelected = false;
            this.mmtMarks.Name = "mmtMarks";
            this.mmtMarks.Properties.AutoHeight = false;
            this.mmtMarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtMarks.Properties.MemoryType = "Marks";
            this.mmtMarks.Properties.MultiLine = true;
            this.mmtMarks.Size = new System.Drawing.Size(184, 21);
            this.mmtMarks.TabIndex = 148;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(578, 129);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 149;
            this.label41.Text = "正面唛头";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(295, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 147;
            this.label3.Text = "到达期";
            // 
            // dteShipment
            // 
            this.dteShipment.CustomFormat = "MM/dd/yy";
            this.dteShipment.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteShipment.EditValue = "____-__-__";
            this.dteShipment.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteShipment.IsNull = true;
            this.dteShipment.Location = new System.Drawing.Point(100, 125);
            this.dteShipment.Name = "dteShipment";
            this.dteShipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipment.ReadOnly = false;
            this.dteShipment.Size = new System.Drawing.Size(183, 21);
            this.dteShipment.TabIndex = 144;
            this.dteShipment.Value = null;
            // 
            // dteArrivalDate
            // 
            this.dteArrivalDate.CustomFormat = "MM/dd/yy";
            this.dteArrivalDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteArrivalDate.EditValue = "____-__-__";
            this.dteArrivalDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteArrivalDate.IsNull = true;
            this.dteArrivalDate.Location = new System.Drawing.Point(386, 125);
            this.dteArrivalDate.Name = "dteArrivalDate";
            this.dteArrivalDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteArrivalDate.ReadOnly = false;
            this.dteArrivalDate.Size = new System.Drawing.Size(183, 21);
            this.dteArrivalDate.TabIndex = 145;
            this.dteArrivalDate.Value = null;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(13, 129);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 146;
            this.label46.Text = "船期";
            // 
            // cmoRemark
            // 
            this.cmoRemark.Location = new System.Drawing.Point(386, 207);
            this.cmoRemark.Name = "cmoRemark";
            this.cmoRemark.Size = new System.Drawing.Size(464, 21);
            this.cmoRemark.TabIndex = 86;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 85;
            this.label2.Text = "备注";
            // 
            // spnRateToRMB
            // 
            this.spnRateToRMB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRateToRMB.Location = new System.Drawing.Point(666, 42);
            this.spnRateToRMB.Name = "spnRateToRMB";
            this.spnRateToRMB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRateToRMB.Properties.DisplayFormat.FormatString = "#,##0.#####";
            this.spnRateToRMB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToRMB.Properties.EditFormat.FormatString = "0.####";
            this.spnRateToRMB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToRMB.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.spnRateToRMB.Size = new System.Drawing.Size(183, 21);
            this.spnRateToRMB.TabIndex = 82;
            // 
            // spnRateToUsd
            // 
            this.spnRateToUsd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRateToUsd.Location = new System.Drawing.Point(386, 42);
            this.spnRateToUsd.Name = "spnRateToUsd";
            this.spnRateToUsd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnRateToUsd.Properties.DisplayFormat.FormatString = "#,##0.#####";
            this.spnRateToUsd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToUsd.Properties.EditFormat.FormatString = "0.####";
            this.spnRateToUsd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRateToUsd.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.spnRateToUsd.Size = new System.Drawing.Size(183, 21);
            this.spnRateToUsd.TabIndex = 81;
            // 
            // mmtPayTermSay
            // 
            this.mmtPayTermSay.Location = new System.Drawing.Point(667, 99);
            this.mmtPayTermSay.MultiSelected = false;
            this.mmtPayTermSay.Name = "mmtPayTermSay";
            this.mmtPayTermSay.Properties.AutoHeight = false;
            this.mmtPayTermSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtPayTermSay.Properties.MemoryType = "PayTermSay";
            this.mmtPayTermSay.Size = new System.Drawing.Size(183, 20);
            this.mmtPayTermSay.TabIndex = 3;
            // 
            // luePod
            // 
            this.luePod.CodeTableName = "bs_city";
            this.luePod.EditValue = "";
            this.luePod.KeyValue = "";
            this.luePod.LastSelectRows = null;
            this.luePod.Location = new System.Drawing.Point(666, 14);
            this.luePod.Name = "luePod";
            this.luePod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePod.Properties.CodeTableName = "bs_city";
            this.luePod.ReadOnly = false;
            this.luePod.RemoteFilters = null;
            this.luePod.Size = new System.Drawing.Size(183, 21);
            this.luePod.TabIndex = 8;
            this.luePod.TextValue = "";
            // 
            // mmtPriceTermSay
            // 
            this.mmtPriceTermSay.Location = new System.Drawing.Point(666, 71);
            this.mmtPriceTermSay.MultiSelected = false;
            this.mmtPriceTermSay.Name = "mmtPriceTermSay";
            this.mmtPriceTermSay.Properties.AutoHeight = false;
            this.mmtPriceTermSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtPriceTermSay.Properties.MemoryType = "PriceTermSay";
            this.mmtPriceTermSay.Size = new System.Drawing.Size(183, 20);
            this.mmtPriceTermSay.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(578, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 30;
            this.label5.Text = "目的港口";
            // 
            // luePol
            // 
            this.luePol.CodeTableName = "bs_city";
            this.luePol.EditValue = "";
            this.luePol.KeyValue = "";
            this.luePol.LastSelectRows = null;
            this.luePol.Location = new System.Drawing.Point(386, 14);
            this.luePol.Name = "luePol";
            this.luePol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePol.Properties.CodeTableName = "bs_city";
            this.luePol.ReadOnly = false;
            this.luePol.RemoteFilters = null;
            this.luePol.Size = new System.Drawing.Size(183, 21);
            this.luePol.TabIndex = 7;
            this.luePol.TextValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(295, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "装运港口";
            // 
            // lueTrafficType
            // 
            this.lueTrafficType.CodeTableName = "bs_codedict_SendType";
            this.lueTrafficType.EditValue = "";
            this.lueTrafficType.KeyValue = "";
            this.lueTrafficType.LastSelectRows = null;
            this.lueTrafficType.Location = new System.Drawing.Point(100, 14);
            this.lueTrafficType.Name = "lueTrafficType";
            this.lueTrafficType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueTrafficType.Properties.CodeTableName = "bs_codedict_SendType";
            this.lueTrafficType.ReadOnly = false;
            this.lueTrafficType.RemoteFilters = null;
            this.lueTrafficType.Size = new System.Drawing.Size(183, 21);
            this.lueTrafficType.TabIndex = 6;
            this.lueTrafficType.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "运输方式";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(100, 42);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(183, 21);
            this.lueCurrency.TabIndex = 5;
            this.lueCurrency.TextValue = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 65;
            this.label9.Text = "报关币别";
            // 
            // luePriceTerm
            // 
            this.luePriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.EditValue = "";
            this.luePriceTerm.KeyValue = "";
            this.luePriceTerm.LastSelectRows = null;
            this.luePriceTerm.Location = new System.Drawing.Point(386, 71);
            this.luePriceTerm.Name = "luePriceTerm";
            this.luePriceTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePriceTerm.Properties.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.ReadOnly = false;
            this.luePriceTerm.RemoteFilters = null;
            this.luePriceTerm.Size = new System.Drawing.Size(183, 21);
            this.luePriceTerm.TabIndex = 0;
            this.luePriceTerm.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(295, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 77;
            this.label7.Text = "价格条款";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(299, 102);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 79;
            this.label33.Text = "收汇方式";
            // 
            // luePayTerm
            // 
            this.luePayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.EditValue = "";
            this.luePayTerm.KeyValue = "";
            this.luePayTerm.LastSelectRows = null;
            this.luePayTerm.Location = new System.Drawing.Point(386, 98);
            this.luePayTerm.Name = "luePayTerm";
            this.luePayTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePayTerm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.ReadOnly = false;
            this.luePayTerm.RemoteFilters = null;
            this.luePayTerm.Size = new System.Drawing.Size(183, 21);
            this.luePayTerm.TabIndex = 2;
            this.luePayTerm.TextValue = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(295, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 64;
            this.label8.Text = "兑美元汇率";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(576, 103);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 80;
            this.label17.Text = "收汇方式说明";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(578, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 78;
            this.label11.Text = "价格条款说明";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(578, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 66;
            this.label10.Text = "兑人民币汇率";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.txtCustAddress);
            this.gpbCust.Controls.Add(this.label44);
            this.gpbCust.Controls.Add(this.txtCustZip);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.txtCustEmail);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.txtCustFax);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.txtCustTel);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.lueCust);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(875, 104);
            this.gpbCust.TabIndex = 0;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "客户信息";
            // 
            // txtCustAddress
            // 
            this.txtCustAddress.Location = new System.Drawing.Point(100, 74);
            this.txtCustAddress.Name = "txtCustAddress";
            this.txtCustAddress.Size = new System.Drawing.Size(749, 21);
            this.txtCustAddress.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(12, 79);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 62;
            this.label44.Text = "地址";
            // 
            // txtCustZip
            // 
            this.txtCustZip.Location = new System.Drawing.Point(666, 46);
            this.txtCustZip.Name = "txtCustZip";
            this.txtCustZip.Size = new System.Drawing.Size(183, 21);
            this.txtCustZip.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(578, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "邮编";
            // 
            // txtCustEmail
            // 
            this.txtCustEmail.Location = new System.Drawing.Point(666, 19);
            this.txtCustEmail.Name = "txtCustEmail";
            this.txtCustEmail.Size = new System.Drawing.Size(183, 21);
            this.txtCustEmail.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(578, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            // 
            // txtCustFax
            // 
            this.txtCustFax.Location = new System.Drawing.Point(386, 46);
            this.txtCustFax.Name = "txtCustFax";
            this.txtCustFax.Size = new System.Drawing.Size(183, 21);
            this.txtCustFax.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(295, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            // 
            // txtCustTel
            // 
            this.txtCustTel.Location = new System.Drawing.Point(100, 46);
            this.txtCustTel.Name = "txtCustTel";
            this.txtCustTel.Size = new System.Drawing.Size(183, 21);
            this.txtCustTel.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info_en";
            this.lueCust.EditValue = "";
            this.lueCust.EnableInput = true;
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(100, 19);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueCust.Properties.CodeTableName = "crm_info_en";
            this.lueCust.Properties.EnableInput = true;
            this.lueCust.Properties.ReadOnly = true;
            this.lueCust.ReadOnly = true;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(469, 21);
            this.lueCust.TabIndex = 0;
            this.lueCust.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "客户";
            // 
            // tbpSku
            // 
            this.tbpSku.Controls.Add(this.groupBox2);
            this.tbpSku.Controls.Add(this.collapsibleSplitter2);
            this.tbpSku.Controls.Add(this.groupBox1);
            this.tbpSku.Name = "tbpSku";
            this.tbpSku.Size = new System.Drawing.Size(875, 476);
            this.tbpSku.Text = "产品";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdSkuList);
            this.groupBox2.Controls.Add(this.tlpRemittanceSku);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 219);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(875, 257);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "产品明细";
            // 
            // grdSkuList
            // 
            this.grdSkuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSkuList.EmbeddedNavigator.Name = "";
            this.grdSkuList.FormsUseDefaultLookAndFeel = false;
            this.grdSkuList.Location = new System.Drawing.Point(3, 42);
            this.grdSkuList.MainView = this.grvSkuList;
            this.grdSkuList.Name = "grdSkuList";
            this.grdSkuList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemMemoExEdit2,
            this.repMemMaterials1,
            this.repMemSkuNameEn1,
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemMemoryEdit1,
            this.cRepositoryItemLookUpEdit3,
            this.spnFloat,
            this.cRepositoryItemLookUpEdit4,
            this.cRepositoryItemLookUpEdit5,
            this.cRepositoryItemLookUpEdit6,
            this.cRepositoryItemLookUpEdit7,
            this.cRepositoryItemLookUpEdit8,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit9});
            this.grdSkuList.Size = new System.Drawing.Size(869, 212);
            this.grdSkuList.TabIndex = 4;
            this.grdSkuList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkuList});
            // 
            // grvSkuList
            // 
            this.grvSkuList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colRemittanceSkuIndex,
            this.colItem,
            this.colPaintno,
            this.colRemittanceSkuNo,
            this.colMaterialsEn,
            this.colRemittanceMaterials,
            this.gridColumn1,
            this.colRemittanceSkuNameEn,
            this.gridColumn3,
            this.colRemittanceSkuModel,
            this.colLengthUom,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn4,
            this.colRemittanceMainUom,
            this.colRemittanceQuantity,
            this.colSmPrice1,
            this.colSmAmount1,
            this.colRemittancePrice,
            this.colRemittanceAmount,
            this.colRemittanceWeightUom,
            this.colRemittanceGrossweightTotal,
            this.colRemittanceNetweightTotal,
            this.colRemittanceRemark,
            this.colPiece,
            this.colOneQuantity,
            this.colPackageNo,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.colPackageNo,
            this.colLengthTotal,
            this.colLengthTotalUom,
            this.colArea,
            this.colAreaUom,
            this.colVolume,
            this.colVolumeUom,
            this.colPcs,
            this.colPcsUom,
            this.colWuom,
            this.coldensity,
            this.gridColumn11,
            this.gridColumn12,
            this.colpcprice,
            this.colpcpricesum,
            this.colbmsum,
            this.gridColumn13,
            this.colbmprice,
            this.colAttritioncmd,
            this.colAttritionmi,
            this.colAttrition,
            this.colAttritionsum,
            this.colDripcmd,
            this.colDripmi,
            this.colDrip,
            this.colDripsum,
            this.colSlipcmd,
            this.colSlipmi,
            this.colSlip,
            this.colSlipsum,
            this.colotherspec,
            this.colmoreuom,
            this.gridColumn14,
            this.gridColumn15});
            this.grvSkuList.GridControl = this.grdSkuList;
            this.grvSkuList.Name = "grvSkuList";
            this.grvSkuList.OptionsLayout.LayoutVersion = "10";
            this.grvSkuList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSkuList.OptionsSelection.MultiSelect = true;
            this.grvSkuList.OptionsView.ColumnAutoWidth = false;
            this.grvSkuList.OptionsView.RowAutoHeight = true;
            this.grvSkuList.OptionsView.ShowFooter = true;
            this.grvSkuList.OptionsView.ShowGroupPanel = false;
            // 
            // colIndex
            // 
            this.colIndex.Caption = "序号";
            this.colIndex.FieldName = "sku_index";
            this.colIndex.Name = "colIndex";
            this.colIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colIndex.Visible = true;
            this.colIndex.VisibleIndex = 0;
            // 
            // colRemittanceSkuIndex
            // 
            this.colRemittanceSkuIndex.Caption = "采购订单号";
            this.colRemittanceSkuIndex.FieldName = "po_no";
            this.colRemittanceSkuIndex.Name = "colRemittanceSkuIndex";
            this.colRemittanceSkuIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceSkuIndex.OptionsFilter.AllowFilter = false;
            this.colRemittanceSkuIndex.Visible = true;
            this.colRemittanceSkuIndex.VisibleIndex = 1;
            // 
            // colItem
            // 
            this.colItem.Caption = "编号";
            this.colItem.FieldName = "item";
            this.colItem.Name = "colItem";
            this.colItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 2;
            // 
            // colPaintno
            // 
            this.colPaintno.Caption = "图纸号";
            this.colPaintno.FieldName = "painting_no";
            this.colPaintno.Name = "colPaintno";
            this.colPaintno.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPaintno.Visible = true;
            this.colPaintno.VisibleIndex = 3;
            // 
            // colRemittanceSkuNo
            // 
            this.colRemittanceSkuNo.Caption = "供应商";
            this.colRemittanceSkuNo.FieldName = "cust_name";
            this.colRemittanceSkuNo.Name = "colRemittanceSkuNo";
            this.colRemittanceSkuNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceSkuNo.OptionsFilter.AllowFilter = false;
            this.colRemittanceSkuNo.Visible = true;
            this.colRemittanceSkuNo.VisibleIndex = 4;
            // 
            // colMaterialsEn
            // 
            this.colMaterialsEn.Caption = "客户石种";
            this.colMaterialsEn.FieldName = "materials_en";
            this.colMaterialsEn.Name = "colMaterialsEn";
            this.colMaterialsEn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colMaterialsEn.Visible = true;
            this.colMaterialsEn.VisibleIndex = 5;
            // 
            // colRemittanceMaterials
            // 
            this.colRemittanceMaterials.Caption = "石种";
            this.colRemittanceMaterials.ColumnEdit = this.repMemMaterials1;
            this.colRemittanceMaterials.FieldName = "stone";
            this.colRemittanceMaterials.Name = "colRemittanceMaterials";
            this.colRemittanceMaterials.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceMaterials.Visible = true;
            this.colRemittanceMaterials.VisibleIndex = 6;
            // 
            // repMemMaterials1
            // 
            this.repMemMaterials1.AutoHeight = false;
            this.repMemMaterials1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemMaterials1.MemoryType = "Materials";
            this.repMemMaterials1.Name = "repMemMaterials1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "中文品名";
            this.gridColumn1.ColumnEdit = this.repMemSkuNameEn1;
            this.gridColumn1.FieldName = "sku_name_cn";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // repMemSkuNameEn1
            // 
            this.repMemSkuNameEn1.AutoHeight = false;
            this.repMemSkuNameEn1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuNameEn1.MemoryType = "SkuNameCn";
            this.repMemSkuNameEn1.MultiLine = true;
            this.repMemSkuNameEn1.Name = "repMemSkuNameEn1";
            // 
            // colRemittanceSkuNameEn
            // 
            this.colRemittanceSkuNameEn.Caption = "英文品名";
            this.colRemittanceSkuNameEn.ColumnEdit = this.repMemSkuNameEn1;
            this.colRemittanceSkuNameEn.FieldName = "sku_name_en";
            this.colRemittanceSkuNameEn.Name = "colRemittanceSkuNameEn";
            this.colRemittanceSkuNameEn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceSkuNameEn.OptionsFilter.AllowFilter = false;
            this.colRemittanceSkuNameEn.Visible = true;
            this.colRemittanceSkuNameEn.VisibleIndex = 8;
            this.colRemittanceSkuNameEn.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "加工方式(中文)";
            this.gridColumn3.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.gridColumn3.FieldName = "sku_model_cn";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            // 
            // cRepositoryItemMemoryEdit1
            // 
            this.cRepositoryItemMemoryEdit1.AutoHeight = false;
            this.cRepositoryItemMemoryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit1.MemoryType = "SkuModel";
            this.cRepositoryItemMemoryEdit1.Name = "cRepositoryItemMemoryEdit1";
            // 
            // colRemittanceSkuModel
            // 
            this.colRemittanceSkuModel.Caption = "加工方式(英文)";
            this.colRemittanceSkuModel.ColumnEdit = this.cRepositoryItemMemoryEdit1;
            this.colRemittanceSkuModel.FieldName = "sku_model";
            this.colRemittanceSkuModel.Name = "colRemittanceSkuModel";
            this.colRemittanceSkuModel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceSkuModel.OptionsFilter.AllowFilter = false;
            this.colRemittanceSkuModel.Visible = true;
            this.colRemittanceSkuModel.VisibleIndex = 10;
            this.colRemittanceSkuModel.Width = 90;
            // 
            // colLengthUom
            // 
            this.colLengthUom.Caption = "尺寸单位";
            this.colLengthUom.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.colLengthUom.FieldName = "length_uom";
            this.colLengthUom.Name = "colLengthUom";
            this.colLengthUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colLengthUom.Visible = true;
            this.colLengthUom.VisibleIndex = 11;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "厚度";
            this.gridColumn6.FieldName = "height";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "宽度";
            this.gridColumn5.FieldName = "width";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 13;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "长度";
            this.gridColumn4.FieldName = "length";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 14;
            // 
            // colRemittanceMainUom
            // 
            this.colRemittanceMainUom.Caption = "计量单位";
            this.colRemittanceMainUom.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colRemittanceMainUom.FieldName = "main_uom";
            this.colRemittanceMainUom.Name = "colRemittanceMainUom";
            this.colRemittanceMainUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceMainUom.OptionsFilter.AllowFilter = false;
            this.colRemittanceMainUom.Visible = true;
            this.colRemittanceMainUom.VisibleIndex = 15;
            this.colRemittanceMainUom.Width = 108;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colRemittanceQuantity
            // 
            this.colRemittanceQuantity.Caption = "数量";
            this.colRemittanceQuantity.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colRemittanceQuantity.FieldName = "quantity";
            this.colRemittanceQuantity.Name = "colRemittanceQuantity";
            this.colRemittanceQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceQuantity.OptionsFilter.AllowFilter = false;
            this.colRemittanceQuantity.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colRemittanceQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemittanceQuantity.Visible = true;
            this.colRemittanceQuantity.VisibleIndex = 16;
            this.colRemittanceQuantity.Width = 90;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colSmPrice1
            // 
            this.colSmPrice1.Caption = "出货单价";
            this.colSmPrice1.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colSmPrice1.FieldName = "sm_price";
            this.colSmPrice1.Name = "colSmPrice1";
            this.colSmPrice1.OptionsColumn.ReadOnly = true;
            this.colSmPrice1.Visible = true;
            this.colSmPrice1.VisibleIndex = 17;
            // 
            // colSmAmount1
            // 
            this.colSmAmount1.Caption = "出货金额";
            this.colSmAmount1.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colSmAmount1.FieldName = "sm_amount";
            this.colSmAmount1.Name = "colSmAmount1";
            this.colSmAmount1.OptionsColumn.ReadOnly = true;
            this.colSmAmount1.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colSmAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSmAmount1.Visible = true;
            this.colSmAmount1.VisibleIndex = 18;
            // 
            // colRemittancePrice
            // 
            this.colRemittancePrice.Caption = "报关单价";
            this.colRemittancePrice.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colRemittancePrice.DisplayFormat.FormatString = "#,##0.###";
            this.colRemittancePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemittancePrice.FieldName = "price";
            this.colRemittancePrice.Name = "colRemittancePrice";
            this.colRemittancePrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittancePrice.OptionsFilter.AllowFilter = false;
            this.colRemittancePrice.Visible = true;
            this.colRemittancePrice.VisibleIndex = 19;
            // 
            // colRemittanceAmount
            // 
            this.colRemittanceAmount.Caption = "报关金额";
            this.colRemittanceAmount.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colRemittanceAmount.FieldName = "amount";
            this.colRemittanceAmount.Name = "colRemittanceAmount";
            this.colRemittanceAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceAmount.OptionsFilter.AllowFilter = false;
            this.colRemittanceAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colRemittanceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemittanceAmount.Visible = true;
            this.colRemittanceAmount.VisibleIndex = 20;
            // 
            // colRemittanceWeightUom
            // 
            this.colRemittanceWeightUom.Caption = "产品描述";
            this.colRemittanceWeightUom.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colRemittanceWeightUom.FieldName = "sku_describle_cn";
            this.colRemittanceWeightUom.Name = "colRemittanceWeightUom";
            this.colRemittanceWeightUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceWeightUom.OptionsFilter.AllowFilter = false;
            this.colRemittanceWeightUom.Visible = true;
            this.colRemittanceWeightUom.VisibleIndex = 21;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // colRemittanceGrossweightTotal
            // 
            this.colRemittanceGrossweightTotal.Caption = "毛重";
            this.colRemittanceGrossweightTotal.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colRemittanceGrossweightTotal.FieldName = "gross_weight";
            this.colRemittanceGrossweightTotal.Name = "colRemittanceGrossweightTotal";
            this.colRemittanceGrossweightTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceGrossweightTotal.OptionsFilter.AllowFilter = false;
            this.colRemittanceGrossweightTotal.Visible = true;
            this.colRemittanceGrossweightTotal.VisibleIndex = 22;
            // 
            // colRemittanceNetweightTotal
            // 
            this.colRemittanceNetweightTotal.Caption = "净重";
            this.colRemittanceNetweightTotal.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colRemittanceNetweightTotal.FieldName = "net_weight";
            this.colRemittanceNetweightTotal.Name = "colRemittanceNetweightTotal";
            this.colRemittanceNetweightTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceNetweightTotal.OptionsFilter.AllowFilter = false;
            this.colRemittanceNetweightTotal.Visible = true;
            this.colRemittanceNetweightTotal.VisibleIndex = 23;
            // 
            // colRemittanceRemark
            // 
            this.colRemittanceRemark.Caption = "备注";
            this.colRemittanceRemark.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colRemittanceRemark.FieldName = "remark";
            this.colRemittanceRemark.MinWidth = 100;
            this.colRemittanceRemark.Name = "colRemittanceRemark";
            this.colRemittanceRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemittanceRemark.OptionsFilter.AllowFilter = false;
            this.colRemittanceRemark.Visible = true;
            this.colRemittanceRemark.VisibleIndex = 24;
            this.colRemittanceRemark.Width = 100;
            // 
            // colPiece
            // 
            this.colPiece.Caption = "每件装量";
            this.colPiece.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colPiece.FieldName = "piece";
            this.colPiece.Name = "colPiece";
            this.colPiece.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPiece.Visible = true;
            this.colPiece.VisibleIndex = 25;
            // 
            // colOneQuantity
            // 
            this.colOneQuantity.Caption = "件数";
            this.colOneQuantity.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colOneQuantity.FieldName = "one_quantity";
            this.colOneQuantity.Name = "colOneQuantity";
            this.colOneQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOneQuantity.Visible = true;
            this.colOneQuantity.VisibleIndex = 26;
            // 
            // colPackageNo
            // 
            this.colPackageNo.Caption = "箱号";
            this.colPackageNo.FieldName = "package_no";
            this.colPackageNo.Name = "colPackageNo";
            this.colPackageNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPackageNo.Visible = true;
            this.colPackageNo.VisibleIndex = 28;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "施工部位";
            this.gridColumn7.FieldName = "construction_spot";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "现场";
            this.gridColumn8.FieldName = "scene";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "客户名称";
            this.gridColumn9.FieldName = "customer";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "包装要求";
            this.gridColumn10.FieldName = "packing_instru";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colLengthTotal
            // 
            this.colLengthTotal.Caption = "米数";
            this.colLengthTotal.ColumnEdit = this.spnFloat;
            this.colLengthTotal.FieldName = "length_total";
            this.colLengthTotal.Name = "colLengthTotal";
            this.colLengthTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colLengthTotal.Visible = true;
            this.colLengthTotal.VisibleIndex = 29;
            // 
            // spnFloat
            // 
            this.spnFloat.AutoHeight = false;
            this.spnFloat.Digits = 0;
            this.spnFloat.Mask.EditMask = "###############################################0.###";
            this.spnFloat.Mask.UseMaskAsDisplayFormat = true;
            this.spnFloat.Name = "spnFloat";
            // 
            // colLengthTotalUom
            // 
            this.colLengthTotalUom.Caption = "米数单位";
            this.colLengthTotalUom.ColumnEdit = this.cRepositoryItemLookUpEdit7;
            this.colLengthTotalUom.FieldName = "length_total_uom";
            this.colLengthTotalUom.Name = "colLengthTotalUom";
            this.colLengthTotalUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colLengthTotalUom.Visible = true;
            this.colLengthTotalUom.VisibleIndex = 30;
            // 
            // cRepositoryItemLookUpEdit7
            // 
            this.cRepositoryItemLookUpEdit7.AutoHeight = false;
            this.cRepositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit7.CodeTableName = "bs_unit_length";
            this.cRepositoryItemLookUpEdit7.Name = "cRepositoryItemLookUpEdit7";
            // 
            // colArea
            // 
            this.colArea.Caption = "平方数";
            this.colArea.ColumnEdit = this.spnFloat;
            this.colArea.FieldName = "area";
            this.colArea.Name = "colArea";
            this.colArea.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 31;
            // 
            // colAreaUom
            // 
            this.colAreaUom.Caption = "平方数单位";
            this.colAreaUom.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.colAreaUom.FieldName = "area_uom";
            this.colAreaUom.Name = "colAreaUom";
            this.colAreaUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colAreaUom.Visible = true;
            this.colAreaUom.VisibleIndex = 32;
            // 
            // cRepositoryItemLookUpEdit5
            // 
            this.cRepositoryItemLookUpEdit5.AutoHeight = false;
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_unit_area";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
            // 
            // colVolume
            // 
            this.colVolume.Caption = "立方数";
            this.colVolume.ColumnEdit = this.spnFloat;
            this.colVolume.FieldName = "volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 33;
            // 
            // colVolumeUom
            // 
            this.colVolumeUom.Caption = "立方数单位";
            this.colVolumeUom.ColumnEdit = this.cRepositoryItemLookUpEdit6;
            this.colVolumeUom.FieldName = "volume_uom";
            this.colVolumeUom.Name = "colVolumeUom";
            this.colVolumeUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVolumeUom.Visible = true;
            this.colVolumeUom.VisibleIndex = 34;
            // 
            // cRepositoryItemLookUpEdit6
            // 
            this.cRepositoryItemLookUpEdit6.AutoHeight = false;
            this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit6.CodeTableName = "bs_unit_volumn";
            this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";
            // 
            // colPcs
            // 
            this.colPcs.Caption = "片数";
            this.colPcs.ColumnEdit = this.spnFloat;
            this.colPcs.FieldName = "pcs";
            this.colPcs.Name = "colPcs";
            this.colPcs.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPcs.Visible = true;
            this.colPcs.VisibleIndex = 35;
            // 
            // colPcsUom
            // 
            this.colPcsUom.Caption = "片数单位";
            this.colPcsUom.ColumnEdit = this.cRepositoryItemLookUpEdit4;
            this.colPcsUom.FieldName = "pcs_uom";
            this.colPcsUom.Name = "colPcsUom";
            this.colPcsUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPcsUom.Visible = true;
            this.colPcsUom.VisibleIndex = 36;
            // 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_unit_quantity";
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // colWuom
            // 
            this.colWuom.Caption = "重量单位";
            this.colWuom.ColumnEdit = this.cRepositoryItemLookUpEdit8;
            this.colWuom.FieldName = "weight_uom";
            this.colWuom.Name = "colWuom";
            this.colWuom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colWuom.Visible = true;
            this.colWuom.VisibleIndex = 37;
            // 
            // cRepositoryItemLookUpEdit8
            // 
            this.cRepositoryItemLookUpEdit8.AutoHeight = false;
            this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_unit_weight";
            this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
            // 
            // coldensity
            // 
            this.coldensity.Caption = "密度";
            this.coldensity.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.coldensity.FieldName = "density";
            this.coldensity.Name = "coldensity";
            this.coldensity.Visible = true;
            this.coldensity.VisibleIndex = 38;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit1.Digits = 6;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "##############0.######";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "##############0.######";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "##############0.######";
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "边加工方式中文";
            this.gridColumn11.FieldName = "sku_side_model_cn";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 39;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "边加工方式英文";
            this.gridColumn12.FieldName = "sku_side_model_en";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 40;
            // 
            // colpcprice
            // 
            this.colpcprice.Caption = "每片加工单价";
            this.colpcprice.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colpcprice.FieldName = "pc_price";
            this.colpcprice.Name = "colpcprice";
            this.colpcprice.Visible = true;
            this.colpcprice.VisibleIndex = 41;
            // 
            // colpcpricesum
            // 
            this.colpcpricesum.Caption = "片加工合计";
            this.colpcpricesum.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colpcpricesum.FieldName = "pc_price_sum";
            this.colpcpricesum.Name = "colpcpricesum";
            this.colpcpricesum.OptionsColumn.ReadOnly = true;
            this.colpcpricesum.Visible = true;
            this.colpcpricesum.VisibleIndex = 42;
            // 
            // colbmsum
            // 
            this.colbmsum.Caption = "板面价";
            this.colbmsum.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colbmsum.FieldName = "bmsum";
            this.colbmsum.Name = "colbmsum";
            this.colbmsum.Visible = true;
            this.colbmsum.VisibleIndex = 43;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "板面价单位";
            this.gridColumn13.FieldName = "bm_uom";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 44;
            // 
            // colbmprice
            // 
            this.colbmprice.Caption = "板面价合计";
            this.colbmprice.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colbmprice.FieldName = "bmprice";
            this.colbmprice.Name = "colbmprice";
            this.colbmprice.Visible = true;
            this.colbmprice.VisibleIndex = 45;
            // 
            // colAttritioncmd
            // 
            this.colAttritioncmd.Caption = "边加工1命令";
            this.colAttritioncmd.FieldName = "Attritioncmd";
            this.colAttritioncmd.Name = "colAttritioncmd";
            this.colAttritioncmd.Visible = true;
            this.colAttritioncmd.VisibleIndex = 46;
            // 
            // colAttritionmi
            // 
            this.colAttritionmi.Caption = "边加工1米数";
            this.colAttritionmi.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colAttritionmi.FieldName = "Attritionmi";
            this.colAttritionmi.Name = "colAttritionmi";
            this.colAttritionmi.Visible = true;
            this.colAttritionmi.VisibleIndex = 47;
            // 
            // colAttrition
            // 
            this.colAttrition.Caption = "边加工1单价";
            this.colAttrition.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colAttrition.FieldName = "Attrition";
            this.colAttrition.Name = "colAttrition";
            this.colAttrition.Visible = true;
            this.colAttrition.VisibleIndex = 48;
            // 
            // colAttritionsum
            // 
            this.colAttritionsum.Caption = "边加工1合计";
            this.colAttritionsum.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colAttritionsum.FieldName = "Attritionsum";
            this.colAttritionsum.Name = "colAttritionsum";
            this.colAttritionsum.Visible = true;
            this.colAttritionsum.VisibleIndex = 49;
            // 
            // colDripcmd
            // 
            this.colDripcmd.Caption = "边加工2命令";
            this.colDripcmd.FieldName = "Dripcmd";
            this.colDripcmd.Name = "colDripcmd";
            this.colDripcmd.Visible = true;
            this.colDripcmd.VisibleIndex = 50;
            // 
            // colDripmi
            // 
            this.colDripmi.Caption = "边加工2米数";
            this.colDripmi.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colDripmi.FieldName = "Dripmi";
            this.colDripmi.Name = "colDripmi";
            this.colDripmi.Visible = true;
            this.colDripmi.VisibleIndex = 51;
            // 
            // colDrip
            // 
            this.colDrip.Caption = "边加工2单价";
            this.colDrip.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colDrip.FieldName = "Drip";
            this.colDrip.Name = "colDrip";
            this.colDrip.Visible = true;
            this.colDrip.VisibleIndex = 52;
            // 
            // colDripsum
            // 
            this.colDripsum.Caption = "边加工2合计";
            this.colDripsum.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colDripsum.FieldName = "Dripsum";
            this.colDripsum.Name = "colDripsum";
            this.colDripsum.Visible = true;
            this.colDripsum.VisibleIndex = 53;
            // 
            // colSlipcmd
            // 
            this.colSlipcmd.Caption = "边加工3命令";
            this.colSlipcmd.FieldName = "Slipcmd";
            this.colSlipcmd.Name = "colSlipcmd";
            this.colSlipcmd.Visible = true;
            this.colSlipcmd.VisibleIndex = 54;
            // 
            // colSlipmi
            // 
            this.colSlipmi.Caption = "边加工3米数";
            this.colSlipmi.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colSlipmi.FieldName = "Slipmi";
            this.colSlipmi.Name = "colSlipmi";
            this.colSlipmi.Visible = true;
            this.colSlipmi.VisibleIndex = 55;
            // 
            // colSlip
            // 
            this.colSlip.Caption = "边加工3单价";
            this.colSlip.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colSlip.FieldName = "Slip";
            this.colSlip.Name = "colSlip";
            this.colSlip.Visible = true;
            this.colSlip.VisibleIndex = 56;
            // 
            // colSlipsum
            // 
            this.colSlipsum.Caption = "边加工3合计";
            this.colSlipsum.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colSlipsum.FieldName = "Slipsum";
            this.colSlipsum.Name = "colSlipsum";
            this.colSlipsum.Visible = true;
            this.colSlipsum.VisibleIndex = 57;
            // 
            // colotherspec
            // 
            this.colotherspec.Caption = "异型规格";
            this.colotherspec.FieldName = "other_spec";
            this.colotherspec.Name = "colotherspec";
            this.colotherspec.Visible = true;
            this.colotherspec.VisibleIndex = 58;
            // 
            // colmoreuom
            // 
            this.colmoreuom.Caption = "单价单位";
            this.colmoreuom.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colmoreuom.FieldName = "more_uom";
            this.colmoreuom.Name = "colmoreuom";
            this.colmoreuom.Visible = true;
            this.colmoreuom.VisibleIndex = 59;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "才数";
            this.gridColumn14.ColumnEdit = this.spnFloat;
            this.gridColumn14.FieldName = "cai";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 60;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "附加费用";
            this.gridColumn15.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "subjoin_amount";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 61;
            // 
            // cRepositoryItemLookUpEdit9
            // 
            this.cRepositoryItemLookUpEdit9.AutoHeight = false;
            this.cRepositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit9.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEdit9.Name = "cRepositoryItemLookUpEdit9";
            // 
            // tlpRemittanceSku
            // 
            this.tlpRemittanceSku.IsStyleControl = false;
            this.tlpRemittanceSku.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSkuFromSoList,
            this.btnAddSkuList,
            this.btnDeleteSkuList});
            this.tlpRemittanceSku.Location = new System.Drawing.Point(3, 17);
            this.tlpRemittanceSku.Name = "tlpRemittanceSku";
            this.tlpRemittanceSku.Size = new System.Drawing.Size(869, 25);
            this.tlpRemittanceSku.TabIndex = 5;
            this.tlpRemittanceSku.Text = "cToolStrip1";
            // 
            // btnAddSkuFromSoList
            // 
            this.btnAddSkuFromSoList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSkuFromSoList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkuFromSoList.Image")));
            this.btnAddSkuFromSoList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSkuFromSoList.Name = "btnAddSkuFromSoList";
            this.btnAddSkuFromSoList.Size = new System.Drawing.Size(105, 22);
            this.btnAddSkuFromSoList.Text = "从出货单添加明细";
            this.btnAddSkuFromSoList.Click += new System.EventHandler(this.btnAddSkuFromSoList_Click);
            // 
            // btnAddSkuList
            // 
            this.btnAddSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSkuList.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.Add;
            this.btnAddSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSkuList.Name = "btnAddSkuList";
            this.btnAddSkuList.Size = new System.Drawing.Size(57, 22);
            this.btnAddSkuList.Text = "添加产品";
            // 
            // btnDeleteSkuList
            // 
            this.btnDeleteSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSkuList.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.Delete;
            this.btnDeleteSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSkuList.Name = "btnDeleteSkuList";
            this.btnDeleteSkuList.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteSkuList.Text = "删除产品";
            // 
            // collapsibleSplitter2
            // 
            this.collapsibleSplitter2.ControlToHide = this.groupBox1;
            this.collapsibleSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter2.ExpandParentForm = false;
            this.collapsibleSplitter2.Location = new System.Drawing.Point(0, 211);
            this.collapsibleSplitter2.Name = "collapsibleSplitter2";
            this.collapsibleSplitter2.ParentForm = null;
            this.collapsibleSplitter2.Size = new System.Drawing.Size(875, 8);
            this.collapsibleSplitter2.TabIndex = 8;
            this.collapsibleSplitter2.TabStop = false;
            this.collapsibleSplitter2.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Explorer;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdSku);
            this.groupBox1.Controls.Add(this.tlpSku);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(875, 211);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工程产品";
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
            this.repositoryItemSpinEdit1,
            this.repositoryItemMemoExEdit1,
            this.repMemMaterials,
            this.repMemSkuNameEn,
            this.repMemSkuModelEn,
            this.cRepositoryItemLookUpEdit1});
            this.grdSku.Size = new System.Drawing.Size(869, 166);
            this.grdSku.TabIndex = 4;
            this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSku});
            // 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuIdx,
            this.colSkuIndex,
            this.colSkuNo,
            this.colMaterials,
            this.gridColumn2,
            this.colSkuName,
            this.colMainUom,
            this.colQuantity,
            this.colSmPrice,
            this.colSmAmount,
            this.colPrice,
            this.colAmount,
            this.colWeightUom,
            this.colGrossweightTotal,
            this.colNetweightTotal,
            this.colRemark,
            this.gridColumn16,
            this.gridColumn17});
            this.grvSku.GridControl = this.grdSku;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsLayout.LayoutVersion = "2";
            this.grvSku.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSku.OptionsSelection.MultiSelect = true;
            this.grvSku.OptionsView.ColumnAutoWidth = false;
            this.grvSku.OptionsView.RowAutoHeight = true;
            this.grvSku.OptionsView.ShowFooter = true;
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuIdx
            // 
            this.colSkuIdx.Caption = "序号";
            this.colSkuIdx.FieldName = "sku_index";
            this.colSkuIdx.Name = "colSkuIdx";
            this.colSkuIdx.Visible = true;
            this.colSkuIdx.VisibleIndex = 0;
            // 
            // colSkuIndex
            // 
            this.colSkuIndex.Caption = "采购订单号";
            this.colSkuIndex.FieldName = "po_no";
            this.colSkuIndex.Name = "colSkuIndex";
            this.colSkuIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuIndex.OptionsFilter.AllowFilter = false;
            this.colSkuIndex.Visible = true;
            this.colSkuIndex.VisibleIndex = 1;
            // 
            // colSkuNo
            // 
            this.colSkuNo.Caption = "供应商";
            this.colSkuNo.FieldName = "cust_name";
            this.colSkuNo.Name = "colSkuNo";
            this.colSkuNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuNo.OptionsFilter.AllowFilter = false;
            this.colSkuNo.Visible = true;
            this.colSkuNo.VisibleIndex = 2;
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "石种";
            this.colMaterials.ColumnEdit = this.repMemMaterials;
            this.colMaterials.FieldName = "stone";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMaterials.Visible = true;
            this.colMaterials.VisibleIndex = 3;
            // 
            // repMemMaterials
            // 
            this.repMemMaterials.AutoHeight = false;
            this.repMemMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemMaterials.MemoryType = "Materials";
            this.repMemMaterials.Name = "repMemMaterials";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "中文品名";
            this.gridColumn2.ColumnEdit = this.repMemSkuNameEn;
            this.gridColumn2.FieldName = "sku_name_cn";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // repMemSkuNameEn
            // 
            this.repMemSkuNameEn.AutoHeight = false;
            this.repMemSkuNameEn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuNameEn.MemoryType = "SkuNameCn";
            this.repMemSkuNameEn.MultiLine = true;
            this.repMemSkuNameEn.Name = "repMemSkuNameEn";
            // 
            // colSkuName
            // 
            this.colSkuName.Caption = "英文品名";
            this.colSkuName.ColumnEdit = this.repMemSkuNameEn;
            this.colSkuName.FieldName = "sku_name_en";
            this.colSkuName.Name = "colSkuName";
            this.colSkuName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuName.OptionsFilter.AllowFilter = false;
            this.colSkuName.Visible = true;
            this.colSkuName.VisibleIndex = 5;
            this.colSkuName.Width = 90;
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMainUom.OptionsFilter.AllowFilter = false;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 6;
            this.colMainUom.Width = 108;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            this.colQuantity.Width = 90;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "0.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colSmPrice
            // 
            this.colSmPrice.Caption = "出货单价";
            this.colSmPrice.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colSmPrice.FieldName = "sm_price";
            this.colSmPrice.Name = "colSmPrice";
            this.colSmPrice.OptionsColumn.ReadOnly = true;
            this.colSmPrice.Visible = true;
            this.colSmPrice.VisibleIndex = 8;
            // 
            // colSmAmount
            // 
            this.colSmAmount.Caption = "出货金额";
            this.colSmAmount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colSmAmount.FieldName = "sm_amount";
            this.colSmAmount.Name = "colSmAmount";
            this.colSmAmount.OptionsColumn.ReadOnly = true;
            this.colSmAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colSmAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSmAmount.Visible = true;
            this.colSmAmount.VisibleIndex = 9;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "报关单价";
            this.colPrice.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 10;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "报关金额";
            this.colAmount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            // 
            // colWeightUom
            // 
            this.colWeightUom.Caption = "产品描述";
            this.colWeightUom.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colWeightUom.FieldName = "sku_describle_cn";
            this.colWeightUom.Name = "colWeightUom";
            this.colWeightUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWeightUom.OptionsFilter.AllowFilter = false;
            this.colWeightUom.Visible = true;
            this.colWeightUom.VisibleIndex = 12;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colGrossweightTotal
            // 
            this.colGrossweightTotal.Caption = "毛重";
            this.colGrossweightTotal.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colGrossweightTotal.FieldName = "gross_weight";
            this.colGrossweightTotal.Name = "colGrossweightTotal";
            this.colGrossweightTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGrossweightTotal.OptionsFilter.AllowFilter = false;
            this.colGrossweightTotal.Visible = true;
            this.colGrossweightTotal.VisibleIndex = 13;
            // 
            // colNetweightTotal
            // 
            this.colNetweightTotal.Caption = "净重";
            this.colNetweightTotal.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colNetweightTotal.FieldName = "net_weight";
            this.colNetweightTotal.Name = "colNetweightTotal";
            this.colNetweightTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNetweightTotal.OptionsFilter.AllowFilter = false;
            this.colNetweightTotal.Visible = true;
            this.colNetweightTotal.VisibleIndex = 14;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remark";
            this.colRemark.MinWidth = 100;
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark.OptionsFilter.AllowFilter = false;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 15;
            this.colRemark.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "附加费用";
            this.gridColumn16.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "subjoin_amount";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 16;
            // 
            // repMemSkuModelEn
            // 
            this.repMemSkuModelEn.AutoHeight = false;
            this.repMemSkuModelEn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuModelEn.MemoryType = "SkuModelEn";
            this.repMemSkuModelEn.MultiLine = true;
            this.repMemSkuModelEn.Name = "repMemSkuModelEn";
            // 
            // tlpSku
            // 
            this.tlpSku.BackColor = System.Drawing.Color.Transparent;
            this.tlpSku.IsStyleControl = false;
            this.tlpSku.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSkuFromSo,
            this.btnAddSku,
            this.btnDeleteSku});
            this.tlpSku.Location = new System.Drawing.Point(3, 17);
            this.tlpSku.Name = "tlpSku";
            this.tlpSku.Size = new System.Drawing.Size(869, 25);
            this.tlpSku.TabIndex = 5;
            this.tlpSku.Text = "cToolStrip1";
            // 
            // btnAddSkuFromSo
            // 
            this.btnAddSkuFromSo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSkuFromSo.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.Add;
            this.btnAddSkuFromSo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSkuFromSo.Name = "btnAddSkuFromSo";
            this.btnAddSkuFromSo.Size = new System.Drawing.Size(105, 22);
            this.btnAddSkuFromSo.Text = "从出货单添加工程";
            // 
            // btnAddSku
            // 
            this.btnAddSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSku.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSku.Image")));
            this.btnAddSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSku.Name = "btnAddSku";
            this.btnAddSku.Size = new System.Drawing.Size(57, 22);
            this.btnAddSku.Text = "添加工程";
            // 
            // btnDeleteSku
            // 
            this.btnDeleteSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSku.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.Delete;
            this.btnDeleteSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSku.Name = "btnDeleteSku";
            this.btnDeleteSku.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteSku.Text = "删除工程";
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(875, 476);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "so.Doc";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(875, 476);
            this.ctlAttachment1.TabIndex = 0;
            // 
            // tbpStatus
            // 
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Size = new System.Drawing.Size(875, 476);
            this.tbpStatus.Text = "状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(875, 476);
            this.ctlStatusList1.StatusTypeId = "so.Document";
            this.ctlStatusList1.TabIndex = 0;
            // 
            // gpbNO
            // 
            this.gpbNO.Controls.Add(this.spnShipAmount);
            this.gpbNO.Controls.Add(this.label37);
            this.gpbNO.Controls.Add(this.lueShipCurrency);
            this.gpbNO.Controls.Add(this.label36);
            this.gpbNO.Controls.Add(this.cLableMustInputMark1);
            this.gpbNO.Controls.Add(this.lblDocNum);
            this.gpbNO.Controls.Add(this.bteShipNo);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Controls.Add(this.bteSoNO);
            this.gpbNO.Controls.Add(this.lklOtherSo);
            this.gpbNO.Controls.Add(this.txtSoNo);
            this.gpbNO.Controls.Add(this.label27);
            this.gpbNO.Controls.Add(this.txtInvoiceNo);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 0);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Size = new System.Drawing.Size(884, 60);
            this.gpbNO.TabIndex = 4;
            this.gpbNO.TabStop = false;
            // 
            // spnShipAmount
            // 
            this.spnShipAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnShipAmount.Location = new System.Drawing.Point(746, 34);
            this.spnShipAmount.Name = "spnShipAmount";
            this.spnShipAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnShipAmount.Properties.DisplayFormat.FormatString = "#,##0.#####";
            this.spnShipAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnShipAmount.Properties.EditFormat.FormatString = "0.####";
            this.spnShipAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnShipAmount.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.spnShipAmount.Properties.ReadOnly = true;
            this.spnShipAmount.Size = new System.Drawing.Size(124, 21);
            this.spnShipAmount.TabIndex = 86;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(670, 39);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 85;
            this.label37.Text = "出货金额";
            // 
            // lueShipCurrency
            // 
            this.lueShipCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueShipCurrency.EditValue = "";
            this.lueShipCurrency.KeyValue = "";
            this.lueShipCurrency.LastSelectRows = null;
            this.lueShipCurrency.Location = new System.Drawing.Point(746, 10);
            this.lueShipCurrency.Name = "lueShipCurrency";
            this.lueShipCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueShipCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueShipCurrency.Properties.ReadOnly = true;
            this.lueShipCurrency.ReadOnly = true;
            this.lueShipCurrency.RemoteFilters = null;
            this.lueShipCurrency.Size = new System.Drawing.Size(124, 21);
            this.lueShipCurrency.TabIndex = 66;
            this.lueShipCurrency.TextValue = "";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(670, 14);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "出货单币别";
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(74, 14);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 75;
            // 
            // lblDocNum
            // 
            this.lblDocNum.AutoSize = true;
            this.lblDocNum.Location = new System.Drawing.Point(12, 16);
            this.lblDocNum.Name = "lblDocNum";
            this.lblDocNum.Size = new System.Drawing.Size(65, 12);
            this.lblDocNum.TabIndex = 74;
            this.lblDocNum.Text = "报关单证号";
            // 
            // bteShipNo
            // 
            this.bteShipNo.Location = new System.Drawing.Point(389, 11);
            this.bteShipNo.Name = "bteShipNo";
            this.bteShipNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteShipNo.Properties.ReadOnly = true;
            this.bteShipNo.Size = new System.Drawing.Size(269, 21);
            this.bteShipNo.TabIndex = 73;
            this.bteShipNo.Click += new System.EventHandler(this.bteShipNo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(298, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 72;
            this.label1.Text = "销售订单号";
            // 
            // bteSoNO
            // 
            this.bteSoNO.Location = new System.Drawing.Point(389, 35);
            this.bteSoNO.Name = "bteSoNO";
            this.bteSoNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.bteSoNO.Properties.ReadOnly = true;
            this.bteSoNO.Size = new System.Drawing.Size(269, 21);
            this.bteSoNO.TabIndex = 1;
            // 
            // lklOtherSo
            // 
            this.lklOtherSo.AutoSize = true;
            this.lklOtherSo.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklOtherSo.Location = new System.Drawing.Point(298, 16);
            this.lklOtherSo.Name = "lklOtherSo";
            this.lklOtherSo.Size = new System.Drawing.Size(53, 12);
            this.lklOtherSo.TabIndex = 71;
            this.lklOtherSo.TabStop = true;
            this.lklOtherSo.Text = "出货单号";
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(100, 11);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.MaxLength = 50;
            this.txtSoNo.Size = new System.Drawing.Size(183, 21);
            this.txtSoNo.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(11, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 68;
            this.label27.Text = "外销发票号";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(100, 35);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.MaxLength = 50;
            this.txtInvoiceNo.Properties.ReadOnly = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(183, 21);
            this.txtInvoiceNo.TabIndex = 2;
            // 
            // gpbOperator
            // 
            this.gpbOperator.Controls.Add(this.txtConfirmUser);
            this.gpbOperator.Controls.Add(this.txtModifyUser);
            this.gpbOperator.Controls.Add(this.txtInputUser);
            this.gpbOperator.Controls.Add(this.dteModify);
            this.gpbOperator.Controls.Add(this.label29);
            this.gpbOperator.Controls.Add(this.dteConfirm);
            this.gpbOperator.Controls.Add(this.dteInput);
            this.gpbOperator.Controls.Add(this.chkConfrimed);
            this.gpbOperator.Controls.Add(this.label32);
            this.gpbOperator.Controls.Add(this.label30);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 568);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(884, 37);
            this.gpbOperator.TabIndex = 11;
            this.gpbOperator.TabStop = false;
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(684, 11);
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
            this.txtModifyUser.Location = new System.Drawing.Point(380, 11);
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
            this.txtInputUser.Location = new System.Drawing.Point(99, 11);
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
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(456, 11);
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
            this.label29.Location = new System.Drawing.Point(273, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 57;
            this.label29.Text = "最后修改人/时间";
            // 
            // dteConfirm
            // 
            this.dteConfirm.CustomFormat = "MM/dd/yy";
            this.dteConfirm.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirm.EditValue = "____-__-__";
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(760, 11);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteConfirm.Properties.ReadOnly = true;
            this.dteConfirm.ReadOnly = true;
            this.dteConfirm.Size = new System.Drawing.Size(89, 21);
            this.dteConfirm.TabIndex = 6;
            this.dteConfirm.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(175, 11);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 1;
            this.dteInput.Value = null;
            // 
            // chkConfrimed
            // 
            this.chkConfrimed.Enabled = false;
            this.chkConfrimed.Location = new System.Drawing.Point(553, 12);
            this.chkConfrimed.Name = "chkConfrimed";
            this.chkConfrimed.Properties.Caption = "审核";
            this.chkConfrimed.Properties.ValueChecked = "T";
            this.chkConfrimed.Properties.ValueUnchecked = "F";
            this.chkConfrimed.Size = new System.Drawing.Size(50, 19);
            this.chkConfrimed.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(601, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 52;
            this.label32.Text = "审核人/时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 16);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 50;
            this.label30.Text = "录入人/时间";
            // 
            // tlpDocument
            // 
            this.tlpDocument.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpDocument.IsStyleControl = true;
            this.tlpDocument.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnRefresh,
            this.btnSave,
            this.btnCancle,
            this.toolStripSeparator1,
            this.btnConfirm,
            this.btnUnconfirm,
            this.toolStripSeparator2,
            this.btnPrint,
            this.toolStripSeparator4,
            this.btnSchedule,
            this.toolStripSeparator5,
            this.btnClose});
            this.tlpDocument.Location = new System.Drawing.Point(0, 0);
            this.tlpDocument.Name = "tlpDocument";
            this.tlpDocument.Size = new System.Drawing.Size(884, 43);
            this.tlpDocument.TabIndex = 10;
            this.tlpDocument.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancle
            // 
            this.btnCancle.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Text = "撤消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.审核;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnconfirm
            // 
            this.btnUnconfirm.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.撤消审核;
            this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnconfirm.Tag = "btnUnconfirm";
            this.btnUnconfirm.Text = "撤销审核";
            this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSchedule
            // 
            this.btnSchedule.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.Schedule;
            this.btnSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnSchedule.Text = "日程提醒";
            this.btnSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnsSoNOList
            // 
            this.mnsSoNOList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.asdfasdfToolStripMenuItem});
            this.mnsSoNOList.Name = "mnsSoNOList";
            this.mnsSoNOList.Size = new System.Drawing.Size(119, 26);
            // 
            // asdfasdfToolStripMenuItem
            // 
            this.asdfasdfToolStripMenuItem.Name = "asdfasdfToolStripMenuItem";
            this.asdfasdfToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.asdfasdfToolStripMenuItem.Text = "asdfasdf";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 15);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(41, 12);
            this.label56.TabIndex = 69;
            // 
            // lueNotice
            // 
            this.lueNotice.CodeTableName = "crm_info";
            this.lueNotice.EditValue = "";
            this.lueNotice.KeyValue = "";
            this.lueNotice.LastSelectRows = null;
            this.lueNotice.Location = new System.Drawing.Point(97, 10);
            this.lueNotice.Name = "lueNotice";
            this.lueNotice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueNotice.Properties.CodeTableName = "crm_info";
            this.lueNotice.ReadOnly = false;
            this.lueNotice.RemoteFilters = null;
            this.lueNotice.Size = new System.Drawing.Size(469, 21);
            this.lueNotice.TabIndex = 0;
            this.lueNotice.TextValue = "";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(578, 15);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(29, 12);
            this.label55.TabIndex = 70;
            // 
            // txtNoticeTel
            // 
            this.txtNoticeTel.Location = new System.Drawing.Point(663, 10);
            this.txtNoticeTel.Name = "txtNoticeTel";
            this.txtNoticeTel.Size = new System.Drawing.Size(183, 21);
            this.txtNoticeTel.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 74;
            // 
            // txtNoticeAddress
            // 
            this.txtNoticeAddress.Location = new System.Drawing.Point(97, 33);
            this.txtNoticeAddress.Name = "txtNoticeAddress";
            this.txtNoticeAddress.Size = new System.Drawing.Size(749, 21);
            this.txtNoticeAddress.TabIndex = 2;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(12, 16);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(29, 12);
            this.label54.TabIndex = 78;
            // 
            // lueForward
            // 
            this.lueForward.CodeTableName = "crm_forwarder";
            this.lueForward.EditValue = "";
            this.lueForward.KeyValue = "";
            this.lueForward.LastSelectRows = null;
            this.lueForward.Location = new System.Drawing.Point(97, 11);
            this.lueForward.Name = "lueForward";
            this.lueForward.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueForward.Properties.CodeTableName = "crm_forwarder";
            this.lueForward.ReadOnly = false;
            this.lueForward.RemoteFilters = null;
            this.lueForward.Size = new System.Drawing.Size(469, 21);
            this.lueForward.TabIndex = 0;
            this.lueForward.TextValue = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 35);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 79;
            // 
            // txtForwardTel
            // 
            this.txtForwardTel.Location = new System.Drawing.Point(97, 34);
            this.txtForwardTel.Name = "txtForwardTel";
            this.txtForwardTel.Size = new System.Drawing.Size(183, 21);
            this.txtForwardTel.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(580, 39);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 80;
            // 
            // txtForwardAddress
            // 
            this.txtForwardAddress.Location = new System.Drawing.Point(663, 34);
            this.txtForwardAddress.Name = "txtForwardAddress";
            this.txtForwardAddress.Size = new System.Drawing.Size(183, 21);
            this.txtForwardAddress.TabIndex = 4;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 62);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(71, 12);
            this.label57.TabIndex = 82;
            // 
            // txtHblNO
            // 
            this.txtHblNO.Location = new System.Drawing.Point(97, 57);
            this.txtHblNO.Name = "txtHblNO";
            this.txtHblNO.Size = new System.Drawing.Size(145, 21);
            this.txtHblNO.TabIndex = 5;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(580, 61);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 84;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(298, 62);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(53, 12);
            this.label59.TabIndex = 86;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(12, 85);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(53, 12);
            this.label60.TabIndex = 88;
            // 
            // txtWriteOffNo
            // 
            this.txtWriteOffNo.Location = new System.Drawing.Point(97, 80);
            this.txtWriteOffNo.Name = "txtWriteOffNo";
            this.txtWriteOffNo.Size = new System.Drawing.Size(183, 21);
            this.txtWriteOffNo.TabIndex = 8;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(298, 85);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(53, 12);
            this.label61.TabIndex = 90;
            // 
            // txtLicenseNo
            // 
            this.txtLicenseNo.Location = new System.Drawing.Point(383, 80);
            this.txtLicenseNo.Name = "txtLicenseNo";
            this.txtLicenseNo.Size = new System.Drawing.Size(183, 21);
            this.txtLicenseNo.TabIndex = 9;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(578, 85);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 12);
            this.label62.TabIndex = 92;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(12, 108);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(77, 12);
            this.label63.TabIndex = 94;
            // 
            // lueFreightPayType
            // 
            this.lueFreightPayType.CodeTableName = "bs_codedict_FreightPayType";
            this.lueFreightPayType.EditValue = "";
            this.lueFreightPayType.KeyValue = "";
            this.lueFreightPayType.LastSelectRows = null;
            this.lueFreightPayType.Location = new System.Drawing.Point(97, 103);
            this.lueFreightPayType.Name = "lueFreightPayType";
            this.lueFreightPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueFreightPayType.Properties.CodeTableName = "bs_codedict_FreightPayType";
            this.lueFreightPayType.ReadOnly = false;
            this.lueFreightPayType.RemoteFilters = null;
            this.lueFreightPayType.Size = new System.Drawing.Size(183, 21);
            this.lueFreightPayType.TabIndex = 11;
            this.lueFreightPayType.TextValue = "";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(298, 108);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(53, 12);
            this.label65.TabIndex = 96;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(578, 108);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(59, 12);
            this.label64.TabIndex = 98;
            // 
            // txtVess
            // 
            this.txtVess.Location = new System.Drawing.Point(663, 103);
            this.txtVess.Name = "txtVess";
            this.txtVess.Size = new System.Drawing.Size(92, 21);
            this.txtVess.TabIndex = 13;
            // 
            // txtVoyNo
            // 
            this.txtVoyNo.Location = new System.Drawing.Point(755, 103);
            this.txtVoyNo.Name = "txtVoyNo";
            this.txtVoyNo.Size = new System.Drawing.Size(92, 21);
            this.txtVoyNo.TabIndex = 14;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(12, 129);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(53, 12);
            this.label66.TabIndex = 100;
            // 
            // txtChiefProduct
            // 
            this.txtChiefProduct.Location = new System.Drawing.Point(97, 126);
            this.txtChiefProduct.Name = "txtChiefProduct";
            this.txtChiefProduct.Size = new System.Drawing.Size(183, 35);
            this.txtChiefProduct.TabIndex = 15;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(298, 131);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(29, 12);
            this.label67.TabIndex = 102;
            // 
            // spnHblNum
            // 
            this.spnHblNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnHblNum.Location = new System.Drawing.Point(242, 57);
            this.spnHblNum.Name = "spnHblNum";
            this.spnHblNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnHblNum.Properties.DisplayFormat.FormatString = "0";
            this.spnHblNum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnHblNum.Properties.EditFormat.FormatString = "0";
            this.spnHblNum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnHblNum.Properties.IsFloatValue = false;
            this.spnHblNum.Properties.Mask.EditMask = "N00";
            this.spnHblNum.Properties.MaxValue = new decimal(new int[] {
            -1486618625,
            232830643,
            0,
            0});
            this.spnHblNum.Size = new System.Drawing.Size(38, 21);
            this.spnHblNum.TabIndex = 6;
            // 
            // dteHbl
            // 
            this.dteHbl.CustomFormat = "MM/dd/yy";
            this.dteHbl.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteHbl.EditValue = "____-__-__";
            this.dteHbl.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteHbl.IsNull = true;
            this.dteHbl.Location = new System.Drawing.Point(383, 57);
            this.dteHbl.Name = "dteHbl";
            this.dteHbl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHbl.ReadOnly = false;
            this.dteHbl.Size = new System.Drawing.Size(183, 21);
            this.dteHbl.TabIndex = 6;
            this.dteHbl.Value = null;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(580, 16);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(41, 12);
            this.label74.TabIndex = 104;
            // 
            // lueForwardLinkman
            // 
            this.lueForwardLinkman.CodeTableName = "crm_linkman";
            this.lueForwardLinkman.EditValue = "";
            this.lueForwardLinkman.KeyValue = "";
            this.lueForwardLinkman.LastSelectRows = null;
            this.lueForwardLinkman.Location = new System.Drawing.Point(663, 11);
            this.lueForwardLinkman.Name = "lueForwardLinkman";
            this.lueForwardLinkman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueForwardLinkman.Properties.CodeTableName = "crm_linkman";
            this.lueForwardLinkman.ReadOnly = false;
            this.lueForwardLinkman.RemoteFilters = null;
            this.lueForwardLinkman.Size = new System.Drawing.Size(183, 21);
            this.lueForwardLinkman.TabIndex = 1;
            this.lueForwardLinkman.TextValue = "";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(298, 39);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(29, 12);
            this.label75.TabIndex = 106;
            // 
            // txtForwardFax
            // 
            this.txtForwardFax.Location = new System.Drawing.Point(383, 34);
            this.txtForwardFax.Name = "txtForwardFax";
            this.txtForwardFax.Size = new System.Drawing.Size(183, 21);
            this.txtForwardFax.TabIndex = 3;
            // 
            // mmtCargoSource
            // 
            this.mmtCargoSource.Location = new System.Drawing.Point(663, 81);
            this.mmtCargoSource.MultiSelected = false;
            this.mmtCargoSource.Name = "mmtCargoSource";
            this.mmtCargoSource.Properties.AutoHeight = false;
            this.mmtCargoSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtCargoSource.Properties.MemoryType = "CargoSource";
            this.mmtCargoSource.Size = new System.Drawing.Size(183, 20);
            this.mmtCargoSource.TabIndex = 10;
            // 
            // mmtTaxPropery
            // 
            this.mmtTaxPropery.Location = new System.Drawing.Point(383, 103);
            this.mmtTaxPropery.MultiSelected = false;
            this.mmtTaxPropery.Name = "mmtTaxPropery";
            this.mmtTaxPropery.Properties.AutoHeight = false;
            this.mmtTaxPropery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtTaxPropery.Properties.MemoryType = "TaxPropery";
            this.mmtTaxPropery.Size = new System.Drawing.Size(183, 21);
            this.mmtTaxPropery.TabIndex = 12;
            // 
            // mmtCargoMark
            // 
            this.mmtCargoMark.Location = new System.Drawing.Point(383, 126);
            this.mmtCargoMark.MultiSelected = false;
            this.mmtCargoMark.Name = "mmtCargoMark";
            this.mmtCargoMark.Properties.AutoHeight = false;
            this.mmtCargoMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtCargoMark.Properties.MemoryType = "Marks";
            this.mmtCargoMark.Properties.MultiLine = true;
            this.mmtCargoMark.Size = new System.Drawing.Size(464, 37);
            this.mmtCargoMark.TabIndex = 16;
            // 
            // mmtContainerInfo
            // 
            this.mmtContainerInfo.Location = new System.Drawing.Point(663, 57);
            this.mmtContainerInfo.MultiSelected = false;
            this.mmtContainerInfo.Name = "mmtContainerInfo";
            this.mmtContainerInfo.Properties.AutoHeight = false;
            this.mmtContainerInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtContainerInfo.Properties.MemoryType = "ContainerInfo";
            this.mmtContainerInfo.Size = new System.Drawing.Size(183, 21);
            this.mmtContainerInfo.TabIndex = 7;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(11, 17);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(53, 12);
            this.label68.TabIndex = 104;
            // 
            // txtHandleInfo
            // 
            this.txtHandleInfo.Location = new System.Drawing.Point(97, 11);
            this.txtHandleInfo.Name = "txtHandleInfo";
            this.txtHandleInfo.Size = new System.Drawing.Size(749, 35);
            this.txtHandleInfo.TabIndex = 0;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(11, 53);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(65, 12);
            this.label69.TabIndex = 106;
            // 
            // txtContainerLoadPlan
            // 
            this.txtContainerLoadPlan.Location = new System.Drawing.Point(97, 48);
            this.txtContainerLoadPlan.Name = "txtContainerLoadPlan";
            this.txtContainerLoadPlan.Size = new System.Drawing.Size(749, 35);
            this.txtContainerLoadPlan.TabIndex = 1;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(12, 90);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(89, 12);
            this.label70.TabIndex = 108;
            // 
            // txtCustomRemark
            // 
            this.txtCustomRemark.Location = new System.Drawing.Point(97, 85);
            this.txtCustomRemark.Name = "txtCustomRemark";
            this.txtCustomRemark.Size = new System.Drawing.Size(749, 35);
            this.txtCustomRemark.TabIndex = 2;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(12, 127);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(53, 12);
            this.label71.TabIndex = 110;
            // 
            // txtInvoiceRemark
            // 
            this.txtInvoiceRemark.Location = new System.Drawing.Point(97, 122);
            this.txtInvoiceRemark.Name = "txtInvoiceRemark";
            this.txtInvoiceRemark.Size = new System.Drawing.Size(749, 35);
            this.txtInvoiceRemark.TabIndex = 3;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(12, 164);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(65, 12);
            this.label72.TabIndex = 112;
            // 
            // txtCertificateRemaik
            // 
            this.txtCertificateRemaik.Location = new System.Drawing.Point(97, 159);
            this.txtCertificateRemaik.Name = "txtCertificateRemaik";
            this.txtCertificateRemaik.Size = new System.Drawing.Size(749, 35);
            this.txtCertificateRemaik.TabIndex = 4;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(14, 202);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(77, 12);
            this.label73.TabIndex = 114;
            // 
            // txtShipmentAdviceRemark
            // 
            this.txtShipmentAdviceRemark.Location = new System.Drawing.Point(97, 197);
            this.txtShipmentAdviceRemark.Name = "txtShipmentAdviceRemark";
            this.txtShipmentAdviceRemark.Size = new System.Drawing.Size(749, 35);
            this.txtShipmentAdviceRemark.TabIndex = 5;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "采购单号";
            this.gridColumn17.FieldName = "po_sku_id";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // FrmDocumentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 648);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlpDocument);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmDocumentEdit";
            this.Tag = "FrmDocumentEdit";
            this.Text = "单证";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcDocument)).EndInit();
            this.tbcDocument.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.gpbSender.ResumeLayout(false);
            this.gpbSender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSignerCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            this.gpbCourier.ResumeLayout(false);
            this.gpbCourier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnDeclareRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memskumodel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtedocdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtorigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcustomno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpweightuom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVolumnUom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtweight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteArrivalDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToRMB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToUsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPayTermSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPriceTermSay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTrafficType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).EndInit();
            this.gpbCust.ResumeLayout(false);
            this.gpbCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.tbpSku.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterials1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuNameEn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).EndInit();
            this.tlpRemittanceSku.ResumeLayout(false);
            this.tlpRemittanceSku.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuNameEn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModelEn)).EndInit();
            this.tlpSku.ResumeLayout(false);
            this.tlpSku.PerformLayout();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpStatus.ResumeLayout(false);
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnShipAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueShipCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSoNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
            this.tlpDocument.ResumeLayout(false);
            this.tlpDocument.PerformLayout();
            this.mnsSoNOList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueNotice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoticeAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueForward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwardTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwardAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHblNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriteOffNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFreightPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoyNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiefProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnHblNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHbl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueForwardLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwardFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtCargoSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtTaxPropery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtCargoMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtContainerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandleInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerLoadPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateRemaik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipmentAdviceRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
