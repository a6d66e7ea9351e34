namespace PrivoVik.Shipping.Client
{
    partial class frmShippingVerifyEdit
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShippingVerifyEdit));
            this.tlpQuery = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCheck = new System.Windows.Forms.ToolStripButton();
            this.btnUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLock = new System.Windows.Forms.ToolStripButton();
            this.btnUnlock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRelateSchedule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grbHeader = new System.Windows.Forms.GroupBox();
            this.lueDocumentType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label124 = new System.Windows.Forms.Label();
            this.lblPurchaseStatus = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.dtefinishtime = new PrivoVik.Client.Controls.CDateEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.chkdiff = new DevExpress.XtraEditors.CheckEdit();
            this.lblBillState = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtShipmentNo = new System.Windows.Forms.TextBox();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.tbcDetail = new DevExpress.XtraTab.XtraTabControl();
            this.tpgInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grbBill = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdBill = new DevExpress.XtraGrid.GridControl();
            this.cmsPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangeHei = new System.Windows.Forms.ToolStripMenuItem();
            this.mnupratoExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.grvBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnPo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialsEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpmeMaterials = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuCn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpmeSkuName = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colLengthUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colLenght = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpmeSkuModelCn = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuModelEn = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colPaintNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.speQuantity = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colMainUion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpUnit = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCompleteState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpCompleteState = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSaleOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpInspector = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpmeRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualDateSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiece = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPcs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPcsUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit5 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colLengthTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthTotalUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit6 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkisfumigation = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mmeexlcfumigation = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpCountry = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit7 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colotherspec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poids_kg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Longueur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Epaisseur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Hauteur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTCLIENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.marks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bill_qc_bale_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colskuContainernumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colskufinishedpiececount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colskusurpluspiececount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collengths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwidths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colheights = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collengthsunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colheightsunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinPrice2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinAmount2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colmoreuom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSubjoinAmount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFumePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tlpBill = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddBill = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteBill = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateState = new System.Windows.Forms.ToolStripButton();
            this.grbFoot = new System.Windows.Forms.GroupBox();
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
            this.clpSpliter = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.grbProject = new System.Windows.Forms.GroupBox();
            this.grdSku = new DevExpress.XtraGrid.GridControl();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemMaterias = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colAllSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuName = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEditall = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colAllSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuModel = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colAllQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinPrice = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colAllAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinAmount = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colPackageNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAllRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinValue = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldensity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPicNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContainernumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPjtMoreUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit9 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colFumePriceP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tlpSkuProject = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddProject = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteProject = new System.Windows.Forms.ToolStripButton();
            this.collapsiblePanel1 = new Salamander.Windows.Forms.CollapsiblePanel();
            this.txtSupplierFax = new PrivoVik.Client.Controls.CTextEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.txtSupplierTel = new PrivoVik.Client.Controls.CTextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.txtgroupname = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.txtresponmentel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtproductresult = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtproductcontent = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label94 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtbuildusertel = new PrivoVik.Client.Controls.CTextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.memremaks = new DevExpress.XtraEditors.MemoEdit();
            this.luedocmen = new PrivoVik.Client.Controls.CLookUpEdit();
            this.cLubusiness_name = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtresponmen = new PrivoVik.Client.Controls.CTextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.btndocmen1 = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.btnSignerName = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.cupdatetime5 = new PrivoVik.Client.Controls.CDateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.cupdatetime4 = new PrivoVik.Client.Controls.CDateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.cupdatetime3 = new PrivoVik.Client.Controls.CDateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cupdatetime2 = new PrivoVik.Client.Controls.CDateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lblGrand = new System.Windows.Forms.Label();
            this.dtecustupdatetime = new PrivoVik.Client.Controls.CDateEdit();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.luePurcaser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.dtereceipt_date = new PrivoVik.Client.Controls.CDateEdit();
            this.dteshipdate = new PrivoVik.Client.Controls.CDateEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.dtereadyshipdate = new PrivoVik.Client.Controls.CDateEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.dtepurchasedate = new PrivoVik.Client.Controls.CDateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.btnSelectSuNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtbuildusercode = new PrivoVik.Client.Controls.CTextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSupplierId = new PrivoVik.Client.Controls.CTextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.dteSaleDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cupdatetime = new PrivoVik.Client.Controls.CDateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.clongtime = new PrivoVik.Client.Controls.CDateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtquantity = new DevExpress.XtraEditors.SpinEdit();
            this.label50 = new System.Windows.Forms.Label();
            this.cmaterials = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cskumodel = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSoNo = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSaleOrderDate = new System.Windows.Forms.Label();
            this.tpgVerify = new DevExpress.XtraTab.XtraTabPage();
            this.grbSkuDetail = new System.Windows.Forms.GroupBox();
            this.grdInspect = new DevExpress.XtraGrid.GridControl();
            this.cmsInspectionPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mmuInspectDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuInspectState = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuInspectName = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuCompleteDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuCheckedDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuCheckedState = new System.Windows.Forms.ToolStripMenuItem();
            this.mmuCheckerName = new System.Windows.Forms.ToolStripMenuItem();
            this.grvInspect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpeRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colInspectRequairment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpeChkState = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillInspector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpeBillInspector = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCheckInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpeChkInspect = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colCheckDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpeMaterials = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.rpeRemarks = new PrivoVik.Client.Controls.CRepositoryItemMemoButtonEdit();
            this.cRepositoryItemDateEdit1 = new PrivoVik.Client.Controls.CRepositoryItemDateEdit();
            this.clpSpliter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.grbInspect = new System.Windows.Forms.GroupBox();
            this.grdProject = new DevExpress.XtraGrid.GridControl();
            this.grvProject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit2 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit3 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpgDocument = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tpgState = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.cRepositoryItemLookUpEdit8 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsuserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpQuery.SuspendLayout();
            this.grbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtefinishtime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkdiff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDetail)).BeginInit();
            this.tbcDetail.SuspendLayout();
            this.tpgInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbBill.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).BeginInit();
            this.cmsPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuModelCn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModelEn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpInspector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisfumigation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeexlcfumigation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinAmount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubjoinAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            this.tlpBill.SuspendLayout();
            this.grbFoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocked.Properties)).BeginInit();
            this.grbProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.tlpSkuProject.SuspendLayout();
            this.collapsiblePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgroupname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtresponmentel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproductresult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproductcontent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusertel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memremaks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luedocmen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLubusiness_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtresponmen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndocmen1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSignerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtecustupdatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePurcaser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtereceipt_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteshipdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtereadyshipdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepurchasedate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSuNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusercode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSaleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cupdatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clongtime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtquantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cskumodel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            this.tpgVerify.SuspendLayout();
            this.grbSkuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInspect)).BeginInit();
            this.cmsInspectionPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInspect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeChkState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeBillInspector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeChkInspect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemDateEdit1)).BeginInit();
            this.grbInspect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tpgDocument.SuspendLayout();
            this.tpgState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsuserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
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
            this.btnCheck,
            this.btnUnCheck,
            this.toolStripSeparator2,
            this.btnLock,
            this.btnUnlock,
            this.toolStripSeparator5,
            this.toolStripSeparator3,
            this.btnPrint,
            this.btnRelateSchedule,
            this.toolStripSeparator4,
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
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Visible = false;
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
            // btnCancle
            // 
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Text = "撤消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator5.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator3.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRelateSchedule
            // 
            this.btnRelateSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnRelateSchedule.Image")));
            this.btnRelateSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelateSchedule.Name = "btnRelateSchedule";
            this.btnRelateSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnRelateSchedule.Text = "日程提醒";
            this.btnRelateSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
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
            this.grbHeader.Controls.Add(this.lueDocumentType);
            this.grbHeader.Controls.Add(this.label124);
            this.grbHeader.Controls.Add(this.lblPurchaseStatus);
            this.grbHeader.Controls.Add(this.label27);
            this.grbHeader.Controls.Add(this.dtefinishtime);
            this.grbHeader.Controls.Add(this.label25);
            this.grbHeader.Controls.Add(this.chkdiff);
            this.grbHeader.Controls.Add(this.lblBillState);
            this.grbHeader.Controls.Add(this.label2);
            this.grbHeader.Controls.Add(this.txtShipmentNo);
            this.grbHeader.Controls.Add(this.cLableMustInputMark1);
            this.grbHeader.Controls.Add(this.lblBillNo);
            this.grbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHeader.Location = new System.Drawing.Point(0, 43);
            this.grbHeader.Name = "grbHeader";
            this.grbHeader.Size = new System.Drawing.Size(940, 36);
            this.grbHeader.TabIndex = 2;
            this.grbHeader.TabStop = false;
            // 
            // lueDocumentType
            // 
            this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.EditValue = "";
            this.lueDocumentType.KeyValue = "";
            this.lueDocumentType.LastSelectRows = null;
            this.lueDocumentType.Location = new System.Drawing.Point(789, 10);
            this.lueDocumentType.Name = "lueDocumentType";
            this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)}
            );
            this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.Properties.ReadOnly = true;
            this.lueDocumentType.ReadOnly = true;
            this.lueDocumentType.RemoteFilters = null;
            this.lueDocumentType.Size = new System.Drawing.Size(147, 21);
            this.lueDocumentType.TabIndex = 285;
            this.lueDocumentType.TextValue = "";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(729, 15);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(53, 12);
            this.label124.TabIndex = 284;
            this.label124.Text = "业务类型";
            // 
            // lblPurchaseStatus
            // 
            this.lblPurchaseStatus.AutoSize = true;
            this.lblPurchaseStatus.ForeColor = System.Drawing.Color.Red;
            this.lblPurchaseStatus.Location = new System.Drawing.Point(646, 14);
            this.lblPurchaseStatus.Name = "lblPurchaseStatus";
            this.lblPurchaseStatus.Size = new System.Drawing.Size(0, 12);
            this.lblPurchaseStatus.TabIndex = 283;
            this.lblPurchaseStatus.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(580, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 282;
            this.label27.Text = "采购单状态";
            this.label27.Visible = false;
            // 
            // dtefinishtime
            // 
            this.dtefinishtime.CustomFormat = "MM/dd/yy";
            this.dtefinishtime.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dtefinishtime.EditValue = "____-__-__";
            this.dtefinishtime.Format = PrivoVik.Client.Controls.EDateTimeFormat.Empty;
            this.dtefinishtime.IsNull = true;
            this.dtefinishtime.Location = new System.Drawing.Point(409, 9);
            this.dtefinishtime.Name = "dtefinishtime";
            this.dtefinishtime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtefinishtime.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtefinishtime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtefinishtime.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtefinishtime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtefinishtime.ReadOnly = false;
            this.dtefinishtime.Size = new System.Drawing.Size(98, 21);
            this.dtefinishtime.TabIndex = 280;
            this.dtefinishtime.Value = null;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(352, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 281;
            this.label25.Text = "完成时间";
            // 
            // chkdiff
            // 
            this.chkdiff.EditValue = "F";
            this.chkdiff.Location = new System.Drawing.Point(512, 9);
            this.chkdiff.Name = "chkdiff";
            this.chkdiff.Properties.AllowGrayed = true;
            this.chkdiff.Properties.Caption = "审单异常";
            this.chkdiff.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkdiff.Properties.ValueChecked = "T";
            this.chkdiff.Properties.ValueUnchecked = "F";
            this.chkdiff.Size = new System.Drawing.Size(75, 19);
            this.chkdiff.TabIndex = 14;
            // 
            // lblBillState
            // 
            this.lblBillState.AutoSize = true;
            this.lblBillState.ForeColor = System.Drawing.Color.Red;
            this.lblBillState.Location = new System.Drawing.Point(294, 15);
            this.lblBillState.Name = "lblBillState";
            this.lblBillState.Size = new System.Drawing.Size(41, 12);
            this.lblBillState.TabIndex = 11;
            this.lblBillState.Text = "未跟单";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(242, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "跟单状态";
            // 
            // txtShipmentNo
            // 
            this.txtShipmentNo.Location = new System.Drawing.Point(109, 11);
            this.txtShipmentNo.Name = "txtShipmentNo";
            this.txtShipmentNo.Size = new System.Drawing.Size(125, 21);
            this.txtShipmentNo.TabIndex = 1;
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(82, 15);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 9;
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.Location = new System.Drawing.Point(14, 16);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(65, 12);
            this.lblBillNo.TabIndex = 8;
            this.lblBillNo.Text = "跟单验货号";
            // 
            // tbcDetail
            // 
            this.tbcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDetail.Location = new System.Drawing.Point(0, 79);
            this.tbcDetail.Name = "tbcDetail";
            this.tbcDetail.SelectedTabPage = this.tpgInfo;
            this.tbcDetail.Size = new System.Drawing.Size(940, 591);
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
            this.tpgInfo.Controls.Add(this.collapsiblePanel1);
            this.tpgInfo.Name = "tpgInfo";
            this.tpgInfo.Size = new System.Drawing.Size(931, 559);
            this.tpgInfo.Text = "基本信息";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grbBill);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 227);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(931, 332);
            this.panel1.TabIndex = 3;
            // 
            // grbBill
            // 
            this.grbBill.Controls.Add(this.panel2);
            this.grbBill.Controls.Add(this.clpSpliter);
            this.grbBill.Controls.Add(this.grbProject);
            this.grbBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbBill.Location = new System.Drawing.Point(0, 0);
            this.grbBill.Name = "grbBill";
            this.grbBill.Size = new System.Drawing.Size(931, 332);
            this.grbBill.TabIndex = 2;
            this.grbBill.TabStop = false;
            this.grbBill.Text = "跟单信息";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.grbFoot);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 190);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(925, 139);
            this.panel2.TabIndex = 13;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(925, 104);
            this.panel3.TabIndex = 18;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdBill);
            this.groupBox2.Controls.Add(this.tlpBill);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(925, 104);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "产品明细";
            // 
            // grdBill
            // 
            this.grdBill.ContextMenuStrip = this.cmsPopup;
            this.grdBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBill.EmbeddedNavigator.Name = "";
            this.grdBill.FormsUseDefaultLookAndFeel = false;
            this.grdBill.Location = new System.Drawing.Point(3, 42);
            this.grdBill.MainView = this.grvBill;
            this.grdBill.Name = "grdBill";
            this.grdBill.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkpUnit,
            this.speQuantity,
            this.rbtnPo,
            this.rpmeMaterials,
            this.rpmeSkuName,
            this.rpmeSkuModelCn,
            this.lkpCompleteState,
            this.rpmeRemarks,
            this.lkpInspector,
            this.chkisfumigation,
            this.mmeexlcfumigation,
            this.lkpCountry,
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemLookUpEdit4,
            this.cRepositoryItemLookUpEdit5,
            this.cRepositoryItemLookUpEdit6,
            this.cRepositoryItemLookUpEdit7,
            this.repositoryItemSpinEdit5,
            this.repositoryItemMemoExEdit3,
            this.repMemSkuModelEn,
            this.btnSubjoinAmount,
            this.cSpinPrice2,
            this.cSpinAmount2,
            this.cRepositoryItemSpinEdit2});
            this.grdBill.Size = new System.Drawing.Size(919, 59);
            this.grdBill.TabIndex = 8;
            this.grdBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBill});
            // 
            // cmsPopup
            // 
            this.cmsPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeHei,
            this.mnupratoExcel});
            this.cmsPopup.Name = "cmsPopup";
            this.cmsPopup.Size = new System.Drawing.Size(155, 48);
            // 
            // mnuChangeHei
            // 
            this.mnuChangeHei.Name = "mnuChangeHei";
            this.mnuChangeHei.Size = new System.Drawing.Size(154, 22);
            this.mnuChangeHei.Text = "批量变更当前列";
            // 
            // mnupratoExcel
            // 
            this.mnupratoExcel.Name = "mnupratoExcel";
            this.mnupratoExcel.Size = new System.Drawing.Size(154, 22);
            this.mnupratoExcel.Text = "从Excel粘贴";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
