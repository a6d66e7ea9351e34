namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// 供应商编辑窗体
    /// </summary>
    public partial class FrmSupplierEdit : PrivoVik.Client.Common.Client.frmBase
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupplierEdit));
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnQueInfo = new System.Windows.Forms.Button();
            this.btnPurInfo = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtbuildusertel = new PrivoVik.Client.Controls.CTextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.txtbuildusercode = new PrivoVik.Client.Controls.CTextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.lueUserFor = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lueType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lueGroup = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtAlias = new PrivoVik.Client.Controls.CTextEdit();
            this.txtName = new PrivoVik.Client.Controls.CTextEdit();
            this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.cLableMustInputMark6 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lblUser = new System.Windows.Forms.Label();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.tlpSupplier = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVerify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNavigate = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gpbMainLinkman = new System.Windows.Forms.GroupBox();
            this.txtEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.txtFax2 = new PrivoVik.Client.Controls.CTextEdit();
            this.txtMobile = new PrivoVik.Client.Controls.CTextEdit();
            this.txtTel2 = new PrivoVik.Client.Controls.CTextEdit();
            this.txtLinkman = new PrivoVik.Client.Controls.CTextEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbcSupplier = new DevExpress.XtraTab.XtraTabControl();
            this.tpgInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grbInfo = new System.Windows.Forms.GroupBox();
            this.luecztype = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.lueProductType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTaxRegistration = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccountName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccountBank = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAddress = new PrivoVik.Client.Controls.CTextEdit();
            this.txtWebsite = new PrivoVik.Client.Controls.CTextEdit();
            this.txtZip = new PrivoVik.Client.Controls.CTextEdit();
            this.txtFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCorporation = new PrivoVik.Client.Controls.CTextEdit();
            this.lblWebSite1 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRemark = new PrivoVik.Client.Controls.CMemoEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProduct = new PrivoVik.Client.Controls.CMemoEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lueCompanyType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lueAuthenticationSystem = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueCompanySize = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.tpgRecord = new DevExpress.XtraTab.XtraTabPage();
            this.grdLinkman = new DevExpress.XtraGrid.GridControl();
            this.grvLinkman = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinkmanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueSex = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkepy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.lueAppellation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dteBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.tpgContact = new DevExpress.XtraTab.XtraTabPage();
            this.grdContact = new DevExpress.XtraGrid.GridControl();
            this.grvContact = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueContactType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colContactTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpContactRecord = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddContactRecord = new System.Windows.Forms.ToolStripButton();
            this.btnEditContactRecord = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteContactRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGroupContactRecord = new System.Windows.Forms.ToolStripButton();
            this.tpgDocument = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tpgOperator = new DevExpress.XtraTab.XtraTabPage();
            this.grbOperator = new System.Windows.Forms.GroupBox();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCooperatorApprover = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCooperatorAppler = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBlackReason = new PrivoVik.Client.Controls.CMemoEdit();
            this.chkBlack = new PrivoVik.Client.Controls.CCheckEdit();
            this.dteCooperatorApple = new PrivoVik.Client.Controls.CDateEdit();
            this.dteCooperatorApprove = new PrivoVik.Client.Controls.CDateEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.txtDeletedReason = new PrivoVik.Client.Controls.CMemoEdit();
            this.chkDeleted = new PrivoVik.Client.Controls.CCheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tpgEmail = new DevExpress.XtraTab.XtraTabPage();
            this.pnlEmail = new System.Windows.Forms.Panel();
            this.tpgHistory = new DevExpress.XtraTab.XtraTabPage();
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
            this.tbgclaim = new DevExpress.XtraTab.XtraTabPage();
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
            this.btnRefreshCustEmail = new System.Windows.Forms.ToolStripButton();
            this.gpbHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusertel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusercode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUserFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            this.tlpSupplier.SuspendLayout();
            this.gpbMainLinkman.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSupplier)).BeginInit();
            this.tbcSupplier.SuspendLayout();
            this.tpgInfo.SuspendLayout();
            this.grbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luecztype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanySize.Properties)).BeginInit();
            this.tpgRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppellation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tlpLinkman.SuspendLayout();
            this.tpgContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueContactType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tlpContactRecord.SuspendLayout();
            this.tpgDocument.SuspendLayout();
            this.tpgOperator.SuspendLayout();
            this.grbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperatorApprover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperatorAppler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApprove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeletedReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).BeginInit();
            this.tpgEmail.SuspendLayout();
            this.tpgHistory.SuspendLayout();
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
            this.tbgclaim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.cToolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbHeader
            // 
            this.gpbHeader.Controls.Add(this.groupBox1);
            this.gpbHeader.Controls.Add(this.groupBox2);
            this.gpbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbHeader.Location = new System.Drawing.Point(0, 43);
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.Size = new System.Drawing.Size(1028, 130);
            this.gpbHeader.TabIndex = 0;
            this.gpbHeader.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnQueInfo);
            this.groupBox1.Controls.Add(this.btnPurInfo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(697, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 110);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "更多信息";
            // 
            // btnQueInfo
            // 
            this.btnQueInfo.Enabled = false;
            this.btnQueInfo.ForeColor = System.Drawing.Color.Black;
            this.btnQueInfo.Location = new System.Drawing.Point(6, 49);
            this.btnQueInfo.Name = "btnQueInfo";
            this.btnQueInfo.Size = new System.Drawing.Size(75, 23);
            this.btnQueInfo.TabIndex = 51;
            this.btnQueInfo.Text = "相关询价单";
            this.btnQueInfo.UseVisualStyleBackColor = true;
            // 
            // btnPurInfo
            // 
            this.btnPurInfo.Enabled = false;
            this.btnPurInfo.ForeColor = System.Drawing.Color.Black;
            this.btnPurInfo.Location = new System.Drawing.Point(6, 18);
            this.btnPurInfo.Name = "btnPurInfo";
            this.btnPurInfo.Size = new System.Drawing.Size(75, 23);
            this.btnPurInfo.TabIndex = 52;
            this.btnPurInfo.Text = "相关采购单";
            this.btnPurInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtbuildusertel);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.txtbuildusercode);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.lueUserFor);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.lblName);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lueType);
            this.groupBox2.Controls.Add(this.lblGroup);
            this.groupBox2.Controls.Add(this.lblType);
            this.groupBox2.Controls.Add(this.lueGroup);
            this.groupBox2.Controls.Add(this.txtAlias);
            this.groupBox2.Controls.Add(this.txtName);
            this.groupBox2.Controls.Add(this.lueOffice);
            this.groupBox2.Controls.Add(this.cLableMustInputMark6);
            this.groupBox2.Controls.Add(this.lblUser);
            this.groupBox2.Controls.Add(this.lueUser);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(3, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(679, 110);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "基本信息";
            // 
            // txtbuildusertel
            // 
            this.txtbuildusertel.Location = new System.Drawing.Point(380, 82);
            this.txtbuildusertel.Name = "txtbuildusertel";
            this.txtbuildusertel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtbuildusertel.Properties.Appearance.Options.UseBackColor = true;
            this.txtbuildusertel.Properties.RegexExpress = null;
            this.txtbuildusertel.RegexExpress = null;
            this.txtbuildusertel.Size = new System.Drawing.Size(161, 21);
            this.txtbuildusertel.TabIndex = 57;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(292, 87);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(89, 12);
            this.label34.TabIndex = 56;
            this.label34.Text = "生产负责人手机";
            // 
            // txtbuildusercode
            // 
            this.txtbuildusercode.Location = new System.Drawing.Point(100, 83);
            this.txtbuildusercode.Name = "txtbuildusercode";
            this.txtbuildusercode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtbuildusercode.Properties.Appearance.Options.UseBackColor = true;
            this.txtbuildusercode.Properties.RegexExpress = null;
            this.txtbuildusercode.RegexExpress = null;
            this.txtbuildusercode.Size = new System.Drawing.Size(182, 21);
            this.txtbuildusercode.TabIndex = 55;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 85);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 54;
            this.label33.Text = "生产负责人";
            // 
            // lueUserFor
            // 
            this.lueUserFor.CodeTableName = "bs_user";
            this.lueUserFor.EditValue = "";
            this.lueUserFor.KeyValue = "";
            this.lueUserFor.LastSelectRows = null;
            this.lueUserFor.Location = new System.Drawing.Point(100, 34);
            this.lueUserFor.Name = "lueUserFor";
            this.lueUserFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUserFor.Properties.CodeTableName = "bs_user";
            this.lueUserFor.ReadOnly = false;
            this.lueUserFor.RemoteFilters = null;
            this.lueUserFor.Size = new System.Drawing.Size(182, 21);
            this.lueUserFor.TabIndex = 52;
            this.lueUserFor.TextValue = "";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 37);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 51;
            this.label32.Text = "所属人";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "供应商名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "供应商简称";
            // 
            // lueType
            // 
            this.lueType.CodeTableName = "bs_codedict_suppliertype";
            this.lueType.EditValue = "";
            this.lueType.KeyValue = "";
            this.lueType.LastSelectRows = null;
            this.lueType.Location = new System.Drawing.Point(380, 57);
            this.lueType.Name = "lueType";
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueType.Properties.CodeTableName = "bs_codedict_suppliertype";
            this.lueType.Properties.ReadOnly = true;
            this.lueType.ReadOnly = true;
            this.lueType.RemoteFilters = null;
            this.lueType.Size = new System.Drawing.Size(161, 21);
            this.lueType.TabIndex = 5;
            this.lueType.TextValue = "";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(6, 60);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(53, 12);
            this.lblGroup.TabIndex = 4;
            this.lblGroup.Text = "供应商组";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(292, 60);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(29, 12);
            this.lblType.TabIndex = 50;
            this.lblType.Text = "状态";
            // 
            // lueGroup
            // 
            this.lueGroup.CodeTableName = "scm_group";
            this.lueGroup.EditValue = "";
            this.lueGroup.KeyValue = "";
            this.lueGroup.LastSelectRows = null;
            this.lueGroup.Location = new System.Drawing.Point(100, 57);
            this.lueGroup.MultiSelect = true;
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGroup.Properties.CodeTableName = "scm_group";
            this.lueGroup.Properties.MultiSelect = true;
            this.lueGroup.ReadOnly = false;
            this.lueGroup.RemoteFilters = null;
            this.lueGroup.Size = new System.Drawing.Size(182, 21);
            this.lueGroup.TabIndex = 4;
            this.lueGroup.TextValue = "";
            // 
            // txtAlias
            // 
            this.txtAlias.Location = new System.Drawing.Point(380, 11);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAlias.Properties.Appearance.Options.UseBackColor = true;
            this.txtAlias.Properties.MaxLength = 200;
            this.txtAlias.Properties.RegexExpress = null;
            this.txtAlias.RegexExpress = null;
            this.txtAlias.Size = new System.Drawing.Size(161, 21);
            this.txtAlias.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 11);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.Properties.MaxLength = 200;
            this.txtName.Properties.RegexExpress = null;
            this.txtName.RegexExpress = null;
            this.txtName.Size = new System.Drawing.Size(182, 21);
            this.txtName.TabIndex = 0;
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_office";
            this.lueOffice.EditValue = "";
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Location = new System.Drawing.Point(464, 34);
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_office";
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.Size = new System.Drawing.Size(77, 21);
            this.lueOffice.TabIndex = 2;
            this.lueOffice.TextValue = "";
            // 
            // cLableMustInputMark6
            // 
            this.cLableMustInputMark6.Location = new System.Drawing.Point(69, 16);
            this.cLableMustInputMark6.Name = "cLableMustInputMark6";
            this.cLableMustInputMark6.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark6.TabIndex = 48;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(292, 37);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(71, 12);
            this.lblUser.TabIndex = 10;
            this.lblUser.Text = "负责人/部门";
            // 
            // lueUser
            // 
            this.lueUser.CodeTableName = "bs_user";
            this.lueUser.EditValue = "";
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.Location = new System.Drawing.Point(380, 34);
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUser.Properties.CodeTableName = "bs_user";
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.Size = new System.Drawing.Size(84, 21);
            this.lueUser.TabIndex = 3;
            this.lueUser.TextValue = "";
            // 
            // tlpSupplier
            // 
            this.tlpSupplier.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSupplier.IsStyleControl = true;
            this.tlpSupplier.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDeleted,
            this.btnCancel,
            this.btnSave,
            this.btnRefreshCustEmail,
            this.btnRefresh,
            this.toolStripSeparator4,
            this.btnVerify,
            this.toolStripSeparator1,
            this.btnNavigate,
            this.toolStripSeparator5,
            this.btnClose});
            this.tlpSupplier.Location = new System.Drawing.Point(0, 0);
            this.tlpSupplier.Name = "tlpSupplier";
            this.tlpSupplier.Size = new System.Drawing.Size(1028, 43);
            this.tlpSupplier.TabIndex = 2;
            this.tlpSupplier.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.CRM.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDeleted
            // 
            this.btnDeleted.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            this.btnDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleted.Name = "btnDeleted";
            this.btnDeleted.Size = new System.Drawing.Size(33, 40);
            this.btnDeleted.Tag = "btnDeleted";
            this.btnDeleted.Text = "删除";
            this.btnDeleted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.CRM.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Tag = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.CRM.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnVerify
            // 
            this.btnVerify.Image = ((System.Drawing.Image)(resources.GetObject("btnVerify.Image")));
            this.btnVerify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(57, 40);
            this.btnVerify.Text = "冲突查询";
            this.btnVerify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnNavigate
            // 
            this.btnNavigate.Image = global::PrivoVik.CRM.Client.Properties.Resources.跳转至;
            this.btnNavigate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNavigate.Name = "btnNavigate";
            this.btnNavigate.Size = new System.Drawing.Size(66, 40);
            this.btnNavigate.Text = "业务关联";
            this.btnNavigate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNavigate.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator5.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // gpbMainLinkman
            // 
            this.gpbMainLinkman.Controls.Add(this.txtEmail);
            this.gpbMainLinkman.Controls.Add(this.txtFax2);
            this.gpbMainLinkman.Controls.Add(this.txtMobile);
            this.gpbMainLinkman.Controls.Add(this.txtTel2);
            this.gpbMainLinkman.Controls.Add(this.txtLinkman);
            this.gpbMainLinkman.Controls.Add(this.label31);
            this.gpbMainLinkman.Controls.Add(this.label30);
            this.gpbMainLinkman.Controls.Add(this.label29);
            this.gpbMainLinkman.Controls.Add(this.label28);
            this.gpbMainLinkman.Controls.Add(this.label27);
            this.gpbMainLinkman.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbMainLinkman.Location = new System.Drawing.Point(0, 173);
            this.gpbMainLinkman.Name = "gpbMainLinkman";
            this.gpbMainLinkman.Size = new System.Drawing.Size(1028, 89);
            this.gpbMainLinkman.TabIndex = 6;
            this.gpbMainLinkman.TabStop = false;
            this.gpbMainLinkman.Text = "主联系人";
            this.gpbMainLinkman.Visible = false;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(380, 33);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.Properties.ReadOnly = true;
            this.txtEmail.Properties.RegexExpress = null;
            this.txtEmail.RegexExpress = null;
            this.txtEmail.Size = new System.Drawing.Size(161, 21);
            this.txtEmail.TabIndex = 9;
            // 
            // txtFax2
            // 
            this.txtFax2.Location = new System.Drawing.Point(103, 33);
            this.txtFax2.Name = "txtFax2";
            this.txtFax2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax2.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax2.Properties.ReadOnly = true;
            this.txtFax2.Properties.RegexExpress = null;
            this.txtFax2.RegexExpress = null;
            this.txtFax2.Size = new System.Drawing.Size(182, 21);
            this.txtFax2.TabIndex = 8;
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(103, 62);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.Properties.ReadOnly = true;
            this.txtMobile.Properties.RegexExpress = null;
            this.txtMobile.RegexExpress = null;
            this.txtMobile.Size = new System.Drawing.Size(182, 21);
            this.txtMobile.TabIndex = 7;
            // 
            // txtTel2
            // 
            this.txtTel2.Location = new System.Drawing.Point(380, 9);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel2.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel2.Properties.ReadOnly = true;
            this.txtTel2.Properties.RegexExpress = null;
            this.txtTel2.RegexExpress = null;
            this.txtTel2.Size = new System.Drawing.Size(161, 21);
            this.txtTel2.TabIndex = 6;
            // 
            // txtLinkman
            // 
            this.txtLinkman.Location = new System.Drawing.Point(103, 9);
            this.txtLinkman.Name = "txtLinkman";
            this.txtLinkman.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLinkman.Properties.Appearance.Options.UseBackColor = true;
            this.txtLinkman.Properties.ReadOnly = true;
            this.txtLinkman.Properties.RegexExpress = null;
            this.txtLinkman.RegexExpress = null;
            this.txtLinkman.Size = new System.Drawing.Size(182, 21);
            this.txtLinkman.TabIndex = 5;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(295, 36);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 4;
            this.label31.Text = "E-Mail";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(9, 67);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 3;
            this.label30.Text = "手机";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(9, 37);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 2;
            this.label29.Text = "传真";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(295, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 1;
            this.label28.Text = "电话";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "名字";
            // 
            // tbcSupplier
            // 
            this.tbcSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSupplier.Location = new System.Drawing.Point(0, 262);
            this.tbcSupplier.Name = "tbcSupplier";
            this.tbcSupplier.SelectedTabPage = this.tpgInfo;
            this.tbcSupplier.Size = new System.Drawing.Size(1028, 439);
            this.tbcSupplier.TabIndex = 7;
            this.tbcSupplier.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgInfo,
            this.tpgRecord,
            this.tpgContact,
            this.tpgDocument,
            this.tpgOperator,
            this.tpgEmail,
            this.tpgHistory,
            this.tbgclaim});
            this.tbcSupplier.Text = "xtraTabControl1";
            // 
            // tpgInfo
            // 
            this.tpgInfo.Controls.Add(this.grbInfo);
            this.tpgInfo.Name = "tpgInfo";
            this.tpgInfo.Size = new System.Drawing.Size(1019, 407);
            this.tpgInfo.Text = "详细信息";
            // 
            // grbInfo
            // 
            this.grbInfo.Controls.Add(this.luecztype);
            this.grbInfo.Controls.Add(this.label26);
            this.grbInfo.Controls.Add(this.lueProductType);
            this.grbInfo.Controls.Add(this.label25);
            this.grbInfo.Controls.Add(this.txtTaxRegistration);
            this.grbInfo.Controls.Add(this.txtAccount);
            this.grbInfo.Controls.Add(this.txtAccountName);
            this.grbInfo.Controls.Add(this.txtAccountBank);
            this.grbInfo.Controls.Add(this.txtAddress);
            this.grbInfo.Controls.Add(this.txtWebsite);
            this.grbInfo.Controls.Add(this.txtZip);
            this.grbInfo.Controls.Add(this.txtFax);
            this.grbInfo.Controls.Add(this.txtTel);
            this.grbInfo.Controls.Add(this.cLableMustInputMark1);
            this.grbInfo.Controls.Add(this.label7);
            this.grbInfo.Controls.Add(this.txtCorporation);
            this.grbInfo.Controls.Add(this.lblWebSite1);
            this.grbInfo.Controls.Add(this.label2);
            this.grbInfo.Controls.Add(this.txtRemark);
            this.grbInfo.Controls.Add(this.label18);
            this.grbInfo.Controls.Add(this.label4);
            this.grbInfo.Controls.Add(this.txtProduct);
            this.grbInfo.Controls.Add(this.label17);
            this.grbInfo.Controls.Add(this.label6);
            this.grbInfo.Controls.Add(this.label13);
            this.grbInfo.Controls.Add(this.label8);
            this.grbInfo.Controls.Add(this.label14);
            this.grbInfo.Controls.Add(this.label9);
            this.grbInfo.Controls.Add(this.lueCompanyType);
            this.grbInfo.Controls.Add(this.label15);
            this.grbInfo.Controls.Add(this.label10);
            this.grbInfo.Controls.Add(this.lueAuthenticationSystem);
            this.grbInfo.Controls.Add(this.label16);
            this.grbInfo.Controls.Add(this.label11);
            this.grbInfo.Controls.Add(this.lueGrand);
            this.grbInfo.Controls.Add(this.lueCompanySize);
            this.grbInfo.Controls.Add(this.label12);
            this.grbInfo.Location = new System.Drawing.Point(0, 0);
            this.grbInfo.Name = "grbInfo";
            this.grbInfo.Size = new System.Drawing.Size(813, 387);
            this.grbInfo.TabIndex = 0;
            this.grbInfo.TabStop = false;
            // 
            // luecztype
            // 
            this.luecztype.CodeTableName = "Cz_Type";
            this.luecztype.EditValue = "";
            this.luecztype.KeyValue = "";
            this.luecztype.LastSelectRows = null;
            this.luecztype.Location = new System.Drawing.Point(103, 233);
            this.luecztype.MultiSelect = true;
            this.luecztype.Name = "luecztype";
            this.luecztype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luecztype.Properties.CodeTableName = "Cz_Type";
            this.luecztype.Properties.MultiSelect = true;
            this.luecztype.ReadOnly = false;
            this.luecztype.RemoteFilters = null;
            this.luecztype.Size = new System.Drawing.Size(438, 21);
            this.luecztype.TabIndex = 85;
            this.luecztype.TextValue = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 238);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 84;
            this.label26.Text = "材质类别";
            // 
            // lueProductType
            // 
            this.lueProductType.CodeTableName = "Product_Type";
            this.lueProductType.EditValue = "";
            this.lueProductType.KeyValue = "";
            this.lueProductType.LastSelectRows = null;
            this.lueProductType.Location = new System.Drawing.Point(103, 209);
            this.lueProductType.MultiSelect = true;
            this.lueProductType.Name = "lueProductType";
            this.lueProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueProductType.Properties.CodeTableName = "Product_Type";
            this.lueProductType.Properties.MultiSelect = true;
            this.lueProductType.ReadOnly = false;
            this.lueProductType.RemoteFilters = null;
            this.lueProductType.Size = new System.Drawing.Size(438, 21);
            this.lueProductType.TabIndex = 83;
            this.lueProductType.TextValue = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 214);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 82;
            this.label25.Text = "主营类别";
            // 
            // txtTaxRegistration
            // 
            this.txtTaxRegistration.Location = new System.Drawing.Point(394, 184);
            this.txtTaxRegistration.Name = "txtTaxRegistration";
            this.txtTaxRegistration.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaxRegistration.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaxRegistration.Properties.MaxLength = 100;
            this.txtTaxRegistration.Properties.RegexExpress = null;
            this.txtTaxRegistration.RegexExpress = null;
            this.txtTaxRegistration.Size = new System.Drawing.Size(147, 21);
            this.txtTaxRegistration.TabIndex = 64;
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(103, 184);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccount.Properties.MaxLength = 100;
            this.txtAccount.Properties.RegexExpress = null;
            this.txtAccount.RegexExpress = null;
            this.txtAccount.Size = new System.Drawing.Size(147, 21);
            this.txtAccount.TabIndex = 63;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(394, 159);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccountName.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccountName.Properties.MaxLength = 200;
            this.txtAccountName.Properties.RegexExpress = null;
            this.txtAccountName.RegexExpress = null;
            this.txtAccountName.Size = new System.Drawing.Size(147, 21);
            this.txtAccountName.TabIndex = 62;
            // 
            // txtAccountBank
            // 
            this.txtAccountBank.Location = new System.Drawing.Point(103, 159);
            this.txtAccountBank.Name = "txtAccountBank";
            this.txtAccountBank.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccountBank.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccountBank.Properties.MaxLength = 200;
            this.txtAccountBank.Properties.RegexExpress = null;
            this.txtAccountBank.RegexExpress = null;
            this.txtAccountBank.Size = new System.Drawing.Size(147, 21);
            this.txtAccountBank.TabIndex = 60;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(103, 110);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.Properties.MaxLength = 500;
            this.txtAddress.Properties.RegexExpress = null;
            this.txtAddress.RegexExpress = null;
            this.txtAddress.Size = new System.Drawing.Size(438, 21);
            this.txtAddress.TabIndex = 58;
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(103, 135);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWebsite.Properties.Appearance.Options.UseBackColor = true;
            this.txtWebsite.Properties.MaxLength = 200;
            this.txtWebsite.Properties.RegexExpress = null;
            this.txtWebsite.RegexExpress = null;
            this.txtWebsite.Size = new System.Drawing.Size(438, 21);
            this.txtWebsite.TabIndex = 59;
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(394, 86);
            this.txtZip.Name = "txtZip";
            this.txtZip.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtZip.Properties.Appearance.Options.UseBackColor = true;
            this.txtZip.Properties.MaxLength = 10;
            this.txtZip.Properties.RegexExpress = null;
            this.txtZip.RegexExpress = null;
            this.txtZip.Size = new System.Drawing.Size(147, 21);
            this.txtZip.TabIndex = 57;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(394, 62);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.MaxLength = 50;
            this.txtFax.Properties.RegexExpress = null;
            this.txtFax.RegexExpress = null;
            this.txtFax.Size = new System.Drawing.Size(147, 21);
            this.txtFax.TabIndex = 54;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(103, 86);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel.Properties.MaxLength = 200;
            this.txtTel.Properties.RegexExpress = null;
            this.txtTel.RegexExpress = null;
            this.txtTel.Size = new System.Drawing.Size(147, 21);
            this.txtTel.TabIndex = 56;
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(35, 91);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 81;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 80;
            this.label7.Text = "企业法人";
            // 
            // txtCorporation
            // 
            this.txtCorporation.Location = new System.Drawing.Point(103, 12);
            this.txtCorporation.Name = "txtCorporation";
            this.txtCorporation.Properties.RegexExpress = null;
            this.txtCorporation.RegexExpress = null;
            this.txtCorporation.Size = new System.Drawing.Size(147, 21);
            this.txtCorporation.TabIndex = 49;
            // 
            // lblWebSite1
            // 
            this.lblWebSite1.AutoSize = true;
            this.lblWebSite1.Location = new System.Drawing.Point(9, 140);
            this.lblWebSite1.Name = "lblWebSite1";
            this.lblWebSite1.Size = new System.Drawing.Size(29, 12);
            this.lblWebSite1.TabIndex = 79;
            this.lblWebSite1.TabStop = true;
            this.lblWebSite1.Text = "网站";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 55;
            this.label2.Text = "电话";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(103, 319);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 2000;
            this.txtRemark.Size = new System.Drawing.Size(438, 56);
            this.txtRemark.TabIndex = 67;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 321);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 78;
            this.label18.Text = "备注";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 61;
            this.label4.Text = "传真";
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(103, 258);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Properties.MaxLength = 500;
            this.txtProduct.Size = new System.Drawing.Size(438, 56);
            this.txtProduct.TabIndex = 65;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 264);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 77;
            this.label17.Text = "主营石种";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(300, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 66;
            this.label6.Text = "邮编";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 189);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 76;
            this.label13.Text = "税务登记号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 68;
            this.label8.Text = "地址";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(300, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 75;
            this.label14.Text = "开户名";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(300, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 69;
            this.label9.Text = "企业性质";
            // 
            // lueCompanyType
            // 
            this.lueCompanyType.CodeTableName = "bs_codedict_CompanyType";
            this.lueCompanyType.EditValue = "";
            this.lueCompanyType.KeyValue = "";
            this.lueCompanyType.LastSelectRows = null;
            this.lueCompanyType.Location = new System.Drawing.Point(394, 12);
            this.lueCompanyType.Name = "lueCompanyType";
            this.lueCompanyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCompanyType.Properties.CodeTableName = "bs_codedict_CompanyType";
            this.lueCompanyType.ReadOnly = false;
            this.lueCompanyType.RemoteFilters = null;
            this.lueCompanyType.Size = new System.Drawing.Size(147, 21);
            this.lueCompanyType.TabIndex = 50;
            this.lueCompanyType.TextValue = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 189);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 74;
            this.label15.Text = "银行帐号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(300, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 70;
            this.label10.Text = "认证体系";
            // 
            // lueAuthenticationSystem
            // 
            this.lueAuthenticationSystem.CodeTableName = "bs_codedict_Authentication";
            this.lueAuthenticationSystem.EditValue = "";
            this.lueAuthenticationSystem.KeyValue = "";
            this.lueAuthenticationSystem.LastSelectRows = null;
            this.lueAuthenticationSystem.Location = new System.Drawing.Point(394, 37);
            this.lueAuthenticationSystem.Name = "lueAuthenticationSystem";
            this.lueAuthenticationSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueAuthenticationSystem.Properties.CodeTableName = "bs_codedict_Authentication";
            this.lueAuthenticationSystem.ReadOnly = false;
            this.lueAuthenticationSystem.RemoteFilters = null;
            this.lueAuthenticationSystem.Size = new System.Drawing.Size(147, 21);
            this.lueAuthenticationSystem.TabIndex = 52;
            this.lueAuthenticationSystem.TextValue = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 73;
            this.label16.Text = "开户银行";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 71;
            this.label11.Text = "企业规模";
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_suppliergrade";
            this.lueGrand.EditValue = "";
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Location = new System.Drawing.Point(103, 60);
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_suppliergrade";
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.Size = new System.Drawing.Size(147, 21);
            this.lueGrand.TabIndex = 53;
            this.lueGrand.TextValue = "";
            // 
            // lueCompanySize
            // 
            this.lueCompanySize.CodeTableName = "bs_codedict_CompanySize";
            this.lueCompanySize.EditValue = "";
            this.lueCompanySize.KeyValue = "";
            this.lueCompanySize.LastSelectRows = null;
            this.lueCompanySize.Location = new System.Drawing.Point(103, 37);
            this.lueCompanySize.Name = "lueCompanySize";
            this.lueCompanySize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCompanySize.Properties.CodeTableName = "bs_codedict_CompanySize";
            this.lueCompanySize.ReadOnly = false;
            this.lueCompanySize.RemoteFilters = null;
            this.lueCompanySize.Size = new System.Drawing.Size(147, 21);
            this.lueCompanySize.TabIndex = 51;
            this.lueCompanySize.TextValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 72;
            this.label12.Text = "供应商等级";
            // 
            // tpgRecord
            // 
            this.tpgRecord.Controls.Add(this.grdLinkman);
            this.tpgRecord.Controls.Add(this.tlpLinkman);
            this.tpgRecord.Name = "tpgRecord";
            this.tpgRecord.Size = new System.Drawing.Size(1019, 407);
            this.tpgRecord.Text = "联系人";
            // 
            // grdLinkman
            // 
            this.grdLinkman.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdLinkman.EmbeddedNavigator
            // 
            this.grdLinkman.EmbeddedNavigator.Name = "";
            this.grdLinkman.FormsUseDefaultLookAndFeel = false;
            this.grdLinkman.Location = new System.Drawing.Point(0, 35);
            this.grdLinkman.MainView = this.grvLinkman;
            this.grdLinkman.Name = "grdLinkman";
            this.grdLinkman.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.lueSex,
            this.lueAppellation,
            this.dteBirthday,
            this.repositoryItemMemoExEdit2});
            this.grdLinkman.Size = new System.Drawing.Size(1019, 372);
            this.grdLinkman.TabIndex = 11;
            this.grdLinkman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvLinkman,
            this.gridView2});
            // 
            // grvLinkman
            // 
            this.grvLinkman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLinkmanName,
            this.colLinkman,
            this.colIsChief,
            this.colEmail,
            this.colMobile,
            this.colTel,
            this.colFax,
            this.colSex,
            this.colPosition,
            this.colMsn,
            this.colSkepy,
            this.colQq,
            this.colRemark});
            this.grvLinkman.GridControl = this.grdLinkman;
            this.grvLinkman.Name = "grvLinkman";
            this.grvLinkman.OptionsLayout.LayoutVersion = "2";
            this.grvLinkman.OptionsNavigation.AutoFocusNewRow = true;
            this.grvLinkman.OptionsView.ColumnAutoWidth = false;
            this.grvLinkman.OptionsView.ShowGroupPanel = false;
            this.grvLinkman.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIsChief, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colLinkmanName
            // 
            this.colLinkmanName.Caption = "姓名";
            this.colLinkmanName.FieldName = "linkman_name";
            this.colLinkmanName.Name = "colLinkmanName";
            this.colLinkmanName.OptionsFilter.AllowFilter = false;
            this.colLinkmanName.Visible = true;
            this.colLinkmanName.VisibleIndex = 0;
            // 
            // colLinkman
            // 
            this.colLinkman.Caption = "简称";
            this.colLinkman.FieldName = "linkman_alias";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsFilter.AllowFilter = false;
            this.colLinkman.Visible = true;
            this.colLinkman.VisibleIndex = 1;
            // 
            // colIsChief
            // 
            this.colIsChief.Caption = "主联系人";
            this.colIsChief.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsChief.FieldName = "is_chief";
            this.colIsChief.Name = "colIsChief";
            this.colIsChief.OptionsColumn.ReadOnly = true;
            this.colIsChief.OptionsFilter.AllowFilter = false;
            this.colIsChief.Visible = true;
            this.colIsChief.VisibleIndex = 2;
            this.colIsChief.Width = 109;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colEmail
            // 
            this.colEmail.Caption = "电子邮件";
            this.colEmail.FieldName = "email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsFilter.AllowFilter = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 3;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 4;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话";
            this.colTel.FieldName = "tel";
            this.colTel.Name = "colTel";
            this.colTel.OptionsFilter.AllowFilter = false;
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 5;
            // 
            // colFax
            // 
            this.colFax.Caption = "传真";
            this.colFax.FieldName = "fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsFilter.AllowFilter = false;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 6;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.ColumnEdit = this.lueSex;
            this.colSex.FieldName = "sex";
            this.colSex.Name = "colSex";
            this.colSex.OptionsFilter.AllowFilter = false;
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 7;
            // 
            // lueSex
            // 
            this.lueSex.AutoHeight = false;
            this.lueSex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSex.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "洲际", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "Region", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueSex.DisplayMember = "display_value";
            this.lueSex.Name = "lueSex";
            this.lueSex.NullText = "";
            this.lueSex.ValueMember = "code_cd";
            // 
            // colPosition
            // 
            this.colPosition.Caption = "职位";
            this.colPosition.FieldName = "position";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsFilter.AllowFilter = false;
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 8;
            // 
            // colMsn
            // 
            this.colMsn.Caption = "MSN";
            this.colMsn.FieldName = "msn";
            this.colMsn.Name = "colMsn";
            this.colMsn.OptionsFilter.AllowFilter = false;
            this.colMsn.Visible = true;
            this.colMsn.VisibleIndex = 9;
            // 
            // colSkepy
            // 
            this.colSkepy.Caption = "Skype";
            this.colSkepy.FieldName = "skype";
            this.colSkepy.Name = "colSkepy";
            this.colSkepy.OptionsFilter.AllowFilter = false;
            this.colSkepy.Visible = true;
            this.colSkepy.VisibleIndex = 10;
            // 
            // colQq
            // 
            this.colQq.Caption = "QQ";
            this.colQq.FieldName = "qq";
            this.colQq.Name = "colQq";
            this.colQq.Visible = true;
            this.colQq.VisibleIndex = 11;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colRemark.FieldName = "remark";
            this.colRemark.MinWidth = 200;
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsFilter.AllowFilter = false;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 12;
            this.colRemark.Width = 200;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // lueAppellation
            // 
            this.lueAppellation.AutoHeight = false;
            this.lueAppellation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAppellation.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "代码", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueAppellation.DisplayMember = "display_value";
            this.lueAppellation.Name = "lueAppellation";
            this.lueAppellation.NullText = "";
            this.lueAppellation.ValueMember = "code_cd";
            // 
            // dteBirthday
            // 
            this.dteBirthday.AutoHeight = false;
            this.dteBirthday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBirthday.Name = "dteBirthday";
            this.dteBirthday.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdLinkman;
            this.gridView2.Name = "gridView2";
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
            this.tlpLinkman.Location = new System.Drawing.Point(0, 0);
            this.tlpLinkman.Name = "tlpLinkman";
            this.tlpLinkman.Size = new System.Drawing.Size(1019, 35);
            this.tlpLinkman.TabIndex = 12;
            this.tlpLinkman.Text = "cToolStrip1";
            // 
            // btnAddLinkman
            // 
            this.btnAddLinkman.Image = ((System.Drawing.Image)(resources.GetObject("btnAddLinkman.Image")));
            this.btnAddLinkman.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddLinkman.Name = "btnAddLinkman";
            this.btnAddLinkman.Size = new System.Drawing.Size(69, 32);
            this.btnAddLinkman.Tag = "btnAddLinkman";
            this.btnAddLinkman.Text = "新增联系人";
            this.btnAddLinkman.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEditLinkman
            // 
            this.btnEditLinkman.Image = ((System.Drawing.Image)(resources.GetObject("btnEditLinkman.Image")));
            this.btnEditLinkman.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditLinkman.Name = "btnEditLinkman";
            this.btnEditLinkman.Size = new System.Drawing.Size(69, 32);
            this.btnEditLinkman.Text = "编辑联系人";
            this.btnEditLinkman.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSetChiefLinkman
            // 
            this.btnSetChiefLinkman.Image = ((System.Drawing.Image)(resources.GetObject("btnSetChiefLinkman.Image")));
            this.btnSetChiefLinkman.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetChiefLinkman.Name = "btnSetChiefLinkman";
            this.btnSetChiefLinkman.Size = new System.Drawing.Size(81, 32);
            this.btnSetChiefLinkman.Text = "设为主联系人";
            this.btnSetChiefLinkman.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDeleteLinkman
            // 
            this.btnDeleteLinkman.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteLinkman.Image")));
            this.btnDeleteLinkman.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteLinkman.Name = "btnDeleteLinkman";
            this.btnDeleteLinkman.Size = new System.Drawing.Size(69, 32);
            this.btnDeleteLinkman.Tag = "btnDeleteLinkman";
            this.btnDeleteLinkman.Text = "删除联系人";
            this.btnDeleteLinkman.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Image = global::PrivoVik.CRM.Client.Properties.Resources.New_Email;
            this.btnSendEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(45, 32);
            this.btnSendEmail.Text = "写邮件";
            this.btnSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 35);
            // 
            // btnVisibalDeleted
            // 
            this.btnVisibalDeleted.Image = ((System.Drawing.Image)(resources.GetObject("btnVisibalDeleted.Image")));
            this.btnVisibalDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisibalDeleted.Name = "btnVisibalDeleted";
            this.btnVisibalDeleted.Size = new System.Drawing.Size(81, 32);
            this.btnVisibalDeleted.Text = "已删除联系人";
            this.btnVisibalDeleted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRevertData
            // 
            this.btnRevertData.Image = ((System.Drawing.Image)(resources.GetObject("btnRevertData.Image")));
            this.btnRevertData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRevertData.Name = "btnRevertData";
            this.btnRevertData.Size = new System.Drawing.Size(69, 32);
            this.btnRevertData.Text = "恢复联系人";
            this.btnRevertData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRevertData.Visible = false;
            // 
            // btnVisibleNormal
            // 
            this.btnVisibleNormal.Image = ((System.Drawing.Image)(resources.GetObject("btnVisibleNormal.Image")));
            this.btnVisibleNormal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisibleNormal.Name = "btnVisibleNormal";
            this.btnVisibleNormal.Size = new System.Drawing.Size(81, 32);
            this.btnVisibleNormal.Text = "未删除联系人";
            this.btnVisibleNormal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVisibleNormal.Visible = false;
            // 
            // tpgContact
            // 
            this.tpgContact.Controls.Add(this.grdContact);
            this.tpgContact.Controls.Add(this.tlpContactRecord);
            this.tpgContact.Name = "tpgContact";
            this.tpgContact.Size = new System.Drawing.Size(1019, 407);
            this.tpgContact.Text = "联系记录";
            // 
            // grdContact
            // 
            this.grdContact.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdContact.EmbeddedNavigator
            // 
            this.grdContact.EmbeddedNavigator.Name = "";
            this.grdContact.FormsUseDefaultLookAndFeel = false;
            this.grdContact.Location = new System.Drawing.Point(0, 35);
            this.grdContact.MainView = this.grvContact;
            this.grdContact.Name = "grdContact";
            this.grdContact.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.lueContactType,
            this.repositoryItemMemoExEdit1});
            this.grdContact.Size = new System.Drawing.Size(1019, 372);
            this.grdContact.TabIndex = 13;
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
            this.grvContact.OptionsNavigation.AutoFocusNewRow = true;
            this.grvContact.OptionsView.ColumnAutoWidth = false;
            this.grvContact.OptionsView.ShowGroupPanel = false;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "主题";
            this.colTitle.FieldName = "contact_title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.OptionsFilter.AllowFilter = false;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 270;
            // 
            // colUser
            // 
            this.colUser.Caption = "负责人";
            this.colUser.FieldName = "user_code";
            this.colUser.Name = "colUser";
            this.colUser.OptionsColumn.ReadOnly = true;
            this.colUser.OptionsFilter.AllowFilter = false;
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 1;
            // 
            // colContactLinkman
            // 
            this.colContactLinkman.Caption = "联系人";
            this.colContactLinkman.FieldName = "linkman_name";
            this.colContactLinkman.Name = "colContactLinkman";
            this.colContactLinkman.OptionsColumn.ReadOnly = true;
            this.colContactLinkman.OptionsFilter.AllowFilter = false;
            this.colContactLinkman.Visible = true;
            this.colContactLinkman.VisibleIndex = 2;
            // 
            // colContactType
            // 
            this.colContactType.Caption = "联系类型";
            this.colContactType.ColumnEdit = this.lueContactType;
            this.colContactType.FieldName = "contact_type";
            this.colContactType.Name = "colContactType";
            this.colContactType.OptionsColumn.ReadOnly = true;
            this.colContactType.OptionsFilter.AllowFilter = false;
            this.colContactType.Visible = true;
            this.colContactType.VisibleIndex = 3;
            // 
            // lueContactType
            // 
            this.lueContactType.AutoHeight = false;
            this.lueContactType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueContactType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueContactType.DisplayMember = "display_value";
            this.lueContactType.Name = "lueContactType";
            this.lueContactType.NullText = "";
            this.lueContactType.ValueMember = "code_cd";
            // 
            // colContactTime
            // 
            this.colContactTime.Caption = "联系时间";
            this.colContactTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colContactTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colContactTime.FieldName = "contact_time";
            this.colContactTime.Name = "colContactTime";
            this.colContactTime.OptionsColumn.ReadOnly = true;
            this.colContactTime.OptionsFilter.AllowFilter = false;
            this.colContactTime.Visible = true;
            this.colContactTime.VisibleIndex = 4;
            this.colContactTime.Width = 130;
            // 
            // colContent
            // 
            this.colContent.Caption = "内容";
            this.colContent.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colContent.FieldName = "contact_content";
            this.colContent.Name = "colContent";
            this.colContent.OptionsColumn.ReadOnly = true;
            this.colContent.OptionsFilter.AllowFilter = false;
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 5;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "T";
            this.repositoryItemCheckEdit2.ValueUnchecked = "F";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdContact;
            this.gridView3.Name = "gridView3";
            // 
            // tlpContactRecord
            // 
            this.tlpContactRecord.IsStyleControl = false;
            this.tlpContactRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddContactRecord,
            this.btnEditContactRecord,
            this.btnDeleteContactRecord,
            this.toolStripSeparator3,
            this.btnGroupContactRecord});
            this.tlpContactRecord.Location = new System.Drawing.Point(0, 0);
            this.tlpContactRecord.Name = "tlpContactRecord";
            this.tlpContactRecord.Size = new System.Drawing.Size(1019, 35);
            this.tlpContactRecord.TabIndex = 14;
            this.tlpContactRecord.Text = "cToolStrip2";
            // 
            // btnAddContactRecord
            // 
            this.btnAddContactRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnAddContactRecord.Image")));
            this.btnAddContactRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddContactRecord.Name = "btnAddContactRecord";
            this.btnAddContactRecord.Size = new System.Drawing.Size(57, 32);
            this.btnAddContactRecord.Tag = "btnAddContactRecord";
            this.btnAddContactRecord.Text = "新增记录";
            this.btnAddContactRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEditContactRecord
            // 
            this.btnEditContactRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnEditContactRecord.Image")));
            this.btnEditContactRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditContactRecord.Name = "btnEditContactRecord";
            this.btnEditContactRecord.Size = new System.Drawing.Size(57, 32);
            this.btnEditContactRecord.Tag = "btnEditContactRecord";
            this.btnEditContactRecord.Text = "编辑记录";
            this.btnEditContactRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDeleteContactRecord
            // 
            this.btnDeleteContactRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteContactRecord.Image")));
            this.btnDeleteContactRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteContactRecord.Name = "btnDeleteContactRecord";
            this.btnDeleteContactRecord.Size = new System.Drawing.Size(57, 32);
            this.btnDeleteContactRecord.Tag = "btnDeleteContactRecord";
            this.btnDeleteContactRecord.Text = "删除记录";
            this.btnDeleteContactRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // btnGroupContactRecord
            // 
            this.btnGroupContactRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupContactRecord.Image")));
            this.btnGroupContactRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGroupContactRecord.Name = "btnGroupContactRecord";
            this.btnGroupContactRecord.Size = new System.Drawing.Size(33, 32);
            this.btnGroupContactRecord.Tag = "btnGroupContactRecord";
            this.btnGroupContactRecord.Text = "分组";
            this.btnGroupContactRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tpgDocument
            // 
            this.tpgDocument.Controls.Add(this.ctlAttachment1);
            this.tpgDocument.Name = "tpgDocument";
            this.tpgDocument.Size = new System.Drawing.Size(1019, 407);
            this.tpgDocument.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "crm";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(1019, 407);
            this.ctlAttachment1.TabIndex = 1;
            // 
            // tpgOperator
            // 
            this.tpgOperator.Controls.Add(this.grbOperator);
            this.tpgOperator.Name = "tpgOperator";
            this.tpgOperator.Size = new System.Drawing.Size(1019, 407);
            this.tpgOperator.Text = "操作记录";
            // 
            // grbOperator
            // 
            this.grbOperator.Controls.Add(this.txtModifyUser);
            this.grbOperator.Controls.Add(this.txtCooperatorApprover);
            this.grbOperator.Controls.Add(this.txtCooperatorAppler);
            this.grbOperator.Controls.Add(this.txtInputUser);
            this.grbOperator.Controls.Add(this.dteModify);
            this.grbOperator.Controls.Add(this.label23);
            this.grbOperator.Controls.Add(this.label24);
            this.grbOperator.Controls.Add(this.txtBlackReason);
            this.grbOperator.Controls.Add(this.chkBlack);
            this.grbOperator.Controls.Add(this.dteCooperatorApple);
            this.grbOperator.Controls.Add(this.dteCooperatorApprove);
            this.grbOperator.Controls.Add(this.label19);
            this.grbOperator.Controls.Add(this.label20);
            this.grbOperator.Controls.Add(this.label21);
            this.grbOperator.Controls.Add(this.label22);
            this.grbOperator.Controls.Add(this.dteInput);
            this.grbOperator.Controls.Add(this.txtDeletedReason);
            this.grbOperator.Controls.Add(this.chkDeleted);
            this.grbOperator.Controls.Add(this.label3);
            this.grbOperator.Controls.Add(this.label5);
            this.grbOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbOperator.Location = new System.Drawing.Point(0, 0);
            this.grbOperator.Name = "grbOperator";
            this.grbOperator.Size = new System.Drawing.Size(1019, 407);
            this.grbOperator.TabIndex = 0;
            this.grbOperator.TabStop = false;
            // 
            // txtModifyUser
            // 
            this.txtModifyUser.Location = new System.Drawing.Point(103, 97);
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.MaxLength = 50;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(147, 21);
            this.txtModifyUser.TabIndex = 117;
            // 
            // txtCooperatorApprover
            // 
            this.txtCooperatorApprover.Location = new System.Drawing.Point(103, 71);
            this.txtCooperatorApprover.Name = "txtCooperatorApprover";
            this.txtCooperatorApprover.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCooperatorApprover.Properties.Appearance.Options.UseBackColor = true;
            this.txtCooperatorApprover.Properties.MaxLength = 50;
            this.txtCooperatorApprover.Properties.ReadOnly = true;
            this.txtCooperatorApprover.Properties.RegexExpress = null;
            this.txtCooperatorApprover.RegexExpress = null;
            this.txtCooperatorApprover.Size = new System.Drawing.Size(147, 21);
            this.txtCooperatorApprover.TabIndex = 116;
            // 
            // txtCooperatorAppler
            // 
            this.txtCooperatorAppler.Location = new System.Drawing.Point(103, 44);
            this.txtCooperatorAppler.Name = "txtCooperatorAppler";
            this.txtCooperatorAppler.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCooperatorAppler.Properties.Appearance.Options.UseBackColor = true;
            this.txtCooperatorAppler.Properties.MaxLength = 50;
            this.txtCooperatorAppler.Properties.ReadOnly = true;
            this.txtCooperatorAppler.Properties.RegexExpress = null;
            this.txtCooperatorAppler.RegexExpress = null;
            this.txtCooperatorAppler.Size = new System.Drawing.Size(147, 21);
            this.txtCooperatorAppler.TabIndex = 100;
            // 
            // txtInputUser
            // 
            this.txtInputUser.Location = new System.Drawing.Point(103, 12);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.MaxLength = 50;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(147, 21);
            this.txtInputUser.TabIndex = 98;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__ __:__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.TextHM;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(398, 98);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(147, 21);
            this.dteModify.TabIndex = 115;
            this.dteModify.Value = null;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(304, 99);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 114;
            this.label23.Text = "修改时间";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 99);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 113;
            this.label24.Text = "最后修改人";
            // 
            // txtBlackReason
            // 
            this.txtBlackReason.Location = new System.Drawing.Point(15, 265);
            this.txtBlackReason.Name = "txtBlackReason";
            this.txtBlackReason.Properties.MaxLength = 2000;
            this.txtBlackReason.Properties.ReadOnly = true;
            this.txtBlackReason.Size = new System.Drawing.Size(530, 93);
            this.txtBlackReason.TabIndex = 102;
            // 
            // chkBlack
            // 
            this.chkBlack.Enabled = false;
            this.chkBlack.Location = new System.Drawing.Point(13, 240);
            this.chkBlack.Name = "chkBlack";
            this.chkBlack.Properties.Caption = "黑名单";
            this.chkBlack.Properties.ValueChecked = "T";
            this.chkBlack.Properties.ValueUnchecked = "F";
            this.chkBlack.Size = new System.Drawing.Size(101, 19);
            this.chkBlack.TabIndex = 112;
            // 
            // dteCooperatorApple
            // 
            this.dteCooperatorApple.CustomFormat = "MM/dd/yy";
            this.dteCooperatorApple.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            this.dteCooperatorApple.EditValue = "____-__-__ __:__";
            this.dteCooperatorApple.Format = PrivoVik.Client.Controls.EDateTimeFormat.TextHM;
            this.dteCooperatorApple.IsNull = true;
            this.dteCooperatorApple.Location = new System.Drawing.Point(398, 40);
            this.dteCooperatorApple.Name = "dteCooperatorApple";
            this.dteCooperatorApple.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteCooperatorApple.Properties.ReadOnly = true;
            this.dteCooperatorApple.ReadOnly = true;
            this.dteCooperatorApple.Size = new System.Drawing.Size(147, 21);
            this.dteCooperatorApple.TabIndex = 101;
            this.dteCooperatorApple.Value = null;
            // 
            // dteCooperatorApprove
            // 
            this.dteCooperatorApprove.CustomFormat = "MM/dd/yy";
            this.dteCooperatorApprove.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            this.dteCooperatorApprove.EditValue = "____-__-__ __:__";
            this.dteCooperatorApprove.Format = PrivoVik.Client.Controls.EDateTimeFormat.TextHM;
            this.dteCooperatorApprove.IsNull = true;
            this.dteCooperatorApprove.Location = new System.Drawing.Point(398, 71);
            this.dteCooperatorApprove.Name = "dteCooperatorApprove";
            this.dteCooperatorApprove.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteCooperatorApprove.Properties.ReadOnly = true;
            this.dteCooperatorApprove.ReadOnly = true;
            this.dteCooperatorApprove.Size = new System.Drawing.Size(147, 21);
            this.dteCooperatorApprove.TabIndex = 111;
            this.dteCooperatorApprove.Value = null;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(304, 76);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 110;
            this.label19.Text = "批准时间";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 12);
            this.label20.TabIndex = 109;
            this.label20.Text = "批准转合作人";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(304, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 108;
            this.label21.Text = "申请时间";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(13, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 107;
            this.label22.Text = "申请转合作人";
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.LongDateTime;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(398, 13);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(147, 21);
            this.dteInput.TabIndex = 99;
            this.dteInput.Value = null;
            // 
            // txtDeletedReason
            // 
            this.txtDeletedReason.Location = new System.Drawing.Point(15, 141);
            this.txtDeletedReason.Name = "txtDeletedReason";
            this.txtDeletedReason.Properties.MaxLength = 2000;
            this.txtDeletedReason.Properties.ReadOnly = true;
            this.txtDeletedReason.Size = new System.Drawing.Size(530, 93);
            this.txtDeletedReason.TabIndex = 106;
            // 
            // chkDeleted
            // 
            this.chkDeleted.Enabled = false;
            this.chkDeleted.Location = new System.Drawing.Point(13, 116);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Properties.Caption = "已删除";
            this.chkDeleted.Properties.ValueChecked = "T";
            this.chkDeleted.Properties.ValueUnchecked = "F";
            this.chkDeleted.Size = new System.Drawing.Size(101, 19);
            this.chkDeleted.TabIndex = 105;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(304, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 104;
            this.label3.Text = "录入时间";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 103;
            this.label5.Text = "录入人";
            // 
            // tpgEmail
            // 
            this.tpgEmail.Controls.Add(this.pnlEmail);
            this.tpgEmail.Name = "tpgEmail";
            this.tpgEmail.Size = new System.Drawing.Size(1019, 407);
            this.tpgEmail.Text = "往来邮件";
            // 
            // pnlEmail
            // 
            this.pnlEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmail.Location = new System.Drawing.Point(0, 0);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Size = new System.Drawing.Size(1019, 407);
            this.pnlEmail.TabIndex = 1;
            // 
            // tpgHistory
            // 
            this.tpgHistory.Controls.Add(this.grbHistory);
            this.tpgHistory.Name = "tpgHistory";
            this.tpgHistory.Size = new System.Drawing.Size(1019, 407);
            this.tpgHistory.Text = "历史记录";
            // 
            // grbHistory
            // 
            this.grbHistory.Controls.Add(this.panel3);
            this.grbHistory.Controls.Add(this.panel2);
            this.grbHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbHistory.Location = new System.Drawing.Point(0, 0);
            this.grbHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbHistory.Name = "grbHistory";
            this.grbHistory.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbHistory.Size = new System.Drawing.Size(1019, 407);
            this.grbHistory.TabIndex = 2;
            this.grbHistory.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grdHistory);
            this.panel3.Controls.Add(this.pgcHistory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 46);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1013, 359);
            this.panel3.TabIndex = 1;
            // 
            // grdHistory
            // 
            this.grdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdHistory.EmbeddedNavigator
            // 
            this.grdHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdHistory.EmbeddedNavigator.Name = "";
            this.grdHistory.FormsUseDefaultLookAndFeel = false;
            this.grdHistory.Location = new System.Drawing.Point(0, 22);
            this.grdHistory.MainView = this.grvHistory;
            this.grdHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.Size = new System.Drawing.Size(1013, 337);
            this.grdHistory.TabIndex = 1;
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
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "字段名";
            this.colFieldName.FieldName = "field_name";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsColumn.ReadOnly = true;
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            // 
            // colOriginalValue
            // 
            this.colOriginalValue.Caption = "原有值";
            this.colOriginalValue.FieldName = "field_orignal_value";
            this.colOriginalValue.Name = "colOriginalValue";
            this.colOriginalValue.OptionsColumn.ReadOnly = true;
            this.colOriginalValue.OptionsFilter.AllowFilter = false;
            this.colOriginalValue.Visible = true;
            this.colOriginalValue.VisibleIndex = 1;
            // 
            // colCurrentValue
            // 
            this.colCurrentValue.Caption = "现有值";
            this.colCurrentValue.FieldName = "field_current_value";
            this.colCurrentValue.Name = "colCurrentValue";
            this.colCurrentValue.OptionsColumn.ReadOnly = true;
            this.colCurrentValue.OptionsFilter.AllowFilter = false;
            this.colCurrentValue.Visible = true;
            this.colCurrentValue.VisibleIndex = 2;
            // 
            // colModifier
            // 
            this.colModifier.Caption = "修改人";
            this.colModifier.FieldName = "modifer_name";
            this.colModifier.Name = "colModifier";
            this.colModifier.OptionsColumn.ReadOnly = true;
            this.colModifier.Visible = true;
            this.colModifier.VisibleIndex = 3;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = "修改时间";
            this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyTime.FieldName = "modifer_datetime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.ReadOnly = true;
            this.colModifyTime.Visible = true;
            this.colModifyTime.VisibleIndex = 4;
            // 
            // pgcHistory
            // 
            this.pgcHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcHistory.Location = new System.Drawing.Point(0, 0);
            this.pgcHistory.Margin = new System.Windows.Forms.Padding(1);
            this.pgcHistory.Name = "pgcHistory";
            this.pgcHistory.PageIndex = 0;
            this.pgcHistory.PageSize = 30;
            this.pgcHistory.RecordCount = 0;
            this.pgcHistory.SearchButtonVisible = false;
            this.pgcHistory.SearchEditStyle = false;
            this.pgcHistory.SearchEditVisiable = false;
            this.pgcHistory.SearchVisible = false;
            this.pgcHistory.Size = new System.Drawing.Size(1013, 22);
            this.pgcHistory.TabIndex = 3;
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
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1013, 30);
            this.panel2.TabIndex = 0;
            // 
            // dteModifieTime
            // 
            this.dteModifieTime.CustomFormat = "MM-dd-yy";
            this.dteModifieTime.DateValue = new System.DateTime(2009, 8, 12, 0, 0, 0, 0);
            this.dteModifieTime.EditValue = "____-__-__";
            this.dteModifieTime.Format = PrivoVik.Client.Controls.EDateTimeFormat.LongDateTime;
            this.dteModifieTime.IsNull = true;
            this.dteModifieTime.Location = new System.Drawing.Point(590, 6);
            this.dteModifieTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dteModifieTime.Name = "dteModifieTime";
            this.dteModifieTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteModifieTime.ReadOnly = false;
            this.dteModifieTime.Size = new System.Drawing.Size(94, 21);
            this.dteModifieTime.TabIndex = 12;
            this.dteModifieTime.Value = null;
            // 
            // lkpmodifier
            // 
            this.lkpmodifier.CodeTableName = "bs_user";
            this.lkpmodifier.EditValue = "";
            this.lkpmodifier.KeyValue = "";
            this.lkpmodifier.LastSelectRows = null;
            this.lkpmodifier.Location = new System.Drawing.Point(436, 6);
            this.lkpmodifier.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lkpmodifier.Name = "lkpmodifier";
            this.lkpmodifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpmodifier.Properties.CodeTableName = "bs_user";
            this.lkpmodifier.ReadOnly = false;
            this.lkpmodifier.RemoteFilters = null;
            this.lkpmodifier.Size = new System.Drawing.Size(87, 21);
            this.lkpmodifier.TabIndex = 11;
            this.lkpmodifier.TextValue = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.btnSearch.Location = new System.Drawing.Point(691, 2);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 22);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.label53.Location = new System.Drawing.Point(529, 8);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 9;
            this.label53.Text = "修改时间";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.label52.Location = new System.Drawing.Point(387, 8);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 12);
            this.label52.TabIndex = 8;
            this.label52.Text = "修改人";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.label51.Location = new System.Drawing.Point(273, 8);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 12);
            this.label51.TabIndex = 7;
            this.label51.Text = "现有值";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.label50.Location = new System.Drawing.Point(136, 8);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 12);
            this.label50.TabIndex = 6;
            this.label50.Text = "原有值";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.label49.Location = new System.Drawing.Point(3, 8);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 12);
            this.label49.TabIndex = 5;
            this.label49.Text = "字段名";
            // 
            // txtCurrent
            // 
            this.txtCurrent.Location = new System.Drawing.Point(322, 6);
            this.txtCurrent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCurrent.Properties.Appearance.Options.UseBackColor = true;
            this.txtCurrent.Properties.RegexExpress = null;
            this.txtCurrent.RegexExpress = null;
            this.txtCurrent.Size = new System.Drawing.Size(59, 21);
            this.txtCurrent.TabIndex = 2;
            // 
            // txtOriginal
            // 
            this.txtOriginal.Location = new System.Drawing.Point(185, 6);
            this.txtOriginal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOriginal.Name = "txtOriginal";
            this.txtOriginal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOriginal.Properties.Appearance.Options.UseBackColor = true;
            this.txtOriginal.Properties.RegexExpress = null;
            this.txtOriginal.RegexExpress = null;
            this.txtOriginal.Size = new System.Drawing.Size(73, 21);
            this.txtOriginal.TabIndex = 1;
            // 
            // txtFieldName
            // 
            this.txtFieldName.Location = new System.Drawing.Point(52, 6);
            this.txtFieldName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFieldName.Properties.Appearance.Options.UseBackColor = true;
            this.txtFieldName.Properties.RegexExpress = null;
            this.txtFieldName.RegexExpress = null;
            this.txtFieldName.Size = new System.Drawing.Size(78, 21);
            this.txtFieldName.TabIndex = 0;
            // 
            // tbgclaim
            // 
            this.tbgclaim.Controls.Add(this.grdBring);
            this.tbgclaim.Controls.Add(this.cToolStrip3);
            this.tbgclaim.Name = "tbgclaim";
            this.tbgclaim.Size = new System.Drawing.Size(1019, 407);
            this.tbgclaim.Text = "索赔记录";
            // 
            // grdBring
            // 
            this.grdBring.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdBring.EmbeddedNavigator
            // 
            this.grdBring.EmbeddedNavigator.Name = "";
            this.grdBring.FormsUseDefaultLookAndFeel = false;
            this.grdBring.Location = new System.Drawing.Point(0, 43);
            this.grdBring.MainView = this.grvBring;
            this.grdBring.Name = "grdBring";
            this.grdBring.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit5});
            this.grdBring.Size = new System.Drawing.Size(1019, 364);
            this.grdBring.TabIndex = 14;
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
            this.colsono.Caption = "合同号";
            this.colsono.FieldName = "so_no";
            this.colsono.Name = "colsono";
            this.colsono.Visible = true;
            this.colsono.VisibleIndex = 0;
            // 
            // colshipdate
            // 
            this.colshipdate.Caption = "出船期";
            this.colshipdate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colshipdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colshipdate.FieldName = "ship_date";
            this.colshipdate.Name = "colshipdate";
            this.colshipdate.Visible = true;
            this.colshipdate.VisibleIndex = 1;
            // 
            // colinvoiceno
            // 
            this.colinvoiceno.Caption = "发票号";
            this.colinvoiceno.FieldName = "invoice_no";
            this.colinvoiceno.Name = "colinvoiceno";
            this.colinvoiceno.Visible = true;
            this.colinvoiceno.VisibleIndex = 2;
            // 
            // colbring_theme
            // 
            this.colbring_theme.Caption = "索赔事项";
            this.colbring_theme.FieldName = "bring_theme";
            this.colbring_theme.Name = "colbring_theme";
            this.colbring_theme.OptionsFilter.AllowFilter = false;
            this.colbring_theme.Visible = true;
            this.colbring_theme.VisibleIndex = 3;
            this.colbring_theme.Width = 157;
            // 
            // colbring_part_value
            // 
            this.colbring_part_value.Caption = "索赔部分货值";
            this.colbring_part_value.FieldName = "bring_part_value";
            this.colbring_part_value.Name = "colbring_part_value";
            this.colbring_part_value.Visible = true;
            this.colbring_part_value.VisibleIndex = 4;
            // 
            // colbring_date
            // 
            this.colbring_date.Caption = "索赔时间";
            this.colbring_date.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colbring_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colbring_date.FieldName = "bring_date";
            this.colbring_date.Name = "colbring_date";
            this.colbring_date.OptionsFilter.AllowFilter = false;
            this.colbring_date.Visible = true;
            this.colbring_date.VisibleIndex = 5;
            this.colbring_date.Width = 90;
            // 
            // colcust_require
            // 
            this.colcust_require.Caption = "索赔要求";
            this.colcust_require.FieldName = "cust_require";
            this.colcust_require.Name = "colcust_require";
            this.colcust_require.Visible = true;
            this.colcust_require.VisibleIndex = 6;
            // 
            // colcoordinate_department
            // 
            this.colcoordinate_department.Caption = "配合部门";
            this.colcoordinate_department.FieldName = "coordinate_department";
            this.colcoordinate_department.Name = "colcoordinate_department";
            this.colcoordinate_department.Visible = true;
            this.colcoordinate_department.VisibleIndex = 7;
            // 
            // colto_cust_replenish
            // 
            this.colto_cust_replenish.Caption = "向客户补货";
            this.colto_cust_replenish.FieldName = "to_cust_replenish";
            this.colto_cust_replenish.Name = "colto_cust_replenish";
            this.colto_cust_replenish.Visible = true;
            this.colto_cust_replenish.VisibleIndex = 8;
            // 
            // colcust_Indemnity_amount
            // 
            this.colcust_Indemnity_amount.Caption = "理赔金额";
            this.colcust_Indemnity_amount.FieldName = "cust_indemnity_amount";
            this.colcust_Indemnity_amount.Name = "colcust_Indemnity_amount";
            this.colcust_Indemnity_amount.Visible = true;
            this.colcust_Indemnity_amount.VisibleIndex = 9;
            // 
            // colother_indemnity_way
            // 
            this.colother_indemnity_way.Caption = "其他理赔方式";
            this.colother_indemnity_way.FieldName = "other_indemnity_way";
            this.colother_indemnity_way.Name = "colother_indemnity_way";
            this.colother_indemnity_way.Visible = true;
            this.colother_indemnity_way.VisibleIndex = 10;
            // 
            // colclaim_execute_department
            // 
            this.colclaim_execute_department.Caption = "索赔执行部门";
            this.colclaim_execute_department.FieldName = "claim_execute_department";
            this.colclaim_execute_department.Name = "colclaim_execute_department";
            this.colclaim_execute_department.Visible = true;
            this.colclaim_execute_department.VisibleIndex = 11;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "备注";
            this.gridColumn18.ColumnEdit = this.repositoryItemMemoExEdit5;
            this.gridColumn18.FieldName = "remark";
            this.gridColumn18.MinWidth = 200;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 12;
            this.gridColumn18.Width = 210;
            // 
            // repositoryItemMemoExEdit5
            // 
            this.repositoryItemMemoExEdit5.AutoHeight = false;
            this.repositoryItemMemoExEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit5.Name = "repositoryItemMemoExEdit5";
            this.repositoryItemMemoExEdit5.ShowIcon = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "责任人";
            this.gridColumn16.FieldName = "duty_person";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "处理结果";
            this.gridColumn17.FieldName = "dispose_result";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Width = 110;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "索赔内容";
            this.gridColumn14.FieldName = "bring_context";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.Width = 203;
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
            this.cToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip3.Name = "cToolStrip3";
            this.cToolStrip3.Size = new System.Drawing.Size(1019, 43);
            this.cToolStrip3.TabIndex = 13;
            this.cToolStrip3.Text = "cToolStrip2";
            // 
            // btnAddBringLog
            // 
            this.btnAddBringLog.Image = ((System.Drawing.Image)(resources.GetObject("btnAddBringLog.Image")));
            this.btnAddBringLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddBringLog.Name = "btnAddBringLog";
            this.btnAddBringLog.Size = new System.Drawing.Size(57, 40);
            this.btnAddBringLog.Tag = "btnAddBringLog";
            this.btnAddBringLog.Text = "新增记录";
            this.btnAddBringLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelBringLog
            // 
            this.btnDelBringLog.Image = ((System.Drawing.Image)(resources.GetObject("btnDelBringLog.Image")));
            this.btnDelBringLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelBringLog.Name = "btnDelBringLog";
            this.btnDelBringLog.Size = new System.Drawing.Size(57, 40);
            this.btnDelBringLog.Tag = "btnDelBringLog";
            this.btnDelBringLog.Text = "删除记录";
            this.btnDelBringLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefreshCustEmail
            // 
            this.btnRefreshCustEmail.Image = global::PrivoVik.CRM.Client.Properties.Resources.申请转合作;
            this.btnRefreshCustEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshCustEmail.Name = "btnRefreshCustEmail";
            this.btnRefreshCustEmail.Size = new System.Drawing.Size(81, 40);
            this.btnRefreshCustEmail.Tag = "btnRefreshCustEmail";
            this.btnRefreshCustEmail.Text = "更新往来邮件";
            this.btnRefreshCustEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmSupplierEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(1028, 701);
            this.Controls.Add(this.tbcSupplier);
            this.Controls.Add(this.gpbMainLinkman);
            this.Controls.Add(this.gpbHeader);
            this.Controls.Add(this.tlpSupplier);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSupplierEdit";
            this.Tag = "FrmSupplierEdit";
            this.Text = "供应商";
            this.gpbHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusertel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusercode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUserFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            this.tlpSupplier.ResumeLayout(false);
            this.tlpSupplier.PerformLayout();
            this.gpbMainLinkman.ResumeLayout(false);
            this.gpbMainLinkman.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSupplier)).EndInit();
            this.tbcSupplier.ResumeLayout(false);
            this.tpgInfo.ResumeLayout(false);
            this.grbInfo.ResumeLayout(false);
            this.grbInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luecztype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanySize.Properties)).EndInit();
            this.tpgRecord.ResumeLayout(false);
            this.tpgRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppellation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tlpLinkman.ResumeLayout(false);
            this.tlpLinkman.PerformLayout();
            this.tpgContact.ResumeLayout(false);
            this.tpgContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueContactType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tlpContactRecord.ResumeLayout(false);
            this.tlpContactRecord.PerformLayout();
            this.tpgDocument.ResumeLayout(false);
            this.tpgOperator.ResumeLayout(false);
            this.grbOperator.ResumeLayout(false);
            this.grbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperatorApprover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperatorAppler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApprove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeletedReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).EndInit();
            this.tpgEmail.ResumeLayout(false);
            this.tpgHistory.ResumeLayout(false);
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
            this.tbgclaim.ResumeLayout(false);
            this.tbgclaim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.cToolStrip3.ResumeLayout(false);
            this.cToolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
