using Salamander.Windows.Forms;
namespace PrivoVik.CRM.Client
{
    partial class FrmCustEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustEdit));
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnOrderInfo = new System.Windows.Forms.Button();
            this.btnPriceInfo = new System.Windows.Forms.Button();
            this.btnSampleInfo = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txt_en_name = new PrivoVik.Client.Controls.CTextEdit();
            this.label42 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtLinkmanFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtLinkmanTel = new PrivoVik.Client.Controls.CTextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblAlias = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cLableMustInputMark2 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblMarkNum = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblName = new System.Windows.Forms.Label();
            this.cLableMustInputMark6 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cLableMustInputMark5 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.txtEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.chkbigCust = new DevExpress.XtraEditors.CheckEdit();
            this.chkPivot = new DevExpress.XtraEditors.CheckEdit();
            this.dteAllotDate = new PrivoVik.Client.Controls.CDateEdit();
            this.txtAllotUser = new PrivoVik.Client.Controls.CTextEdit();
            this.chkIsAllot = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNew = new DevExpress.XtraEditors.CheckEdit();
            this.txtMobile = new PrivoVik.Client.Controls.CTextEdit();
            this.txtName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtnumber = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAlias = new PrivoVik.Client.Controls.CTextEdit();
            this.txtLinkName = new PrivoVik.Client.Controls.CTextEdit();
            this.tbcCust = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.collapsiblePanel1 = new CollapsiblePanel();
            this.lblYearTradeAmount = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lueCourier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.lueCompanySize = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.txtCourierAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCredit = new PrivoVik.Client.Controls.CTextEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.txtBank = new PrivoVik.Client.Controls.CTextEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.txtCurrency = new PrivoVik.Client.Controls.CTextEdit();
            this.txtYearTradeAmount = new PrivoVik.Client.Controls.CTextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mmtSideMarks = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.mmtMarks = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtDeclareAddr = new PrivoVik.Client.Controls.CTextEdit();
            this.mmtProduct = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.lblType = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblMarkSource = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblOffice = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblMarkGrand = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblGrand = new System.Windows.Forms.Label();
            this.lblWebSite1 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblTel = new System.Windows.Forms.Label();
            this.lblAddr = new System.Windows.Forms.Label();
            this.mmtReceiveLCDate = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtReceivePayDate = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.txtSailingDate = new PrivoVik.Client.Controls.CMemoEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.mmtPaymentHabit = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.mmtPaymentType = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtForwarderInfo = new PrivoVik.Client.Controls.CMemoEdit();
            this.txtCustDynamic = new PrivoVik.Client.Controls.CMemoEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.txtBreakReason = new PrivoVik.Client.Controls.CMemoEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.mmtPackagingRequirements = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtQualityRequirements = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.txtQuality = new PrivoVik.Client.Controls.CTextEdit();
            this.lueFirstYear = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtOrder = new PrivoVik.Client.Controls.CMemoEdit();
            this.luePod = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueUserFor = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblMarkGroup = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.txtSpecial = new PrivoVik.Client.Controls.CMemoEdit();
            this.txtConventional = new PrivoVik.Client.Controls.CMemoEdit();
            this.txtRemark = new PrivoVik.Client.Controls.CMemoEdit();
            this.lueType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtAddr = new PrivoVik.Client.Controls.CTextEdit();
            this.lueCountry = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtWebsite = new PrivoVik.Client.Controls.CTextEdit();
            this.txtZip = new PrivoVik.Client.Controls.CTextEdit();
            this.txtFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueCustTrades = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueSource = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueCustProperty = new PrivoVik.Client.Controls.CLookUpEdit();
            this.tbpAppend = new DevExpress.XtraTab.XtraTabPage();
            this.tbpLinkman = new DevExpress.XtraTab.XtraTabPage();
            this.grdLinkman = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNewContact = new System.Windows.Forms.ToolStripMenuItem();
            this.grvLinkman = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinkmanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CTextEditEmail = new PrivoVik.Client.Controls.CRepositoryItemTextEdit();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dteBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colMsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkepy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYahoo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpeakLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.tlpLinkman = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddLinkman = new System.Windows.Forms.ToolStripButton();
            this.btnEditLinkman = new System.Windows.Forms.ToolStripButton();
            this.btnSetChiefLinkman = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteLinkman = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSendEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVisibalDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnRevertData = new System.Windows.Forms.ToolStripButton();
            this.btnVisibleNormal = new System.Windows.Forms.ToolStripButton();
            this.tbpContactRecord = new DevExpress.XtraTab.XtraTabPage();
            this.grdContact = new DevExpress.XtraGrid.GridControl();
            this.grvContact = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colContactTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpContactRecord = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddContactRecord = new System.Windows.Forms.ToolStripButton();
            this.btnEditContactRecord = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteContactRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGroupContactRecord = new System.Windows.Forms.ToolStripButton();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpOperatorRecord = new DevExpress.XtraTab.XtraTabPage();
            this.grbOperator = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCooperatorApprover = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCooperatorAppler = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.dteCooperatorApple = new PrivoVik.Client.Controls.CDateEdit();
            this.dteCooperatorApprove = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.txtBlackReason = new PrivoVik.Client.Controls.CMemoEdit();
            this.txtDeletedReason = new PrivoVik.Client.Controls.CMemoEdit();
            this.chkBlack = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkDeleted = new PrivoVik.Client.Controls.CCheckEdit();
            this.tpcEmail = new DevExpress.XtraTab.XtraTabPage();
            this.uclEmailListAndShow1 = CMailPart.CreateMailList();
            this.tbpArrive = new DevExpress.XtraTab.XtraTabPage();
            this.grdCallIn = new DevExpress.XtraGrid.GridControl();
            this.grvCallIn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddCallLog = new System.Windows.Forms.ToolStripButton();
            this.btnDelCallLog = new System.Windows.Forms.ToolStripButton();
            this.tbpBusiness = new DevExpress.XtraTab.XtraTabPage();
            this.grdBusiness = new DevExpress.XtraGrid.GridControl();
            this.grvBusiness = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit5 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit6 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cToolStrip2 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddBusinessLog = new System.Windows.Forms.ToolStripButton();
            this.btnDelBusinessLog = new System.Windows.Forms.ToolStripButton();
            this.tbpTs = new DevExpress.XtraTab.XtraTabPage();
            this.grdBring = new DevExpress.XtraGrid.GridControl();
            this.grvBring = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinvoiceno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbring_theme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbring_part_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbring_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_require = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoordinate_department = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colto_cust_replenish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Indemnity_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colother_indemnity_way = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclaim_execute_department = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cToolStrip3 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddBringLog = new System.Windows.Forms.ToolStripButton();
            this.btnDelBringLog = new System.Windows.Forms.ToolStripButton();
            this.tbpLeave = new DevExpress.XtraTab.XtraTabPage();
            this.grdCallOff = new DevExpress.XtraGrid.GridControl();
            this.grvCallOff = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cToolStrip4 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddCallOff = new System.Windows.Forms.ToolStripButton();
            this.btnDelCallOff = new System.Windows.Forms.ToolStripButton();
            this.tbpHistory = new DevExpress.XtraTab.XtraTabPage();
            this.grbHistory = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grdHistory = new DevExpress.XtraGrid.GridControl();
            this.grvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgcHistory = new PrivoVik.Client.Controls.CPageController();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dteModifieTime = new PrivoVik.Client.Controls.CDateEdit();
            this.lkpmodifier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtCurrent = new PrivoVik.Client.Controls.CTextEdit();
            this.txtOriginal = new PrivoVik.Client.Controls.CTextEdit();
            this.txtFieldName = new PrivoVik.Client.Controls.CTextEdit();
            this.tlpCust = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCustCat = new System.Windows.Forms.ToolStripButton();
            this.btnRefreshCustEmail = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.lueGroup = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblGroup = new System.Windows.Forms.Label();
            this.gpbHeader.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_en_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkbigCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPivot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAllotDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllotUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcCust)).BeginInit();
            this.tbcCust.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.collapsiblePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCourier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanySize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourierAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearTradeAmount.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmtSideMarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtMarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclareAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtReceiveLCDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtReceivePayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSailingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPaymentHabit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwarderInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDynamic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPackagingRequirements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQualityRequirements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFirstYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUserFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConventional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustProperty.Properties)).BeginInit();
            this.tbpLinkman.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTextEditEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            this.tlpLinkman.SuspendLayout();
            this.tbpContactRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tlpContactRecord.SuspendLayout();
            this.tbpAttachment.SuspendLayout();
            this.tbpOperatorRecord.SuspendLayout();
            this.grbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperatorApprover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperatorAppler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApprove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeletedReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).BeginInit();
            this.tpcEmail.SuspendLayout();
            this.tbpArrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCallIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCallIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.tbpBusiness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBusiness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBusiness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.cToolStrip2.SuspendLayout();
            this.tbpTs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.cToolStrip3.SuspendLayout();
            this.tbpLeave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCallOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCallOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.cToolStrip4.SuspendLayout();
            this.tbpHistory.SuspendLayout();
            this.grbHistory.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteModifieTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpmodifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).BeginInit();
            this.tlpCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbHeader
            // 
            this.gpbHeader.Controls.Add(this.groupBox3);
            this.gpbHeader.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.gpbHeader, "gpbHeader");
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnOrderInfo);
            this.groupBox3.Controls.Add(this.btnPriceInfo);
            this.groupBox3.Controls.Add(this.btnSampleInfo);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnOrderInfo
            // 
            this.btnOrderInfo.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnOrderInfo, "btnOrderInfo");
            this.btnOrderInfo.Name = "btnOrderInfo";
            this.btnOrderInfo.UseVisualStyleBackColor = true;
            // 
            // btnPriceInfo
            // 
            this.btnPriceInfo.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnPriceInfo, "btnPriceInfo");
            this.btnPriceInfo.Name = "btnPriceInfo";
            this.btnPriceInfo.UseVisualStyleBackColor = true;
            // 
            // btnSampleInfo
            // 
            this.btnSampleInfo.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnSampleInfo, "btnSampleInfo");
            this.btnSampleInfo.Name = "btnSampleInfo";
            this.btnSampleInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txt_en_name);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.txtLinkmanFax);
            this.groupBox4.Controls.Add(this.txtLinkmanTel);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.lblAlias);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.cLableMustInputMark2);
            this.groupBox4.Controls.Add(this.lblMarkNum);
            this.groupBox4.Controls.Add(this.lblName);
            this.groupBox4.Controls.Add(this.cLableMustInputMark6);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.cLableMustInputMark5);
            this.groupBox4.Controls.Add(this.txtEmail);
            this.groupBox4.Controls.Add(this.chkbigCust);
            this.groupBox4.Controls.Add(this.chkPivot);
            this.groupBox4.Controls.Add(this.dteAllotDate);
            this.groupBox4.Controls.Add(this.txtAllotUser);
            this.groupBox4.Controls.Add(this.chkIsAllot);
            this.groupBox4.Controls.Add(this.chkIsNew);
            this.groupBox4.Controls.Add(this.txtMobile);
            this.groupBox4.Controls.Add(this.txtName);
            this.groupBox4.Controls.Add(this.txtnumber);
            this.groupBox4.Controls.Add(this.txtAlias);
            this.groupBox4.Controls.Add(this.txtLinkName);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // txt_en_name
            // 
            resources.ApplyResources(this.txt_en_name, "txt_en_name");
            this.txt_en_name.Name = "txt_en_name";
            this.txt_en_name.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_en_name.Properties.Appearance.Options.UseBackColor = true;
            this.txt_en_name.Properties.MaxLength = 200;
            this.txt_en_name.Properties.RegexExpress = null;
            this.txt_en_name.RegexExpress = null;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Name = "label41";
            // 
            // txtLinkmanFax
            // 
            resources.ApplyResources(this.txtLinkmanFax, "txtLinkmanFax");
            this.txtLinkmanFax.Name = "txtLinkmanFax";
            this.txtLinkmanFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLinkmanFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtLinkmanFax.Properties.MaxLength = 50;
            this.txtLinkmanFax.Properties.RegexExpress = null;
            this.txtLinkmanFax.RegexExpress = null;
            // 
            // txtLinkmanTel
            // 
            resources.ApplyResources(this.txtLinkmanTel, "txtLinkmanTel");
            this.txtLinkmanTel.Name = "txtLinkmanTel";
            this.txtLinkmanTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLinkmanTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtLinkmanTel.Properties.MaxLength = 50;
            this.txtLinkmanTel.Properties.RegexExpress = null;
            this.txtLinkmanTel.RegexExpress = null;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // lblAlias
            // 
            resources.ApplyResources(this.lblAlias, "lblAlias");
            this.lblAlias.Name = "lblAlias";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cLableMustInputMark2
            // 
            resources.ApplyResources(this.cLableMustInputMark2, "cLableMustInputMark2");
            this.cLableMustInputMark2.Name = "cLableMustInputMark2";
            // 
            // lblMarkNum
            // 
            resources.ApplyResources(this.lblMarkNum, "lblMarkNum");
            this.lblMarkNum.Name = "lblMarkNum";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // cLableMustInputMark6
            // 
            resources.ApplyResources(this.cLableMustInputMark6, "cLableMustInputMark6");
            this.cLableMustInputMark6.Name = "cLableMustInputMark6";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cLableMustInputMark5
            // 
            resources.ApplyResources(this.cLableMustInputMark5, "cLableMustInputMark5");
            this.cLableMustInputMark5.Name = "cLableMustInputMark5";
            // 
            // txtEmail
            // 
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.Properties.RegexExpress = "";
            this.txtEmail.RegexExpress = "";
            this.txtEmail.Enter += new System.EventHandler(this.txtEmail_Enter);
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEmail_KeyUp);
            // 
            // chkbigCust
            // 
            resources.ApplyResources(this.chkbigCust, "chkbigCust");
            this.chkbigCust.Name = "chkbigCust";
            this.chkbigCust.Properties.Caption = resources.GetString("chkbigCust.Properties.Caption");
            this.chkbigCust.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkbigCust.Properties.ValueChecked = "T";
            this.chkbigCust.Properties.ValueUnchecked = "F";
            // 
            // chkPivot
            // 
            resources.ApplyResources(this.chkPivot, "chkPivot");
            this.chkPivot.Name = "chkPivot";
            this.chkPivot.Properties.Caption = resources.GetString("chkPivot.Properties.Caption");
            this.chkPivot.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPivot.Properties.ValueChecked = "T";
            this.chkPivot.Properties.ValueUnchecked = "F";
            // 
            // dteAllotDate
            // 
            this.dteAllotDate.CustomFormat = "MM/dd/yy";
            this.dteAllotDate.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteAllotDate, "dteAllotDate");
            this.dteAllotDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteAllotDate.IsNull = true;
            this.dteAllotDate.Name = "dteAllotDate";
            this.dteAllotDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteAllotDate.Properties.Buttons"))), resources.GetString("dteAllotDate.Properties.Buttons1"), ((int)(resources.GetObject("dteAllotDate.Properties.Buttons2"))), ((bool)(resources.GetObject("dteAllotDate.Properties.Buttons3"))), ((bool)(resources.GetObject("dteAllotDate.Properties.Buttons4"))), ((bool)(resources.GetObject("dteAllotDate.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteAllotDate.Properties.Buttons6"))), null)});
            this.dteAllotDate.Properties.ReadOnly = true;
            this.dteAllotDate.ReadOnly = true;
            this.dteAllotDate.Value = null;
            // 
            // txtAllotUser
            // 
            resources.ApplyResources(this.txtAllotUser, "txtAllotUser");
            this.txtAllotUser.Name = "txtAllotUser";
            this.txtAllotUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAllotUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtAllotUser.Properties.MaxLength = 20;
            this.txtAllotUser.Properties.ReadOnly = true;
            this.txtAllotUser.Properties.RegexExpress = null;
            this.txtAllotUser.RegexExpress = null;
            // 
            // chkIsAllot
            // 
            resources.ApplyResources(this.chkIsAllot, "chkIsAllot");
            this.chkIsAllot.Name = "chkIsAllot";
            this.chkIsAllot.Properties.Caption = resources.GetString("chkIsAllot.Properties.Caption");
            this.chkIsAllot.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsAllot.Properties.ValueChecked = "T";
            this.chkIsAllot.Properties.ValueUnchecked = "F";
            // 
            // chkIsNew
            // 
            resources.ApplyResources(this.chkIsNew, "chkIsNew");
            this.chkIsNew.Name = "chkIsNew";
            this.chkIsNew.Properties.Caption = resources.GetString("chkIsNew.Properties.Caption");
            this.chkIsNew.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsNew.Properties.ValueChecked = "T";
            this.chkIsNew.Properties.ValueUnchecked = "F";
            // 
            // txtMobile
            // 
            resources.ApplyResources(this.txtMobile, "txtMobile");
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.Properties.MaxLength = 50;
            this.txtMobile.Properties.RegexExpress = null;
            this.txtMobile.RegexExpress = null;
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.Properties.MaxLength = 200;
            this.txtName.Properties.RegexExpress = null;
            this.txtName.RegexExpress = null;
            this.txtName.Enter += new System.EventHandler(this.txtName_Enter);
            // 
            // txtnumber
            // 
            resources.ApplyResources(this.txtnumber, "txtnumber");
            this.txtnumber.Name = "txtnumber";
            this.txtnumber.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtnumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtnumber.Properties.MaxLength = 50;
            this.txtnumber.Properties.RegexExpress = null;
            this.txtnumber.RegexExpress = null;
            // 
            // txtAlias
            // 
            resources.ApplyResources(this.txtAlias, "txtAlias");
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAlias.Properties.Appearance.Options.UseBackColor = true;
            this.txtAlias.Properties.MaxLength = 200;
            this.txtAlias.Properties.RegexExpress = null;
            this.txtAlias.RegexExpress = null;
            // 
            // txtLinkName
            // 
            resources.ApplyResources(this.txtLinkName, "txtLinkName");
            this.txtLinkName.Name = "txtLinkName";
            this.txtLinkName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLinkName.Properties.Appearance.Options.UseBackColor = true;
            this.txtLinkName.Properties.MaxLength = 100;
            this.txtLinkName.Properties.RegexExpress = null;
            this.txtLinkName.RegexExpress = null;
            // 
            // tbcCust
            // 
            resources.ApplyResources(this.tbcCust, "tbcCust");
            this.tbcCust.Name = "tbcCust";
            this.tbcCust.SelectedTabPage = this.tbpBase;
            this.tbcCust.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpAppend,
            this.tbpLinkman,
            this.tbpContactRecord,
            this.tbpAttachment,
            this.tbpOperatorRecord,
            this.tpcEmail,
            this.tbpArrive,
            this.tbpBusiness,
            this.tbpTs,
            this.tbpLeave,
            this.tbpHistory});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.collapsiblePanel1);
            this.tbpBase.Controls.Add(this.groupBox2);
            this.tbpBase.Name = "tbpBase";
            resources.ApplyResources(this.tbpBase, "tbpBase");
            // 
            // collapsiblePanel1
            // 
            this.collapsiblePanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel1.Controls.Add(this.lblYearTradeAmount);
            this.collapsiblePanel1.Controls.Add(this.lblCurrency);
            this.collapsiblePanel1.Controls.Add(this.lueCourier);
            this.collapsiblePanel1.Controls.Add(this.label38);
            this.collapsiblePanel1.Controls.Add(this.lueCompanySize);
            this.collapsiblePanel1.Controls.Add(this.label39);
            this.collapsiblePanel1.Controls.Add(this.txtCourierAccount);
            this.collapsiblePanel1.Controls.Add(this.label3);
            this.collapsiblePanel1.Controls.Add(this.txtAccount);
            this.collapsiblePanel1.Controls.Add(this.label4);
            this.collapsiblePanel1.Controls.Add(this.txtCredit);
            this.collapsiblePanel1.Controls.Add(this.label36);
            this.collapsiblePanel1.Controls.Add(this.txtBank);
            this.collapsiblePanel1.Controls.Add(this.label37);
            this.collapsiblePanel1.Controls.Add(this.txtCurrency);
            this.collapsiblePanel1.Controls.Add(this.txtYearTradeAmount);
            resources.ApplyResources(this.collapsiblePanel1, "collapsiblePanel1");
            this.collapsiblePanel1.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel1.Image = null;
            this.collapsiblePanel1.Name = "collapsiblePanel1";
            this.collapsiblePanel1.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel1.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel1.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel1.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel1.TitleText = "附加信息";
            // 
            // lblYearTradeAmount
            // 
            resources.ApplyResources(this.lblYearTradeAmount, "lblYearTradeAmount");
            this.lblYearTradeAmount.Name = "lblYearTradeAmount";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // lueCourier
            // 
            this.lueCourier.CodeTableName = "crm_courier";
            resources.ApplyResources(this.lueCourier, "lueCourier");
            this.lueCourier.KeyValue = "";
            this.lueCourier.LastSelectRows = null;
            this.lueCourier.Name = "lueCourier";
            this.lueCourier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCourier.Properties.CodeTableName = "crm_courier";
            this.lueCourier.ReadOnly = false;
            this.lueCourier.RemoteFilters = null;
            this.lueCourier.TextValue = "";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // lueCompanySize
            // 
            this.lueCompanySize.CodeTableName = "bs_codedict_CompanySize";
            resources.ApplyResources(this.lueCompanySize, "lueCompanySize");
            this.lueCompanySize.KeyValue = "";
            this.lueCompanySize.LastSelectRows = null;
            this.lueCompanySize.Name = "lueCompanySize";
            this.lueCompanySize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCompanySize.Properties.CodeTableName = "bs_codedict_CompanySize";
            this.lueCompanySize.ReadOnly = false;
            this.lueCompanySize.RemoteFilters = null;
            this.lueCompanySize.TextValue = "";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // txtCourierAccount
            // 
            resources.ApplyResources(this.txtCourierAccount, "txtCourierAccount");
            this.txtCourierAccount.Name = "txtCourierAccount";
            this.txtCourierAccount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCourierAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCourierAccount.Properties.MaxLength = 50;
            this.txtCourierAccount.Properties.RegexExpress = null;
            this.txtCourierAccount.RegexExpress = null;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtAccount
            // 
            resources.ApplyResources(this.txtAccount, "txtAccount");
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccount.Properties.MaxLength = 100;
            this.txtAccount.Properties.RegexExpress = null;
            this.txtAccount.RegexExpress = null;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtCredit
            // 
            resources.ApplyResources(this.txtCredit, "txtCredit");
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCredit.Properties.Appearance.Options.UseBackColor = true;
            this.txtCredit.Properties.MaxLength = 50;
            this.txtCredit.Properties.RegexExpress = null;
            this.txtCredit.RegexExpress = null;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // txtBank
            // 
            resources.ApplyResources(this.txtBank, "txtBank");
            this.txtBank.Name = "txtBank";
            this.txtBank.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBank.Properties.Appearance.Options.UseBackColor = true;
            this.txtBank.Properties.MaxLength = 200;
            this.txtBank.Properties.RegexExpress = null;
            this.txtBank.RegexExpress = null;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // txtCurrency
            // 
            resources.ApplyResources(this.txtCurrency, "txtCurrency");
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.txtCurrency.Properties.MaxLength = 10;
            this.txtCurrency.Properties.RegexExpress = null;
            this.txtCurrency.RegexExpress = null;
            // 
            // txtYearTradeAmount
            // 
            resources.ApplyResources(this.txtYearTradeAmount, "txtYearTradeAmount");
            this.txtYearTradeAmount.Name = "txtYearTradeAmount";
            this.txtYearTradeAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtYearTradeAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtYearTradeAmount.Properties.MaxLength = 100;
            this.txtYearTradeAmount.Properties.RegexExpress = null;
            this.txtYearTradeAmount.RegexExpress = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mmtSideMarks);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.mmtMarks);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.txtDeclareAddr);
            this.groupBox2.Controls.Add(this.mmtProduct);
            this.groupBox2.Controls.Add(this.lblType);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.lblMarkSource);
            this.groupBox2.Controls.Add(this.lblOffice);
            this.groupBox2.Controls.Add(this.lblSource);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.lblMarkGrand);
            this.groupBox2.Controls.Add(this.lblUser);
            this.groupBox2.Controls.Add(this.lblGrand);
            this.groupBox2.Controls.Add(this.lblWebSite1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblZip);
            this.groupBox2.Controls.Add(this.lblFax);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.lblRemark);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.lblGroup);
            this.groupBox2.Controls.Add(this.lblCountry);
            this.groupBox2.Controls.Add(this.cLableMustInputMark1);
            this.groupBox2.Controls.Add(this.lblTel);
            this.groupBox2.Controls.Add(this.lblAddr);
            this.groupBox2.Controls.Add(this.mmtReceiveLCDate);
            this.groupBox2.Controls.Add(this.mmtReceivePayDate);
            this.groupBox2.Controls.Add(this.txtSailingDate);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.mmtPaymentHabit);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.mmtPaymentType);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.txtForwarderInfo);
            this.groupBox2.Controls.Add(this.txtCustDynamic);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.txtBreakReason);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.mmtPackagingRequirements);
            this.groupBox2.Controls.Add(this.mmtQualityRequirements);
            this.groupBox2.Controls.Add(this.txtQuality);
            this.groupBox2.Controls.Add(this.lueFirstYear);
            this.groupBox2.Controls.Add(this.txtOrder);
            this.groupBox2.Controls.Add(this.luePod);
            this.groupBox2.Controls.Add(this.lueUserFor);
            this.groupBox2.Controls.Add(this.lblMarkGroup);
            this.groupBox2.Controls.Add(this.txtSpecial);
            this.groupBox2.Controls.Add(this.txtConventional);
            this.groupBox2.Controls.Add(this.txtRemark);
            this.groupBox2.Controls.Add(this.lueType);
            this.groupBox2.Controls.Add(this.lueGroup);
            this.groupBox2.Controls.Add(this.lueUser);
            this.groupBox2.Controls.Add(this.lueOffice);
            this.groupBox2.Controls.Add(this.txtAddr);
            this.groupBox2.Controls.Add(this.lueCountry);
            this.groupBox2.Controls.Add(this.txtWebsite);
            this.groupBox2.Controls.Add(this.txtZip);
            this.groupBox2.Controls.Add(this.txtFax);
            this.groupBox2.Controls.Add(this.txtTel);
            this.groupBox2.Controls.Add(this.lueGrand);
            this.groupBox2.Controls.Add(this.lueCustTrades);
            this.groupBox2.Controls.Add(this.lueSource);
            this.groupBox2.Controls.Add(this.lueCustProperty);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // mmtSideMarks
            // 
            resources.ApplyResources(this.mmtSideMarks, "mmtSideMarks");
            this.mmtSideMarks.MultiSelected = false;
            this.mmtSideMarks.Name = "mmtSideMarks";
            this.mmtSideMarks.Properties.AutoHeight = ((bool)(resources.GetObject("mmtSideMarks.Properties.AutoHeight")));
            this.mmtSideMarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtSideMarks.Properties.Buttons"))))});
            this.mmtSideMarks.Properties.MemoryType = "Marks";
            this.mmtSideMarks.Properties.MultiLine = true;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // mmtMarks
            // 
            resources.ApplyResources(this.mmtMarks, "mmtMarks");
            this.mmtMarks.MultiSelected = false;
            this.mmtMarks.Name = "mmtMarks";
            this.mmtMarks.Properties.AutoHeight = ((bool)(resources.GetObject("mmtMarks.Properties.AutoHeight")));
            this.mmtMarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtMarks.Properties.Buttons"))))});
            this.mmtMarks.Properties.MemoryType = "Marks";
            this.mmtMarks.Properties.MultiLine = true;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // txtDeclareAddr
            // 
            resources.ApplyResources(this.txtDeclareAddr, "txtDeclareAddr");
            this.txtDeclareAddr.Name = "txtDeclareAddr";
            this.txtDeclareAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeclareAddr.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeclareAddr.Properties.MaxLength = 500;
            this.txtDeclareAddr.Properties.RegexExpress = null;
            this.txtDeclareAddr.RegexExpress = null;
            // 
            // mmtProduct
            // 
            resources.ApplyResources(this.mmtProduct, "mmtProduct");
            this.mmtProduct.MultiSelected = true;
            this.mmtProduct.Name = "mmtProduct";
            this.mmtProduct.Properties.AutoHeight = ((bool)(resources.GetObject("mmtProduct.Properties.AutoHeight")));
            this.mmtProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtProduct.Properties.Buttons"))))});
            this.mmtProduct.Properties.MaxLength = 2000;
            this.mmtProduct.Properties.MemoryType = "Product";
            this.mmtProduct.Properties.MultiLine = true;
            this.mmtProduct.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Append;
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // lblMarkSource
            // 
            resources.ApplyResources(this.lblMarkSource, "lblMarkSource");
            this.lblMarkSource.Name = "lblMarkSource";
            // 
            // lblOffice
            // 
            resources.ApplyResources(this.lblOffice, "lblOffice");
            this.lblOffice.Name = "lblOffice";
            // 
            // lblSource
            // 
            resources.ApplyResources(this.lblSource, "lblSource");
            this.lblSource.Name = "lblSource";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // lblMarkGrand
            // 
            resources.ApplyResources(this.lblMarkGrand, "lblMarkGrand");
            this.lblMarkGrand.Name = "lblMarkGrand";
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.Name = "lblUser";
            // 
            // lblGrand
            // 
            resources.ApplyResources(this.lblGrand, "lblGrand");
            this.lblGrand.Name = "lblGrand";
            // 
            // lblWebSite1
            // 
            resources.ApplyResources(this.lblWebSite1, "lblWebSite1");
            this.lblWebSite1.Name = "lblWebSite1";
            this.lblWebSite1.TabStop = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblZip
            // 
            resources.ApplyResources(this.lblZip, "lblZip");
            this.lblZip.Name = "lblZip";
            // 
            // lblFax
            // 
            resources.ApplyResources(this.lblFax, "lblFax");
            this.lblFax.Name = "lblFax";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // lblRemark
            // 
            resources.ApplyResources(this.lblRemark, "lblRemark");
            this.lblRemark.Name = "lblRemark";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // lblCountry
            // 
            resources.ApplyResources(this.lblCountry, "lblCountry");
            this.lblCountry.ForeColor = System.Drawing.Color.Black;
            this.lblCountry.Name = "lblCountry";
            // 
            // cLableMustInputMark1
            // 
            resources.ApplyResources(this.cLableMustInputMark1, "cLableMustInputMark1");
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            // 
            // lblTel
            // 
            resources.ApplyResources(this.lblTel, "lblTel");
            this.lblTel.ForeColor = System.Drawing.Color.Black;
            this.lblTel.Name = "lblTel";
            // 
            // lblAddr
            // 
            resources.ApplyResources(this.lblAddr, "lblAddr");
            this.lblAddr.Name = "lblAddr";
            // 
            // mmtReceiveLCDate
            // 
            resources.ApplyResources(this.mmtReceiveLCDate, "mmtReceiveLCDate");
            this.mmtReceiveLCDate.MultiSelected = true;
            this.mmtReceiveLCDate.Name = "mmtReceiveLCDate";
            this.mmtReceiveLCDate.Properties.AutoHeight = ((bool)(resources.GetObject("mmtReceiveLCDate.Properties.AutoHeight")));
            this.mmtReceiveLCDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtReceiveLCDate.Properties.Buttons"))))});
            this.mmtReceiveLCDate.Properties.MaxLength = 2000;
            this.mmtReceiveLCDate.Properties.MemoryType = "ReceiveLCDate";
            this.mmtReceiveLCDate.Properties.MultiLine = true;
            this.mmtReceiveLCDate.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Append;
            // 
            // mmtReceivePayDate
            // 
            resources.ApplyResources(this.mmtReceivePayDate, "mmtReceivePayDate");
            this.mmtReceivePayDate.MultiSelected = true;
            this.mmtReceivePayDate.Name = "mmtReceivePayDate";
            this.mmtReceivePayDate.Properties.AutoHeight = ((bool)(resources.GetObject("mmtReceivePayDate.Properties.AutoHeight")));
            this.mmtReceivePayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtReceivePayDate.Properties.Buttons"))))});
            this.mmtReceivePayDate.Properties.MaxLength = 2000;
            this.mmtReceivePayDate.Properties.MemoryType = "ReceivePayDate";
            this.mmtReceivePayDate.Properties.MultiLine = true;
            this.mmtReceivePayDate.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Append;
            // 
            // txtSailingDate
            // 
            resources.ApplyResources(this.txtSailingDate, "txtSailingDate");
            this.txtSailingDate.Name = "txtSailingDate";
            this.txtSailingDate.Properties.MaxLength = 1000;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // mmtPaymentHabit
            // 
            resources.ApplyResources(this.mmtPaymentHabit, "mmtPaymentHabit");
            this.mmtPaymentHabit.MultiSelected = true;
            this.mmtPaymentHabit.Name = "mmtPaymentHabit";
            this.mmtPaymentHabit.Properties.AutoHeight = ((bool)(resources.GetObject("mmtPaymentHabit.Properties.AutoHeight")));
            this.mmtPaymentHabit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtPaymentHabit.Properties.Buttons"))))});
            this.mmtPaymentHabit.Properties.MaxLength = 2000;
            this.mmtPaymentHabit.Properties.MemoryType = "PaymentHabit";
            this.mmtPaymentHabit.Properties.MultiLine = true;
            this.mmtPaymentHabit.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Append;
            this.mmtPaymentHabit.EditValueChanged += new System.EventHandler(this.mmtPaymentHabit_EditValueChanged);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // mmtPaymentType
            // 
            resources.ApplyResources(this.mmtPaymentType, "mmtPaymentType");
            this.mmtPaymentType.MultiSelected = true;
            this.mmtPaymentType.Name = "mmtPaymentType";
            this.mmtPaymentType.Properties.AutoHeight = ((bool)(resources.GetObject("mmtPaymentType.Properties.AutoHeight")));
            this.mmtPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtPaymentType.Properties.Buttons"))))});
            this.mmtPaymentType.Properties.MaxLength = 2000;
            this.mmtPaymentType.Properties.MemoryType = "PaymentType";
            this.mmtPaymentType.Properties.MultiLine = true;
            this.mmtPaymentType.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Append;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // txtForwarderInfo
            // 
            resources.ApplyResources(this.txtForwarderInfo, "txtForwarderInfo");
            this.txtForwarderInfo.Name = "txtForwarderInfo";
            this.txtForwarderInfo.Properties.MaxLength = 1000;
            // 
            // txtCustDynamic
            // 
            resources.ApplyResources(this.txtCustDynamic, "txtCustDynamic");
            this.txtCustDynamic.Name = "txtCustDynamic";
            this.txtCustDynamic.Properties.MaxLength = 1000;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // txtBreakReason
            // 
            resources.ApplyResources(this.txtBreakReason, "txtBreakReason");
            this.txtBreakReason.Name = "txtBreakReason";
            this.txtBreakReason.Properties.MaxLength = 1000;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // mmtPackagingRequirements
            // 
            resources.ApplyResources(this.mmtPackagingRequirements, "mmtPackagingRequirements");
            this.mmtPackagingRequirements.MultiSelected = true;
            this.mmtPackagingRequirements.Name = "mmtPackagingRequirements";
            this.mmtPackagingRequirements.Properties.AutoHeight = ((bool)(resources.GetObject("mmtPackagingRequirements.Properties.AutoHeight")));
            this.mmtPackagingRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtPackagingRequirements.Properties.Buttons"))))});
            this.mmtPackagingRequirements.Properties.MaxLength = 2000;
            this.mmtPackagingRequirements.Properties.MemoryType = "PackagingRequirements";
            this.mmtPackagingRequirements.Properties.MultiLine = true;
            this.mmtPackagingRequirements.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Append;
            // 
            // mmtQualityRequirements
            // 
            resources.ApplyResources(this.mmtQualityRequirements, "mmtQualityRequirements");
            this.mmtQualityRequirements.MultiSelected = true;
            this.mmtQualityRequirements.Name = "mmtQualityRequirements";
            this.mmtQualityRequirements.Properties.AutoHeight = ((bool)(resources.GetObject("mmtQualityRequirements.Properties.AutoHeight")));
            this.mmtQualityRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtQualityRequirements.Properties.Buttons"))))});
            this.mmtQualityRequirements.Properties.MaxLength = 2000;
            this.mmtQualityRequirements.Properties.MemoryType = "QualityRequirements";
            this.mmtQualityRequirements.Properties.MultiLine = true;
            this.mmtQualityRequirements.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Append;
            // 
            // txtQuality
            // 
            resources.ApplyResources(this.txtQuality, "txtQuality");
            this.txtQuality.Name = "txtQuality";
            this.txtQuality.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQuality.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuality.Properties.MaxLength = 50;
            this.txtQuality.Properties.RegexExpress = null;
            this.txtQuality.RegexExpress = null;
            // 
            // lueFirstYear
            // 
            this.lueFirstYear.CodeTableName = "bs_codedict_yeartype";
            resources.ApplyResources(this.lueFirstYear, "lueFirstYear");
            this.lueFirstYear.KeyValue = "";
            this.lueFirstYear.LastSelectRows = null;
            this.lueFirstYear.Name = "lueFirstYear";
            this.lueFirstYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueFirstYear.Properties.CodeTableName = "bs_codedict_yeartype";
            this.lueFirstYear.ReadOnly = false;
            this.lueFirstYear.RemoteFilters = null;
            this.lueFirstYear.TextValue = "";
            // 
            // txtOrder
            // 
            resources.ApplyResources(this.txtOrder, "txtOrder");
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Properties.MaxLength = 1000;
            // 
            // luePod
            // 
            this.luePod.CodeTableName = "bs_city";
            resources.ApplyResources(this.luePod, "luePod");
            this.luePod.KeyValue = "";
            this.luePod.LastSelectRows = null;
            this.luePod.Name = "luePod";
            this.luePod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePod.Properties.CodeTableName = "bs_city";
            this.luePod.ReadOnly = false;
            this.luePod.RemoteFilters = null;
            this.luePod.TextValue = "";
            // 
            // lueUserFor
            // 
            this.lueUserFor.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueUserFor, "lueUserFor");
            this.lueUserFor.KeyValue = "";
            this.lueUserFor.LastSelectRows = null;
            this.lueUserFor.MultiSelect = true;
            this.lueUserFor.Name = "lueUserFor";
            this.lueUserFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUserFor.Properties.CodeTableName = "bs_user";
            this.lueUserFor.Properties.MultiSelect = true;
            this.lueUserFor.ReadOnly = false;
            this.lueUserFor.RemoteFilters = null;
            this.lueUserFor.TextValue = "";
            // 
            // lblMarkGroup
            // 
            resources.ApplyResources(this.lblMarkGroup, "lblMarkGroup");
            this.lblMarkGroup.Name = "lblMarkGroup";
            // 
            // txtSpecial
            // 
            resources.ApplyResources(this.txtSpecial, "txtSpecial");
            this.txtSpecial.Name = "txtSpecial";
            this.txtSpecial.Properties.MaxLength = 1000;
            // 
            // txtConventional
            // 
            resources.ApplyResources(this.txtConventional, "txtConventional");
            this.txtConventional.Name = "txtConventional";
            this.txtConventional.Properties.MaxLength = 1000;
            // 
            // txtRemark
            // 
            resources.ApplyResources(this.txtRemark, "txtRemark");
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 1000;
            // 
            // lueType
            // 
            this.lueType.CodeTableName = "bs_codedict_custtype";
            resources.ApplyResources(this.lueType, "lueType");
            this.lueType.KeyValue = "";
            this.lueType.LastSelectRows = null;
            this.lueType.Name = "lueType";
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueType.Properties.Buttons"))), resources.GetString("lueType.Properties.Buttons1"), ((int)(resources.GetObject("lueType.Properties.Buttons2"))), ((bool)(resources.GetObject("lueType.Properties.Buttons3"))), ((bool)(resources.GetObject("lueType.Properties.Buttons4"))), ((bool)(resources.GetObject("lueType.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueType.Properties.Buttons6"))), null)});
            this.lueType.Properties.CodeTableName = "bs_codedict_custtype";
            this.lueType.Properties.ReadOnly = true;
            this.lueType.ReadOnly = true;
            this.lueType.RemoteFilters = null;
            this.lueType.TextValue = "";
            // 
            // lueUser
            // 
            this.lueUser.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueUser, "lueUser");
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUser.Properties.CodeTableName = "bs_user";
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.TextValue = "";
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_office";
            resources.ApplyResources(this.lueOffice, "lueOffice");
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_office";
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.TextValue = "";
            // 
            // txtAddr
            // 
            resources.ApplyResources(this.txtAddr, "txtAddr");
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddr.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddr.Properties.MaxLength = 500;
            this.txtAddr.Properties.RegexExpress = null;
            this.txtAddr.RegexExpress = null;
            // 
            // lueCountry
            // 
            this.lueCountry.CodeTableName = "bs_countrycn";
            resources.ApplyResources(this.lueCountry, "lueCountry");
            this.lueCountry.KeyValue = "";
            this.lueCountry.LastSelectRows = null;
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCountry.Properties.CodeTableName = "bs_countrycn";
            this.lueCountry.ReadOnly = false;
            this.lueCountry.RemoteFilters = null;
            this.lueCountry.TextValue = "";
            // 
            // txtWebsite
            // 
            resources.ApplyResources(this.txtWebsite, "txtWebsite");
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWebsite.Properties.Appearance.Options.UseBackColor = true;
            this.txtWebsite.Properties.MaxLength = 200;
            this.txtWebsite.Properties.RegexExpress = null;
            this.txtWebsite.RegexExpress = null;
            // 
            // txtZip
            // 
            resources.ApplyResources(this.txtZip, "txtZip");
            this.txtZip.Name = "txtZip";
            this.txtZip.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtZip.Properties.Appearance.Options.UseBackColor = true;
            this.txtZip.Properties.MaxLength = 10;
            this.txtZip.Properties.RegexExpress = null;
            this.txtZip.RegexExpress = null;
            // 
            // txtFax
            // 
            resources.ApplyResources(this.txtFax, "txtFax");
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.MaxLength = 50;
            this.txtFax.Properties.RegexExpress = null;
            this.txtFax.RegexExpress = null;
            // 
            // txtTel
            // 
            resources.ApplyResources(this.txtTel, "txtTel");
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel.Properties.MaxLength = 50;
            this.txtTel.Properties.RegexExpress = null;
            this.txtTel.RegexExpress = null;
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_custgrand";
            resources.ApplyResources(this.lueGrand, "lueGrand");
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.TextValue = "";
            // 
            // lueCustTrades
            // 
            this.lueCustTrades.CodeTableName = "bs_codedict_CustTrades";
            resources.ApplyResources(this.lueCustTrades, "lueCustTrades");
            this.lueCustTrades.KeyValue = "";
            this.lueCustTrades.LastSelectRows = null;
            this.lueCustTrades.Name = "lueCustTrades";
            this.lueCustTrades.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCustTrades.Properties.CodeTableName = "bs_codedict_CustTrades";
            this.lueCustTrades.ReadOnly = false;
            this.lueCustTrades.RemoteFilters = null;
            this.lueCustTrades.TextValue = "";
            // 
            // lueSource
            // 
            this.lueSource.CodeTableName = "bs_codedict_custsource";
            resources.ApplyResources(this.lueSource, "lueSource");
            this.lueSource.KeyValue = "";
            this.lueSource.LastSelectRows = null;
            this.lueSource.Name = "lueSource";
            this.lueSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSource.Properties.CodeTableName = "bs_codedict_custsource";
            this.lueSource.ReadOnly = false;
            this.lueSource.RemoteFilters = null;
            this.lueSource.TextValue = "";
            // 
            // lueCustProperty
            // 
            this.lueCustProperty.CodeTableName = "bs_codedict_CustProperty";
            resources.ApplyResources(this.lueCustProperty, "lueCustProperty");
            this.lueCustProperty.KeyValue = "";
            this.lueCustProperty.LastSelectRows = null;
            this.lueCustProperty.Name = "lueCustProperty";
            this.lueCustProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCustProperty.Properties.CodeTableName = "bs_codedict_CustProperty";
            this.lueCustProperty.ReadOnly = false;
            this.lueCustProperty.RemoteFilters = null;
            this.lueCustProperty.TextValue = "";
            // 
            // tbpAppend
            // 
            this.tbpAppend.Name = "tbpAppend";
            this.tbpAppend.PageVisible = false;
            resources.ApplyResources(this.tbpAppend, "tbpAppend");
            // 
            // tbpLinkman
            // 
            this.tbpLinkman.Controls.Add(this.grdLinkman);
            this.tbpLinkman.Controls.Add(this.tlpLinkman);
            this.tbpLinkman.Name = "tbpLinkman";
            resources.ApplyResources(this.tbpLinkman, "tbpLinkman");
            // 
            // grdLinkman
            // 
            this.grdLinkman.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.grdLinkman, "grdLinkman");
            // 
            // grdLinkman.EmbeddedNavigator
            // 
            this.grdLinkman.EmbeddedNavigator.Name = "";
            this.grdLinkman.FormsUseDefaultLookAndFeel = false;
            this.grdLinkman.MainView = this.grvLinkman;
            this.grdLinkman.Name = "grdLinkman";
            this.grdLinkman.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.dteBirthday,
            this.repositoryItemMemoExEdit2,
            this.CTextEditEmail,
            this.cRepositoryItemLookUpEdit1});
            this.grdLinkman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvLinkman});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewContact});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // mnuNewContact
            // 
            this.mnuNewContact.Name = "mnuNewContact";
            resources.ApplyResources(this.mnuNewContact, "mnuNewContact");
            // 
            // grvLinkman
            // 
            this.grvLinkman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLinkmanName,
            this.colLinkman,
            this.colIsChief,
            this.colEmail,
            this.colTel,
            this.colFax,
            this.colMobile,
            this.colSex,
            this.colPosition,
            this.colBirthday,
            this.colMsn,
            this.colSkepy,
            this.colYahoo,
            this.colQQ,
            this.colInterest,
            this.colSpeakLanguage,
            this.colRemark});
            this.grvLinkman.GridControl = this.grdLinkman;
            this.grvLinkman.Name = "grvLinkman";
            this.grvLinkman.OptionsLayout.LayoutVersion = "1";
            this.grvLinkman.OptionsNavigation.AutoFocusNewRow = true;
            this.grvLinkman.OptionsView.ColumnAutoWidth = false;
            this.grvLinkman.OptionsView.ShowGroupPanel = false;
            // 
            // colLinkmanName
            // 
            resources.ApplyResources(this.colLinkmanName, "colLinkmanName");
            this.colLinkmanName.FieldName = "linkman_name";
            this.colLinkmanName.Name = "colLinkmanName";
            this.colLinkmanName.OptionsFilter.AllowFilter = false;
            // 
            // colLinkman
            // 
            resources.ApplyResources(this.colLinkman, "colLinkman");
            this.colLinkman.FieldName = "linkman_alias";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsFilter.AllowFilter = false;
            // 
            // colIsChief
            // 
            resources.ApplyResources(this.colIsChief, "colIsChief");
            this.colIsChief.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsChief.FieldName = "is_chief";
            this.colIsChief.Name = "colIsChief";
            this.colIsChief.OptionsColumn.ReadOnly = true;
            this.colIsChief.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colEmail
            // 
            resources.ApplyResources(this.colEmail, "colEmail");
            this.colEmail.ColumnEdit = this.CTextEditEmail;
            this.colEmail.FieldName = "email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsFilter.AllowFilter = false;
            // 
            // CTextEditEmail
            // 
            resources.ApplyResources(this.CTextEditEmail, "CTextEditEmail");
            this.CTextEditEmail.Name = "CTextEditEmail";
            this.CTextEditEmail.RegexExpress = "^([\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7},?)*$";
            // 
            // colTel
            // 
            resources.ApplyResources(this.colTel, "colTel");
            this.colTel.FieldName = "tel";
            this.colTel.Name = "colTel";
            this.colTel.OptionsFilter.AllowFilter = false;
            // 
            // colFax
            // 
            resources.ApplyResources(this.colFax, "colFax");
            this.colFax.FieldName = "fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsFilter.AllowFilter = false;
            // 
            // colMobile
            // 
            resources.ApplyResources(this.colMobile, "colMobile");
            this.colMobile.FieldName = "mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsFilter.AllowFilter = false;
            // 
            // colSex
            // 
            resources.ApplyResources(this.colSex, "colSex");
            this.colSex.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colSex.FieldName = "sex";
            this.colSex.Name = "colSex";
            this.colSex.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit1, "cRepositoryItemLookUpEdit1");
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "Cust_Sex";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colPosition
            // 
            resources.ApplyResources(this.colPosition, "colPosition");
            this.colPosition.FieldName = "position";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsFilter.AllowFilter = false;
            // 
            // colBirthday
            // 
            resources.ApplyResources(this.colBirthday, "colBirthday");
            this.colBirthday.ColumnEdit = this.dteBirthday;
            this.colBirthday.FieldName = "birthday";
            this.colBirthday.Name = "colBirthday";
            this.colBirthday.OptionsFilter.AllowFilter = false;
            // 
            // dteBirthday
            // 
            resources.ApplyResources(this.dteBirthday, "dteBirthday");
            this.dteBirthday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteBirthday.Buttons"))))});
            this.dteBirthday.Name = "dteBirthday";
            this.dteBirthday.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colMsn
            // 
            resources.ApplyResources(this.colMsn, "colMsn");
            this.colMsn.FieldName = "msn";
            this.colMsn.Name = "colMsn";
            this.colMsn.OptionsFilter.AllowFilter = false;
            // 
            // colSkepy
            // 
            resources.ApplyResources(this.colSkepy, "colSkepy");
            this.colSkepy.FieldName = "skype";
            this.colSkepy.Name = "colSkepy";
            this.colSkepy.OptionsFilter.AllowFilter = false;
            // 
            // colYahoo
            // 
            resources.ApplyResources(this.colYahoo, "colYahoo");
            this.colYahoo.FieldName = "yahoo";
            this.colYahoo.Name = "colYahoo";
            this.colYahoo.OptionsFilter.AllowFilter = false;
            // 
            // colQQ
            // 
            resources.ApplyResources(this.colQQ, "colQQ");
            this.colQQ.FieldName = "qq";
            this.colQQ.Name = "colQQ";
            // 
            // colInterest
            // 
            resources.ApplyResources(this.colInterest, "colInterest");
            this.colInterest.FieldName = "interest";
            this.colInterest.Name = "colInterest";
            this.colInterest.OptionsFilter.AllowFilter = false;
            // 
            // colSpeakLanguage
            // 
            resources.ApplyResources(this.colSpeakLanguage, "colSpeakLanguage");
            this.colSpeakLanguage.FieldName = "speak_language";
            this.colSpeakLanguage.Name = "colSpeakLanguage";
            this.colSpeakLanguage.OptionsFilter.AllowFilter = false;
            // 
            // colRemark
            // 
            resources.ApplyResources(this.colRemark, "colRemark");
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colRemark.FieldName = "remark";
            this.colRemark.MinWidth = 100;
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit2
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit2, "repositoryItemMemoExEdit2");
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit2.Buttons"))))});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // tlpLinkman
            // 
            this.tlpLinkman.IsStyleControl = false;
            this.tlpLinkman.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddLinkman,
            this.btnEditLinkman,
            this.btnSetChiefLinkman,
            this.btnDeleteLinkman,
            this.toolStripSeparator2,
            this.btnSendEmail,
            this.toolStripSeparator6,
            this.btnVisibalDeleted,
            this.btnRevertData,
            this.btnVisibleNormal});
            resources.ApplyResources(this.tlpLinkman, "tlpLinkman");
            this.tlpLinkman.Name = "tlpLinkman";
            // 
            // btnAddLinkman
            // 
            resources.ApplyResources(this.btnAddLinkman, "btnAddLinkman");
            this.btnAddLinkman.Name = "btnAddLinkman";
            this.btnAddLinkman.Tag = "btnAddLinkman";
            // 
            // btnEditLinkman
            // 
            resources.ApplyResources(this.btnEditLinkman, "btnEditLinkman");
            this.btnEditLinkman.Name = "btnEditLinkman";
            // 
            // btnSetChiefLinkman
            // 
            resources.ApplyResources(this.btnSetChiefLinkman, "btnSetChiefLinkman");
            this.btnSetChiefLinkman.Name = "btnSetChiefLinkman";
            // 
            // btnDeleteLinkman
            // 
            resources.ApplyResources(this.btnDeleteLinkman, "btnDeleteLinkman");
            this.btnDeleteLinkman.Name = "btnDeleteLinkman";
            this.btnDeleteLinkman.Tag = "btnDeleteLinkman";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Image = global::PrivoVik.CRM.Client.Properties.Resources.New_Email;
            resources.ApplyResources(this.btnSendEmail, "btnSendEmail");
            this.btnSendEmail.Name = "btnSendEmail";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // btnVisibalDeleted
            // 
            resources.ApplyResources(this.btnVisibalDeleted, "btnVisibalDeleted");
            this.btnVisibalDeleted.Name = "btnVisibalDeleted";
            // 
            // btnRevertData
            // 
            resources.ApplyResources(this.btnRevertData, "btnRevertData");
            this.btnRevertData.Name = "btnRevertData";
            // 
            // btnVisibleNormal
            // 
            resources.ApplyResources(this.btnVisibleNormal, "btnVisibleNormal");
            this.btnVisibleNormal.Name = "btnVisibleNormal";
            // 
            // tbpContactRecord
            // 
            this.tbpContactRecord.Controls.Add(this.grdContact);
            this.tbpContactRecord.Controls.Add(this.tlpContactRecord);
            this.tbpContactRecord.Name = "tbpContactRecord";
            resources.ApplyResources(this.tbpContactRecord, "tbpContactRecord");
            // 
            // grdContact
            // 
            resources.ApplyResources(this.grdContact, "grdContact");
            // 
            // grdContact.EmbeddedNavigator
            // 
            this.grdContact.EmbeddedNavigator.Name = "";
            this.grdContact.FormsUseDefaultLookAndFeel = false;
            this.grdContact.MainView = this.grvContact;
            this.grdContact.Name = "grdContact";
            this.grdContact.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemLookUpEdit2});
            this.grdContact.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvContact,
            this.gridView3});
            // 
            // grvContact
            // 
            this.grvContact.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitle,
            this.colUser,
            this.colContactLinkman,
            this.colContactType,
            this.colContactTime,
            this.colContent});
            this.grvContact.GridControl = this.grdContact;
            this.grvContact.Name = "grvContact";
            this.grvContact.OptionsLayout.LayoutVersion = "1";
            this.grvContact.OptionsNavigation.AutoFocusNewRow = true;
            this.grvContact.OptionsView.ColumnAutoWidth = false;
            this.grvContact.OptionsView.ShowGroupPanel = false;
            // 
            // colTitle
            // 
            resources.ApplyResources(this.colTitle, "colTitle");
            this.colTitle.FieldName = "contact_title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.OptionsFilter.AllowFilter = false;
            // 
            // colUser
            // 
            resources.ApplyResources(this.colUser, "colUser");
            this.colUser.FieldName = "user_code";
            this.colUser.Name = "colUser";
            this.colUser.OptionsColumn.ReadOnly = true;
            this.colUser.OptionsFilter.AllowFilter = false;
            // 
            // colContactLinkman
            // 
            resources.ApplyResources(this.colContactLinkman, "colContactLinkman");
            this.colContactLinkman.FieldName = "linkman_name";
            this.colContactLinkman.Name = "colContactLinkman";
            this.colContactLinkman.OptionsColumn.ReadOnly = true;
            this.colContactLinkman.OptionsFilter.AllowFilter = false;
            // 
            // colContactType
            // 
            resources.ApplyResources(this.colContactType, "colContactType");
            this.colContactType.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colContactType.FieldName = "contact_type";
            this.colContactType.Name = "colContactType";
            this.colContactType.OptionsColumn.ReadOnly = true;
            this.colContactType.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit2, "cRepositoryItemLookUpEdit2");
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_ContactType";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colContactTime
            // 
            resources.ApplyResources(this.colContactTime, "colContactTime");
            this.colContactTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colContactTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colContactTime.FieldName = "contact_time";
            this.colContactTime.Name = "colContactTime";
            this.colContactTime.OptionsColumn.ReadOnly = true;
            this.colContactTime.OptionsFilter.AllowFilter = false;
            // 
            // colContent
            // 
            resources.ApplyResources(this.colContent, "colContent");
            this.colContent.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colContent.FieldName = "contact_content";
            this.colContent.MinWidth = 200;
            this.colContent.Name = "colContent";
            this.colContent.OptionsColumn.ReadOnly = true;
            this.colContent.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit1.Buttons"))))});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdContact;
            this.gridView3.Name = "gridView3";
            // 
            // tlpContactRecord
            // 
            this.tlpContactRecord.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpContactRecord.IsStyleControl = true;
            this.tlpContactRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddContactRecord,
            this.btnEditContactRecord,
            this.btnDeleteContactRecord,
            this.toolStripSeparator3,
            this.btnGroupContactRecord});
            resources.ApplyResources(this.tlpContactRecord, "tlpContactRecord");
            this.tlpContactRecord.Name = "tlpContactRecord";
            // 
            // btnAddContactRecord
            // 
            resources.ApplyResources(this.btnAddContactRecord, "btnAddContactRecord");
            this.btnAddContactRecord.Name = "btnAddContactRecord";
            this.btnAddContactRecord.Tag = "btnAddContactRecord";
            // 
            // btnEditContactRecord
            // 
            resources.ApplyResources(this.btnEditContactRecord, "btnEditContactRecord");
            this.btnEditContactRecord.Name = "btnEditContactRecord";
            this.btnEditContactRecord.Tag = "btnEditContactRecord";
            // 
            // btnDeleteContactRecord
            // 
            resources.ApplyResources(this.btnDeleteContactRecord, "btnDeleteContactRecord");
            this.btnDeleteContactRecord.Name = "btnDeleteContactRecord";
            this.btnDeleteContactRecord.Tag = "btnDeleteContactRecord";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnGroupContactRecord
            // 
            resources.ApplyResources(this.btnGroupContactRecord, "btnGroupContactRecord");
            this.btnGroupContactRecord.Name = "btnGroupContactRecord";
            this.btnGroupContactRecord.Tag = "btnGroupContactRecord";
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            resources.ApplyResources(this.tbpAttachment, "tbpAttachment");
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "crm";
            resources.ApplyResources(this.ctlAttachment1, "ctlAttachment1");
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            // 
            // tbpOperatorRecord
            // 
            this.tbpOperatorRecord.Controls.Add(this.grbOperator);
            this.tbpOperatorRecord.Name = "tbpOperatorRecord";
            resources.ApplyResources(this.tbpOperatorRecord, "tbpOperatorRecord");
            // 
            // grbOperator
            // 
            this.grbOperator.Controls.Add(this.label11);
            this.grbOperator.Controls.Add(this.label9);
            this.grbOperator.Controls.Add(this.label7);
            this.grbOperator.Controls.Add(this.label6);
            this.grbOperator.Controls.Add(this.label12);
            this.grbOperator.Controls.Add(this.label10);
            this.grbOperator.Controls.Add(this.label8);
            this.grbOperator.Controls.Add(this.label5);
            this.grbOperator.Controls.Add(this.txtModifyUser);
            this.grbOperator.Controls.Add(this.txtCooperatorApprover);
            this.grbOperator.Controls.Add(this.txtCooperatorAppler);
            this.grbOperator.Controls.Add(this.txtInputUser);
            this.grbOperator.Controls.Add(this.dteModify);
            this.grbOperator.Controls.Add(this.dteCooperatorApple);
            this.grbOperator.Controls.Add(this.dteCooperatorApprove);
            this.grbOperator.Controls.Add(this.dteInput);
            this.grbOperator.Controls.Add(this.txtBlackReason);
            this.grbOperator.Controls.Add(this.txtDeletedReason);
            this.grbOperator.Controls.Add(this.chkBlack);
            this.grbOperator.Controls.Add(this.chkDeleted);
            resources.ApplyResources(this.grbOperator, "grbOperator");
            this.grbOperator.Name = "grbOperator";
            this.grbOperator.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtModifyUser
            // 
            resources.ApplyResources(this.txtModifyUser, "txtModifyUser");
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.MaxLength = 20;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            // 
            // txtCooperatorApprover
            // 
            resources.ApplyResources(this.txtCooperatorApprover, "txtCooperatorApprover");
            this.txtCooperatorApprover.Name = "txtCooperatorApprover";
            this.txtCooperatorApprover.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCooperatorApprover.Properties.Appearance.Options.UseBackColor = true;
            this.txtCooperatorApprover.Properties.MaxLength = 20;
            this.txtCooperatorApprover.Properties.ReadOnly = true;
            this.txtCooperatorApprover.Properties.RegexExpress = null;
            this.txtCooperatorApprover.RegexExpress = null;
            // 
            // txtCooperatorAppler
            // 
            resources.ApplyResources(this.txtCooperatorAppler, "txtCooperatorAppler");
            this.txtCooperatorAppler.Name = "txtCooperatorAppler";
            this.txtCooperatorAppler.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCooperatorAppler.Properties.Appearance.Options.UseBackColor = true;
            this.txtCooperatorAppler.Properties.MaxLength = 20;
            this.txtCooperatorAppler.Properties.ReadOnly = true;
            this.txtCooperatorAppler.Properties.RegexExpress = null;
            this.txtCooperatorAppler.RegexExpress = null;
            // 
            // txtInputUser
            // 
            resources.ApplyResources(this.txtInputUser, "txtInputUser");
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.MaxLength = 20;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteModify, "dteModify");
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteModify.IsNull = true;
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteModify.Properties.Buttons"))), resources.GetString("dteModify.Properties.Buttons1"), ((int)(resources.GetObject("dteModify.Properties.Buttons2"))), ((bool)(resources.GetObject("dteModify.Properties.Buttons3"))), ((bool)(resources.GetObject("dteModify.Properties.Buttons4"))), ((bool)(resources.GetObject("dteModify.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteModify.Properties.Buttons6"))), null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Value = null;
            // 
            // dteCooperatorApple
            // 
            this.dteCooperatorApple.CustomFormat = "MM/dd/yy";
            this.dteCooperatorApple.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteCooperatorApple, "dteCooperatorApple");
            this.dteCooperatorApple.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteCooperatorApple.IsNull = true;
            this.dteCooperatorApple.Name = "dteCooperatorApple";
            this.dteCooperatorApple.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteCooperatorApple.Properties.Buttons"))), resources.GetString("dteCooperatorApple.Properties.Buttons1"), ((int)(resources.GetObject("dteCooperatorApple.Properties.Buttons2"))), ((bool)(resources.GetObject("dteCooperatorApple.Properties.Buttons3"))), ((bool)(resources.GetObject("dteCooperatorApple.Properties.Buttons4"))), ((bool)(resources.GetObject("dteCooperatorApple.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteCooperatorApple.Properties.Buttons6"))), null)});
            this.dteCooperatorApple.Properties.ReadOnly = true;
            this.dteCooperatorApple.ReadOnly = true;
            this.dteCooperatorApple.Value = null;
            // 
            // dteCooperatorApprove
            // 
            this.dteCooperatorApprove.CustomFormat = "MM/dd/yy";
            this.dteCooperatorApprove.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteCooperatorApprove, "dteCooperatorApprove");
            this.dteCooperatorApprove.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteCooperatorApprove.IsNull = true;
            this.dteCooperatorApprove.Name = "dteCooperatorApprove";
            this.dteCooperatorApprove.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteCooperatorApprove.Properties.Buttons"))), resources.GetString("dteCooperatorApprove.Properties.Buttons1"), ((int)(resources.GetObject("dteCooperatorApprove.Properties.Buttons2"))), ((bool)(resources.GetObject("dteCooperatorApprove.Properties.Buttons3"))), ((bool)(resources.GetObject("dteCooperatorApprove.Properties.Buttons4"))), ((bool)(resources.GetObject("dteCooperatorApprove.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteCooperatorApprove.Properties.Buttons6"))), null)});
            this.dteCooperatorApprove.Properties.ReadOnly = true;
            this.dteCooperatorApprove.ReadOnly = true;
            this.dteCooperatorApprove.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteInput, "dteInput");
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteInput.IsNull = true;
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInput.Properties.Buttons"))), resources.GetString("dteInput.Properties.Buttons1"), ((int)(resources.GetObject("dteInput.Properties.Buttons2"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons3"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons4"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteInput.Properties.Buttons6"))), null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Value = null;
            // 
            // txtBlackReason
            // 
            resources.ApplyResources(this.txtBlackReason, "txtBlackReason");
            this.txtBlackReason.Name = "txtBlackReason";
            this.txtBlackReason.Properties.MaxLength = 1000;
            this.txtBlackReason.Properties.ReadOnly = true;
            // 
            // txtDeletedReason
            // 
            resources.ApplyResources(this.txtDeletedReason, "txtDeletedReason");
            this.txtDeletedReason.Name = "txtDeletedReason";
            this.txtDeletedReason.Properties.MaxLength = 1000;
            this.txtDeletedReason.Properties.ReadOnly = true;
            // 
            // chkBlack
            // 
            resources.ApplyResources(this.chkBlack, "chkBlack");
            this.chkBlack.Name = "chkBlack";
            this.chkBlack.Properties.Caption = resources.GetString("chkBlack.Properties.Caption");
            this.chkBlack.Properties.ValueChecked = "T";
            this.chkBlack.Properties.ValueUnchecked = "F";
            // 
            // chkDeleted
            // 
            resources.ApplyResources(this.chkDeleted, "chkDeleted");
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Properties.Caption = resources.GetString("chkDeleted.Properties.Caption");
            this.chkDeleted.Properties.ValueChecked = "T";
            this.chkDeleted.Properties.ValueUnchecked = "F";
            // 
            // tpcEmail
            // 
            this.tpcEmail.Controls.Add(this.uclEmailListAndShow1);
            this.tpcEmail.Name = "tpcEmail";
            resources.ApplyResources(this.tpcEmail, "tpcEmail");
            // 
            // uclEmailListAndShow1
            // 
            resources.ApplyResources(this.uclEmailListAndShow1, "uclEmailListAndShow1");
            this.uclEmailListAndShow1.Name = "uclEmailListAndShow1";
            // 
            // tbpArrive
            // 
            this.tbpArrive.Controls.Add(this.grdCallIn);
            this.tbpArrive.Controls.Add(this.cToolStrip1);
            this.tbpArrive.Name = "tbpArrive";
            resources.ApplyResources(this.tbpArrive, "tbpArrive");
            // 
            // grdCallIn
            // 
            resources.ApplyResources(this.grdCallIn, "grdCallIn");
            // 
            // grdCallIn.EmbeddedNavigator
            // 
            this.grdCallIn.EmbeddedNavigator.Name = "";
            this.grdCallIn.FormsUseDefaultLookAndFeel = false;
            this.grdCallIn.MainView = this.grvCallIn;
            this.grdCallIn.Name = "grdCallIn";
            this.grdCallIn.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit3,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit3});
            this.grdCallIn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCallIn,
            this.gridView2});
            // 
            // grvCallIn
            // 
            this.grvCallIn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn28,
            this.gridColumn27,
            this.gridColumn26,
            this.gridColumn15,
            this.gridColumn13,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn6});
            this.grvCallIn.GridControl = this.grdCallIn;
            this.grvCallIn.Name = "grvCallIn";
            this.grvCallIn.OptionsLayout.LayoutVersion = "2";
            this.grvCallIn.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCallIn.OptionsView.ColumnAutoWidth = false;
            this.grvCallIn.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "call_in_date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn2.FieldName = "call_in_person_num";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.cRepositoryItemSpinEdit1, "cRepositoryItemSpinEdit1");
            this.cRepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.gridColumn3.FieldName = "call_in_aim";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit3, "cRepositoryItemLookUpEdit3");
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_visitpurpose";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // gridColumn28
            // 
            resources.ApplyResources(this.gridColumn28, "gridColumn28");
            this.gridColumn28.FieldName = "registration_hotel";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn27
            // 
            resources.ApplyResources(this.gridColumn27, "gridColumn27");
            this.gridColumn27.FieldName = "visit_person";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn26
            // 
            resources.ApplyResources(this.gridColumn26, "gridColumn26");
            this.gridColumn26.FieldName = "visit_person_post";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "visit_discuss_content";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "summary_keypoint";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "call_in_receive_person";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "call_in_out_date";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.ColumnEdit = this.repositoryItemMemoExEdit3;
            this.gridColumn6.FieldName = "call_in_remark";
            this.gridColumn6.MinWidth = 200;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit3
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit3, "repositoryItemMemoExEdit3");
            this.repositoryItemMemoExEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit3.Buttons"))))});
            this.repositoryItemMemoExEdit3.Name = "repositoryItemMemoExEdit3";
            this.repositoryItemMemoExEdit3.ShowIcon = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdCallIn;
            this.gridView2.Name = "gridView2";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddCallLog,
            this.btnDelCallLog});
            resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
            this.cToolStrip1.Name = "cToolStrip1";
            // 
            // btnAddCallLog
            // 
            resources.ApplyResources(this.btnAddCallLog, "btnAddCallLog");
            this.btnAddCallLog.Name = "btnAddCallLog";
            this.btnAddCallLog.Tag = "btnAddCallLog";
            this.btnAddCallLog.Click += new System.EventHandler(this.btnAddCallLog_Click);
            // 
            // btnDelCallLog
            // 
            resources.ApplyResources(this.btnDelCallLog, "btnDelCallLog");
            this.btnDelCallLog.Name = "btnDelCallLog";
            this.btnDelCallLog.Tag = "btnDelCallLog";
            this.btnDelCallLog.Click += new System.EventHandler(this.btnDelCallLog_Click);
            // 
            // tbpBusiness
            // 
            this.tbpBusiness.Controls.Add(this.grdBusiness);
            this.tbpBusiness.Controls.Add(this.cToolStrip2);
            this.tbpBusiness.Name = "tbpBusiness";
            resources.ApplyResources(this.tbpBusiness, "tbpBusiness");
            // 
            // grdBusiness
            // 
            resources.ApplyResources(this.grdBusiness, "grdBusiness");
            // 
            // grdBusiness.EmbeddedNavigator
            // 
            this.grdBusiness.EmbeddedNavigator.Name = "";
            this.grdBusiness.FormsUseDefaultLookAndFeel = false;
            this.grdBusiness.MainView = this.grvBusiness;
            this.grdBusiness.Name = "grdBusiness";
            this.grdBusiness.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit4,
            this.cRepositoryItemLookUpEdit5,
            this.repositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit6});
            this.grdBusiness.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBusiness,
            this.gridView5});
            // 
            // grvBusiness
            // 
            this.grvBusiness.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.grvBusiness.GridControl = this.grdBusiness;
            this.grvBusiness.Name = "grvBusiness";
            this.grvBusiness.OptionsLayout.LayoutVersion = "3";
            this.grvBusiness.OptionsNavigation.AutoFocusNewRow = true;
            this.grvBusiness.OptionsView.ColumnAutoWidth = false;
            this.grvBusiness.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "cust_giving";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.gridColumn8.FieldName = "corp_giving";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemLookUpEdit5
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit5, "cRepositoryItemLookUpEdit5");
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_codedict_companygift";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn9.FieldName = "largess_date";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "largess_person";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.ColumnEdit = this.cRepositoryItemLookUpEdit6;
            this.gridColumn11.FieldName = "cust_contentment";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemLookUpEdit6
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit6, "cRepositoryItemLookUpEdit6");
            this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit6.CodeTableName = "bs_codedict_custsatis";
            this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.ColumnEdit = this.repositoryItemMemoExEdit4;
            this.gridColumn12.FieldName = "remark";
            this.gridColumn12.MinWidth = 200;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit4
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit4, "repositoryItemMemoExEdit4");
            this.repositoryItemMemoExEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit4.Buttons"))))});
            this.repositoryItemMemoExEdit4.Name = "repositoryItemMemoExEdit4";
            this.repositoryItemMemoExEdit4.ShowIcon = false;
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.ContextMenuStrip = this.contextMenuStrip1;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdBusiness;
            this.gridView5.Name = "gridView5";
            // 
            // cToolStrip2
            // 
            this.cToolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip2.IsStyleControl = true;
            this.cToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddBusinessLog,
            this.btnDelBusinessLog});
            resources.ApplyResources(this.cToolStrip2, "cToolStrip2");
            this.cToolStrip2.Name = "cToolStrip2";
            // 
            // btnAddBusinessLog
            // 
            resources.ApplyResources(this.btnAddBusinessLog, "btnAddBusinessLog");
            this.btnAddBusinessLog.Name = "btnAddBusinessLog";
            this.btnAddBusinessLog.Tag = "btnAddBusinessLog";
            this.btnAddBusinessLog.Click += new System.EventHandler(this.btnAddBusinessLog_Click);
            // 
            // btnDelBusinessLog
            // 
            resources.ApplyResources(this.btnDelBusinessLog, "btnDelBusinessLog");
            this.btnDelBusinessLog.Name = "btnDelBusinessLog";
            this.btnDelBusinessLog.Tag = "btnDelBusinessLog";
            this.btnDelBusinessLog.Click += new System.EventHandler(this.btnDelBusinessLog_Click);
            // 
            // tbpTs
            // 
            this.tbpTs.Controls.Add(this.grdBring);
            this.tbpTs.Controls.Add(this.cToolStrip3);
            this.tbpTs.Name = "tbpTs";
            resources.ApplyResources(this.tbpTs, "tbpTs");
            // 
            // grdBring
            // 
            resources.ApplyResources(this.grdBring, "grdBring");
            // 
            // grdBring.EmbeddedNavigator
            // 
            this.grdBring.EmbeddedNavigator.Name = "";
            this.grdBring.FormsUseDefaultLookAndFeel = false;
            this.grdBring.MainView = this.grvBring;
            this.grdBring.Name = "grdBring";
            this.grdBring.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit5});
            this.grdBring.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBring,
            this.gridView7});
            // 
            // grvBring
            // 
            this.grvBring.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsono,
            this.colshipdate,
            this.colinvoiceno,
            this.colbring_theme,
            this.colbring_part_value,
            this.colbring_date,
            this.colcust_require,
            this.colcoordinate_department,
            this.colto_cust_replenish,
            this.colcust_Indemnity_amount,
            this.colother_indemnity_way,
            this.colclaim_execute_department,
            this.gridColumn18,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn14});
            this.grvBring.GridControl = this.grdBring;
            this.grvBring.Name = "grvBring";
            this.grvBring.OptionsLayout.LayoutVersion = "1";
            this.grvBring.OptionsNavigation.AutoFocusNewRow = true;
            this.grvBring.OptionsView.ColumnAutoWidth = false;
            this.grvBring.OptionsView.ShowGroupPanel = false;
            // 
            // colsono
            // 
            resources.ApplyResources(this.colsono, "colsono");
            this.colsono.FieldName = "so_no";
            this.colsono.Name = "colsono";
            // 
            // colshipdate
            // 
            resources.ApplyResources(this.colshipdate, "colshipdate");
            this.colshipdate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colshipdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colshipdate.FieldName = "ship_date";
            this.colshipdate.Name = "colshipdate";
            // 
            // colinvoiceno
            // 
            resources.ApplyResources(this.colinvoiceno, "colinvoiceno");
            this.colinvoiceno.FieldName = "invoice_no";
            this.colinvoiceno.Name = "colinvoiceno";
            // 
            // colbring_theme
            // 
            resources.ApplyResources(this.colbring_theme, "colbring_theme");
            this.colbring_theme.FieldName = "bring_theme";
            this.colbring_theme.Name = "colbring_theme";
            this.colbring_theme.OptionsFilter.AllowFilter = false;
            // 
            // colbring_part_value
            // 
            resources.ApplyResources(this.colbring_part_value, "colbring_part_value");
            this.colbring_part_value.FieldName = "bring_part_value";
            this.colbring_part_value.Name = "colbring_part_value";
            // 
            // colbring_date
            // 
            resources.ApplyResources(this.colbring_date, "colbring_date");
            this.colbring_date.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colbring_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colbring_date.FieldName = "bring_date";
            this.colbring_date.Name = "colbring_date";
            this.colbring_date.OptionsFilter.AllowFilter = false;
            // 
            // colcust_require
            // 
            resources.ApplyResources(this.colcust_require, "colcust_require");
            this.colcust_require.FieldName = "cust_require";
            this.colcust_require.Name = "colcust_require";
            // 
            // colcoordinate_department
            // 
            resources.ApplyResources(this.colcoordinate_department, "colcoordinate_department");
            this.colcoordinate_department.FieldName = "coordinate_department";
            this.colcoordinate_department.Name = "colcoordinate_department";
            // 
            // colto_cust_replenish
            // 
            resources.ApplyResources(this.colto_cust_replenish, "colto_cust_replenish");
            this.colto_cust_replenish.FieldName = "to_cust_replenish";
            this.colto_cust_replenish.Name = "colto_cust_replenish";
            // 
            // colcust_Indemnity_amount
            // 
            resources.ApplyResources(this.colcust_Indemnity_amount, "colcust_Indemnity_amount");
            this.colcust_Indemnity_amount.FieldName = "cust_indemnity_amount";
            this.colcust_Indemnity_amount.Name = "colcust_Indemnity_amount";
            // 
            // colother_indemnity_way
            // 
            resources.ApplyResources(this.colother_indemnity_way, "colother_indemnity_way");
            this.colother_indemnity_way.FieldName = "other_indemnity_way";
            this.colother_indemnity_way.Name = "colother_indemnity_way";
            // 
            // colclaim_execute_department
            // 
            resources.ApplyResources(this.colclaim_execute_department, "colclaim_execute_department");
            this.colclaim_execute_department.FieldName = "claim_execute_department";
            this.colclaim_execute_department.Name = "colclaim_execute_department";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.ColumnEdit = this.repositoryItemMemoExEdit5;
            this.gridColumn18.FieldName = "remark";
            this.gridColumn18.MinWidth = 200;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit5
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit5, "repositoryItemMemoExEdit5");
            this.repositoryItemMemoExEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit5.Buttons"))))});
            this.repositoryItemMemoExEdit5.Name = "repositoryItemMemoExEdit5";
            this.repositoryItemMemoExEdit5.ShowIcon = false;
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "duty_person";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "dispose_result";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "bring_context";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.grdBring;
            this.gridView7.Name = "gridView7";
            // 
            // cToolStrip3
            // 
            this.cToolStrip3.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip3.IsStyleControl = true;
            this.cToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddBringLog,
            this.btnDelBringLog});
            resources.ApplyResources(this.cToolStrip3, "cToolStrip3");
            this.cToolStrip3.Name = "cToolStrip3";
            // 
            // btnAddBringLog
            // 
            resources.ApplyResources(this.btnAddBringLog, "btnAddBringLog");
            this.btnAddBringLog.Name = "btnAddBringLog";
            this.btnAddBringLog.Tag = "btnAddBringLog";
            this.btnAddBringLog.Click += new System.EventHandler(this.btnAddBringLog_Click);
            // 
            // btnDelBringLog
            // 
            resources.ApplyResources(this.btnDelBringLog, "btnDelBringLog");
            this.btnDelBringLog.Name = "btnDelBringLog";
            this.btnDelBringLog.Tag = "btnDelBringLog";
            this.btnDelBringLog.Click += new System.EventHandler(this.btnDelBringLog_Click);
            // 
            // tbpLeave
            // 
            this.tbpLeave.Controls.Add(this.grdCallOff);
            this.tbpLeave.Controls.Add(this.cToolStrip4);
            this.tbpLeave.Name = "tbpLeave";
            resources.ApplyResources(this.tbpLeave, "tbpLeave");
            // 
            // grdCallOff
            // 
            resources.ApplyResources(this.grdCallOff, "grdCallOff");
            // 
            // grdCallOff.EmbeddedNavigator
            // 
            this.grdCallOff.EmbeddedNavigator.Name = "";
            this.grdCallOff.FormsUseDefaultLookAndFeel = false;
            this.grdCallOff.MainView = this.grvCallOff;
            this.grdCallOff.Name = "grdCallOff";
            this.grdCallOff.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit6,
            this.cRepositoryItemSpinEdit2,
            this.cRepositoryItemLookUpEdit4});
            this.grdCallOff.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCallOff,
            this.gridView4});
            // 
            // grvCallOff
            // 
            this.grvCallOff.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn29,
            this.gridColumn21,
            this.gridColumn23,
            this.gridColumn22,
            this.gridColumn25,
            this.gridColumn24});
            this.grvCallOff.GridControl = this.grdCallOff;
            this.grvCallOff.Name = "grvCallOff";
            this.grvCallOff.OptionsLayout.LayoutVersion = "4";
            this.grvCallOff.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCallOff.OptionsView.ColumnAutoWidth = false;
            this.grvCallOff.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn19.FieldName = "call_off_date";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn20.FieldName = "call_off_person_num";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemSpinEdit2
            // 
            resources.ApplyResources(this.cRepositoryItemSpinEdit2, "cRepositoryItemSpinEdit2");
            this.cRepositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit2.Digits = 0;
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";
            // 
            // gridColumn29
            // 
            resources.ApplyResources(this.gridColumn29, "gridColumn29");
            this.gridColumn29.FieldName = "visit_person";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.FieldName = "call_off_aim";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn23.FieldName = "call_off_out_date";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.FieldName = "call_off_receive_person";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.FieldName = "call_off_receive_position";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.ColumnEdit = this.repositoryItemMemoExEdit6;
            this.gridColumn24.FieldName = "call_off_remark";
            this.gridColumn24.MinWidth = 200;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit6
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit6, "repositoryItemMemoExEdit6");
            this.repositoryItemMemoExEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit6.Buttons"))))});
            this.repositoryItemMemoExEdit6.Name = "repositoryItemMemoExEdit6";
            this.repositoryItemMemoExEdit6.ShowIcon = false;
            // 
            // cRepositoryItemLookUpEdit4
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit4, "cRepositoryItemLookUpEdit4");
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_codedict_visitpurpose";
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdCallOff;
            this.gridView4.Name = "gridView4";
            // 
            // cToolStrip4
            // 
            this.cToolStrip4.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip4.IsStyleControl = true;
            this.cToolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddCallOff,
            this.btnDelCallOff});
            resources.ApplyResources(this.cToolStrip4, "cToolStrip4");
            this.cToolStrip4.Name = "cToolStrip4";
            // 
            // btnAddCallOff
            // 
            resources.ApplyResources(this.btnAddCallOff, "btnAddCallOff");
            this.btnAddCallOff.Name = "btnAddCallOff";
            this.btnAddCallOff.Tag = "btnAddCallLog";
            this.btnAddCallOff.Click += new System.EventHandler(this.btnAddCallOff_Click);
            // 
            // btnDelCallOff
            // 
            resources.ApplyResources(this.btnDelCallOff, "btnDelCallOff");
            this.btnDelCallOff.Name = "btnDelCallOff";
            this.btnDelCallOff.Tag = "btnDelCallLog";
            this.btnDelCallOff.Click += new System.EventHandler(this.btnDelCallOff_Click);
            // 
            // tbpHistory
            // 
            this.tbpHistory.Controls.Add(this.grbHistory);
            this.tbpHistory.Name = "tbpHistory";
            resources.ApplyResources(this.tbpHistory, "tbpHistory");
            // 
            // grbHistory
            // 
            this.grbHistory.Controls.Add(this.panel3);
            this.grbHistory.Controls.Add(this.panel2);
            resources.ApplyResources(this.grbHistory, "grbHistory");
            this.grbHistory.Name = "grbHistory";
            this.grbHistory.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grdHistory);
            this.panel3.Controls.Add(this.pgcHistory);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // grdHistory
            // 
            resources.ApplyResources(this.grdHistory, "grdHistory");
            // 
            // grdHistory.EmbeddedNavigator
            // 
            this.grdHistory.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdHistory.EmbeddedNavigator.Margin")));
            this.grdHistory.EmbeddedNavigator.Name = "";
            this.grdHistory.FormsUseDefaultLookAndFeel = false;
            this.grdHistory.MainView = this.grvHistory;
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistory});
            // 
            // grvHistory
            // 
            this.grvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldName,
            this.colOriginalValue,
            this.colCurrentValue,
            this.colModifier,
            this.colModifyTime});
            this.grvHistory.GridControl = this.grdHistory;
            this.grvHistory.Name = "grvHistory";
            this.grvHistory.OptionsLayout.LayoutVersion = "2";
            this.grvHistory.OptionsView.ColumnAutoWidth = false;
            this.grvHistory.OptionsView.RowAutoHeight = true;
            this.grvHistory.OptionsView.ShowGroupPanel = false;
            this.grvHistory.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // colFieldName
            // 
            resources.ApplyResources(this.colFieldName, "colFieldName");
            this.colFieldName.FieldName = "field_name";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsColumn.ReadOnly = true;
            // 
            // colOriginalValue
            // 
            resources.ApplyResources(this.colOriginalValue, "colOriginalValue");
            this.colOriginalValue.FieldName = "field_orignal_value";
            this.colOriginalValue.Name = "colOriginalValue";
            this.colOriginalValue.OptionsColumn.ReadOnly = true;
            this.colOriginalValue.OptionsFilter.AllowFilter = false;
            // 
            // colCurrentValue
            // 
            resources.ApplyResources(this.colCurrentValue, "colCurrentValue");
            this.colCurrentValue.FieldName = "field_current_value";
            this.colCurrentValue.Name = "colCurrentValue";
            this.colCurrentValue.OptionsColumn.ReadOnly = true;
            this.colCurrentValue.OptionsFilter.AllowFilter = false;
            // 
            // colModifier
            // 
            resources.ApplyResources(this.colModifier, "colModifier");
            this.colModifier.FieldName = "modifer_name";
            this.colModifier.Name = "colModifier";
            this.colModifier.OptionsColumn.ReadOnly = true;
            // 
            // colModifyTime
            // 
            resources.ApplyResources(this.colModifyTime, "colModifyTime");
            this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyTime.FieldName = "modifer_datetime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.ReadOnly = true;
            // 
            // pgcHistory
            // 
            this.pgcHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            resources.ApplyResources(this.pgcHistory, "pgcHistory");
            this.pgcHistory.Name = "pgcHistory";
            this.pgcHistory.PageIndex = 0;
            this.pgcHistory.PageSize = 30;
            this.pgcHistory.RecordCount = 0;
            this.pgcHistory.SearchButtonVisible = false;
            this.pgcHistory.SearchEditStyle = false;
            this.pgcHistory.SearchEditVisiable = false;
            this.pgcHistory.SearchVisible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dteModifieTime);
            this.panel2.Controls.Add(this.lkpmodifier);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.label53);
            this.panel2.Controls.Add(this.label52);
            this.panel2.Controls.Add(this.label51);
            this.panel2.Controls.Add(this.label50);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Controls.Add(this.txtCurrent);
            this.panel2.Controls.Add(this.txtOriginal);
            this.panel2.Controls.Add(this.txtFieldName);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // dteModifieTime
            // 
            this.dteModifieTime.CustomFormat = "MM-dd-yy";
            this.dteModifieTime.DateValue = new System.DateTime(2009, 8, 12, 0, 0, 0, 0);
            resources.ApplyResources(this.dteModifieTime, "dteModifieTime");
            this.dteModifieTime.Format = PrivoVik.Client.Controls.EDateTimeFormat.Default;
            this.dteModifieTime.IsNull = true;
            this.dteModifieTime.Name = "dteModifieTime";
            this.dteModifieTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteModifieTime.Properties.Buttons"))))});
            this.dteModifieTime.ReadOnly = false;
            this.dteModifieTime.Value = null;
            // 
            // lkpmodifier
            // 
            this.lkpmodifier.CodeTableName = "bs_user";
            resources.ApplyResources(this.lkpmodifier, "lkpmodifier");
            this.lkpmodifier.KeyValue = "";
            this.lkpmodifier.LastSelectRows = null;
            this.lkpmodifier.Name = "lkpmodifier";
            this.lkpmodifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpmodifier.Properties.CodeTableName = "bs_user";
            this.lkpmodifier.ReadOnly = false;
            this.lkpmodifier.RemoteFilters = null;
            this.lkpmodifier.TextValue = "";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // txtCurrent
            // 
            resources.ApplyResources(this.txtCurrent, "txtCurrent");
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCurrent.Properties.Appearance.Options.UseBackColor = true;
            this.txtCurrent.Properties.RegexExpress = null;
            this.txtCurrent.RegexExpress = null;
            // 
            // txtOriginal
            // 
            resources.ApplyResources(this.txtOriginal, "txtOriginal");
            this.txtOriginal.Name = "txtOriginal";
            this.txtOriginal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOriginal.Properties.Appearance.Options.UseBackColor = true;
            this.txtOriginal.Properties.RegexExpress = null;
            this.txtOriginal.RegexExpress = null;
            // 
            // txtFieldName
            // 
            resources.ApplyResources(this.txtFieldName, "txtFieldName");
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFieldName.Properties.Appearance.Options.UseBackColor = true;
            this.txtFieldName.Properties.RegexExpress = null;
            this.txtFieldName.RegexExpress = null;
            // 
            // tlpCust
            // 
            this.tlpCust.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpCust.IsStyleControl = true;
            this.tlpCust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDeleted,
            this.btnCancel,
            this.btnSave,
            this.btnCustCat,
            this.btnRefreshCustEmail,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnRemind,
            this.toolStripSeparator4,
            this.btnClose});
            resources.ApplyResources(this.tlpCust, "tlpCust");
            this.tlpCust.Name = "tlpCust";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.CRM.Client.Properties.Resources.新增;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Tag = "btnNew";
            // 
            // btnDeleted
            // 
            this.btnDeleted.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            resources.ApplyResources(this.btnDeleted, "btnDeleted");
            this.btnDeleted.Name = "btnDeleted";
            this.btnDeleted.Tag = "btnDeleted";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.CRM.Client.Properties.Resources.取消;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "btnCancel";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.CRM.Client.Properties.Resources.保存;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "btnSave";
            // 
            // btnCustCat
            // 
            this.btnCustCat.Image = global::PrivoVik.CRM.Client.Properties.Resources.数据恢复;
            resources.ApplyResources(this.btnCustCat, "btnCustCat");
            this.btnCustCat.Name = "btnCustCat";
            this.btnCustCat.Tag = "btnCustCat";
            // 
            // btnRefreshCustEmail
            // 
            this.btnRefreshCustEmail.Image = global::PrivoVik.CRM.Client.Properties.Resources.申请转合作;
            resources.ApplyResources(this.btnRefreshCustEmail, "btnRefreshCustEmail");
            this.btnRefreshCustEmail.Name = "btnRefreshCustEmail";
            this.btnRefreshCustEmail.Tag = "btnRefreshCustEmail";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRemind
            // 
            this.btnRemind.Image = global::PrivoVik.CRM.Client.Properties.Resources.日程提醒;
            resources.ApplyResources(this.btnRemind, "btnRemind");
            this.btnRemind.Name = "btnRemind";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "btnClose";
            // 
            // lueGroup
            // 
            this.lueGroup.CodeTableName = "crm_group";
            resources.ApplyResources(this.lueGroup, "lueGroup");
            this.lueGroup.KeyValue = "";
            this.lueGroup.LastSelectRows = null;
            this.lueGroup.MultiSelect = true;
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGroup.Properties.CodeTableName = "crm_group";
            this.lueGroup.Properties.MultiSelect = true;
            this.lueGroup.ReadOnly = false;
            this.lueGroup.RemoteFilters = null;
            this.lueGroup.TextValue = "";
            // 
            // lblGroup
            // 
            resources.ApplyResources(this.lblGroup, "lblGroup");
            this.lblGroup.Name = "lblGroup";
            // 
            // FrmCustEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcCust);
            this.Controls.Add(this.gpbHeader);
            this.Controls.Add(this.tlpCust);
            this.Name = "FrmCustEdit";
            this.Tag = "FrmCustEdit";
            this.Load += new System.EventHandler(this.FrmCustEdit_Load);
            this.gpbHeader.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_en_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkbigCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPivot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAllotDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllotUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcCust)).EndInit();
            this.tbcCust.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.collapsiblePanel1.ResumeLayout(false);
            this.collapsiblePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCourier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanySize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourierAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearTradeAmount.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmtSideMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclareAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtReceiveLCDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtReceivePayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSailingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPaymentHabit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwarderInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDynamic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPackagingRequirements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQualityRequirements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFirstYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUserFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConventional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustProperty.Properties)).EndInit();
            this.tbpLinkman.ResumeLayout(false);
            this.tbpLinkman.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CTextEditEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            this.tlpLinkman.ResumeLayout(false);
            this.tlpLinkman.PerformLayout();
            this.tbpContactRecord.ResumeLayout(false);
            this.tbpContactRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tlpContactRecord.ResumeLayout(false);
            this.tlpContactRecord.PerformLayout();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpOperatorRecord.ResumeLayout(false);
            this.grbOperator.ResumeLayout(false);
            this.grbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperatorApprover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperatorAppler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApprove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeletedReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).EndInit();
            this.tpcEmail.ResumeLayout(false);
            this.tbpArrive.ResumeLayout(false);
            this.tbpArrive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCallIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCallIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.tbpBusiness.ResumeLayout(false);
            this.tbpBusiness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBusiness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBusiness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.cToolStrip2.ResumeLayout(false);
            this.cToolStrip2.PerformLayout();
            this.tbpTs.ResumeLayout(false);
            this.tbpTs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.cToolStrip3.ResumeLayout(false);
            this.cToolStrip3.PerformLayout();
            this.tbpLeave.ResumeLayout(false);
            this.tbpLeave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCallOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCallOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.cToolStrip4.ResumeLayout(false);
            this.cToolStrip4.PerformLayout();
            this.tbpHistory.ResumeLayout(false);
            this.grbHistory.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteModifieTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpmodifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).EndInit();
            this.tlpCust.ResumeLayout(false);
            this.tlpCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
