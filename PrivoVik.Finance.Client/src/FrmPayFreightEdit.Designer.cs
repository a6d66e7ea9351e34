namespace PrivoVik.Finance.Client
{
    partial class FrmPayFreightEdit
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayFreightEdit));
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPay = new System.Windows.Forms.ToolStripButton();
            this.btnUnPay = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.cspnLocalAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.cspnRate = new PrivoVik.Client.Controls.CSpinEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemark = new PrivoVik.Client.Controls.CTextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.lkpBillCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePayTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePaySort = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cLableMustInputMark2 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.spePayAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.lueSignerOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.dteInoviceDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cLableMustInputMark5 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.txtPayFreightNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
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
            this.btnNewSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSkuList = new System.Windows.Forms.ToolStripButton();
            this.tbcPurcharse = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.grbInvoice = new System.Windows.Forms.GroupBox();
            this.grdInvoice = new DevExpress.XtraGrid.GridControl();
            this.cmsSkuDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCashROERMB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashROE = new System.Windows.Forms.ToolStripMenuItem();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFreightInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnFreightNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSoNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFreightSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpFreightType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPayingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.chkDrawBack = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.lkpDetailSupplier = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.meRemarks = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.spnCash = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.cRepositoryItemTextEdit1 = new PrivoVik.Client.Controls.CRepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.tlbInvoice = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteInVoice = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateState = new System.Windows.Forms.ToolStripButton();
            this.gpbSender = new System.Windows.Forms.GroupBox();
            this.txtSignerEmail = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.lueSignerCompany = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtSignerCorporation = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSignerZip = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSignerFax = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSignerTel = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSignerAddr = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gpbCust = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTaxRegistration = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccountBank = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierCorporation = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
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
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkAudit = new DevExpress.XtraEditors.CheckEdit();
            this.dteInputDate = new PrivoVik.Client.Controls.CDateEdit();
            this.dteCheckUserDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.dteLastModifyDate = new PrivoVik.Client.Controls.CDateEdit();
            this.txtInputUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtLastModifyName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCheckUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.gpbOperator = new System.Windows.Forms.GroupBox();
            this.txtLockUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteLockDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.btnRelateSchedule = new System.Windows.Forms.ToolStripButton();
            this.tlbOperator.SuspendLayout();
            this.gpbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cspnLocalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBillCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaySort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePayAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInoviceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayFreightNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).BeginInit();
            this.tbcPurcharse.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.grbInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).BeginInit();
            this.cmsSkuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFreightNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDetailSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            this.tlbInvoice.SuspendLayout();
            this.gpbSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerAddr.Properties)).BeginInit();
            this.gpbCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            this.tbpAttachment.SuspendLayout();
            this.tbpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCheckUserDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUserName.Properties)).BeginInit();
            this.gpbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLockUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLockDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlbOperator
            // 
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnCancle,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.btnConfirm,
            this.btnUnConfirm,
            this.toolStripSeparator1,
            this.btnPay,
            this.btnUnPay,
            this.btnRelateSchedule,
            this.btnPrint,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(937, 43);
            this.tlbOperator.TabIndex = 11;
            this.tlbOperator.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.Finance.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Finance.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancle
            // 
            this.btnCancle.Image = global::PrivoVik.Finance.Client.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Tag = "btnCancle";
            this.btnCancle.Text = "撤消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核1;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnConfirm
            // 
            this.btnUnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核1;
            this.btnUnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnConfirm.Name = "btnUnConfirm";
            this.btnUnConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnConfirm.Tag = "btnUnConfirm";
            this.btnUnConfirm.Text = "撤销审核";
            this.btnUnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator1.Visible = false;
            // 
            // btnPay
            // 
            this.btnPay.Image = global::PrivoVik.Finance.Client.Properties.Resources.付款;
            this.btnPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(33, 40);
            this.btnPay.Text = "锁定";
            this.btnPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPay.Visible = false;
            // 
            // btnUnPay
            // 
            this.btnUnPay.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤销付款;
            this.btnUnPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnPay.Name = "btnUnPay";
            this.btnUnPay.Size = new System.Drawing.Size(33, 40);
            this.btnUnPay.Text = "解锁";
            this.btnUnPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnPay.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.Finance.Client.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Tag = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // gpbHeader
            // 
            this.gpbHeader.Controls.Add(this.cspnLocalAmount);
            this.gpbHeader.Controls.Add(this.cspnRate);
            this.gpbHeader.Controls.Add(this.label11);
            this.gpbHeader.Controls.Add(this.txtRemark);
            this.gpbHeader.Controls.Add(this.label12);
            this.gpbHeader.Controls.Add(this.lkpBillCurrency);
            this.gpbHeader.Controls.Add(this.luePayTerm);
            this.gpbHeader.Controls.Add(this.luePaySort);
            this.gpbHeader.Controls.Add(this.label28);
            this.gpbHeader.Controls.Add(this.label26);
            this.gpbHeader.Controls.Add(this.cLableMustInputMark2);
            this.gpbHeader.Controls.Add(this.spePayAmount);
            this.gpbHeader.Controls.Add(this.lueSignerOffice);
            this.gpbHeader.Controls.Add(this.dteInoviceDate);
            this.gpbHeader.Controls.Add(this.label8);
            this.gpbHeader.Controls.Add(this.label2);
            this.gpbHeader.Controls.Add(this.cLableMustInputMark5);
            this.gpbHeader.Controls.Add(this.txtPayFreightNo);
            this.gpbHeader.Controls.Add(this.label1);
            this.gpbHeader.Controls.Add(this.lueSigner);
            this.gpbHeader.Controls.Add(this.label20);
            this.gpbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbHeader.Location = new System.Drawing.Point(0, 43);
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.Size = new System.Drawing.Size(937, 100);
            this.gpbHeader.TabIndex = 12;
            this.gpbHeader.TabStop = false;
            // 
            // cspnLocalAmount
            // 
            this.cspnLocalAmount.Digits = 2;
            this.cspnLocalAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cspnLocalAmount.Location = new System.Drawing.Point(793, 65);
            this.cspnLocalAmount.Name = "cspnLocalAmount";
            this.cspnLocalAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnLocalAmount.Properties.Digits = 2;
            this.cspnLocalAmount.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.cspnLocalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnLocalAmount.Properties.EditFormat.FormatString = "#,##0.##";
            this.cspnLocalAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnLocalAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspnLocalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnLocalAmount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.cspnLocalAmount.Size = new System.Drawing.Size(94, 21);
            this.cspnLocalAmount.TabIndex = 93;
            // 
            // cspnRate
            // 
            this.cspnRate.Digits = 5;
            this.cspnRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cspnRate.Location = new System.Drawing.Point(700, 65);
            this.cspnRate.Name = "cspnRate";
            this.cspnRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnRate.Properties.Digits = 5;
            this.cspnRate.Properties.DisplayFormat.FormatString = "#,##0.#####";
            this.cspnRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnRate.Properties.EditFormat.FormatString = "#,##0.#####";
            this.cspnRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnRate.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,5}";
            this.cspnRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnRate.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.cspnRate.Size = new System.Drawing.Size(93, 21);
            this.cspnRate.TabIndex = 91;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(597, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 12);
            this.label11.TabIndex = 92;
            this.label11.Text = "折本币汇率/金额";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(115, 65);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.Properties.RegexExpress = null;
            this.txtRemark.RegexExpress = null;
            this.txtRemark.Size = new System.Drawing.Size(472, 21);
            this.txtRemark.TabIndex = 90;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 89;
            this.label12.Text = "备    注";
            // 
            // lkpBillCurrency
            // 
            this.lkpBillCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpBillCurrency.EditValue = "";
            this.lkpBillCurrency.KeyValue = "";
            this.lkpBillCurrency.LastSelectRows = null;
            this.lkpBillCurrency.Location = new System.Drawing.Point(834, 38);
            this.lkpBillCurrency.Name = "lkpBillCurrency";
            this.lkpBillCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpBillCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpBillCurrency.ReadOnly = false;
            this.lkpBillCurrency.RemoteFilters = null;
            this.lkpBillCurrency.Size = new System.Drawing.Size(53, 21);
            this.lkpBillCurrency.TabIndex = 88;
            this.lkpBillCurrency.TextValue = "";
            // 
            // luePayTerm
            // 
            this.luePayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.EditValue = "";
            this.luePayTerm.KeyValue = "";
            this.luePayTerm.LastSelectRows = null;
            this.luePayTerm.Location = new System.Drawing.Point(404, 38);
            this.luePayTerm.Name = "luePayTerm";
            this.luePayTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePayTerm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.ReadOnly = false;
            this.luePayTerm.RemoteFilters = null;
            this.luePayTerm.Size = new System.Drawing.Size(183, 21);
            this.luePayTerm.TabIndex = 87;
            this.luePayTerm.TextValue = "";
            // 
            // luePaySort
            // 
            this.luePaySort.CodeTableName = "bs_codedict_paySort";
            this.luePaySort.EditValue = "";
            this.luePaySort.KeyValue = "";
            this.luePaySort.LastSelectRows = null;
            this.luePaySort.Location = new System.Drawing.Point(115, 38);
            this.luePaySort.Name = "luePaySort";
            this.luePaySort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePaySort.Properties.CodeTableName = "bs_codedict_paySort";
            this.luePaySort.ReadOnly = false;
            this.luePaySort.RemoteFilters = null;
            this.luePaySort.Size = new System.Drawing.Size(186, 21);
            this.luePaySort.TabIndex = 86;
            this.luePaySort.TextValue = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(326, 43);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 85;
            this.label28.Text = "付汇方式";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 43);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 84;
            this.label26.Text = "付款类型";
            // 
            // cLableMustInputMark2
            // 
            this.cLableMustInputMark2.Location = new System.Drawing.Point(383, 15);
            this.cLableMustInputMark2.Name = "cLableMustInputMark2";
            this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark2.TabIndex = 72;
            // 
            // spePayAmount
            // 
            this.spePayAmount.Digits = 2;
            this.spePayAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spePayAmount.Location = new System.Drawing.Point(700, 38);
            this.spePayAmount.Name = "spePayAmount";
            this.spePayAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spePayAmount.Properties.Digits = 2;
            this.spePayAmount.Properties.DisplayFormat.FormatString = "#,##0.##";
            this.spePayAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePayAmount.Properties.EditFormat.FormatString = "#,##0.##";
            this.spePayAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePayAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spePayAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spePayAmount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.spePayAmount.Size = new System.Drawing.Size(134, 21);
            this.spePayAmount.TabIndex = 2;
            // 
            // lueSignerOffice
            // 
            this.lueSignerOffice.CodeTableName = "bs_office";
            this.lueSignerOffice.EditValue = "";
            this.lueSignerOffice.KeyValue = "";
            this.lueSignerOffice.LastSelectRows = null;
            this.lueSignerOffice.Location = new System.Drawing.Point(796, 11);
            this.lueSignerOffice.Name = "lueSignerOffice";
            this.lueSignerOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueSignerOffice.Properties.CodeTableName = "bs_office";
            this.lueSignerOffice.Properties.ReadOnly = true;
            this.lueSignerOffice.ReadOnly = true;
            this.lueSignerOffice.RemoteFilters = null;
            this.lueSignerOffice.Size = new System.Drawing.Size(91, 21);
            this.lueSignerOffice.TabIndex = 40;
            this.lueSignerOffice.TabStop = false;
            this.lueSignerOffice.TextValue = "";
            // 
            // dteInoviceDate
            // 
            this.dteInoviceDate.CustomFormat = "MM/dd/yy";
            this.dteInoviceDate.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dteInoviceDate.EditValue = "____-__-__";
            this.dteInoviceDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.日期格式;
            this.dteInoviceDate.IsNull = true;
            this.dteInoviceDate.Location = new System.Drawing.Point(404, 11);
            this.dteInoviceDate.Name = "dteInoviceDate";
            this.dteInoviceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteInoviceDate.ReadOnly = false;
            this.dteInoviceDate.Size = new System.Drawing.Size(183, 21);
            this.dteInoviceDate.TabIndex = 1;
            this.dteInoviceDate.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(597, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 69;
            this.label8.Text = "付款金额";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(326, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 68;
            this.label2.Text = "付款日期";
            // 
            // cLableMustInputMark5
            // 
            this.cLableMustInputMark5.Location = new System.Drawing.Point(68, 16);
            this.cLableMustInputMark5.Name = "cLableMustInputMark5";
            this.cLableMustInputMark5.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark5.TabIndex = 62;
            // 
            // txtPayFreightNo
            // 
            this.txtPayFreightNo.Location = new System.Drawing.Point(115, 11);
            this.txtPayFreightNo.Name = "txtPayFreightNo";
            this.txtPayFreightNo.Properties.RegexExpress = null;
            this.txtPayFreightNo.RegexExpress = null;
            this.txtPayFreightNo.Size = new System.Drawing.Size(186, 21);
            this.txtPayFreightNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "付款单号";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_user";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(700, 11);
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_user";
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(98, 21);
            this.lueSigner.TabIndex = 2;
            this.lueSigner.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(597, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "经手人/部门";
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(684, 12);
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
            this.txtModifyUser.Location = new System.Drawing.Point(379, 12);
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
            this.txtInputUser.Location = new System.Drawing.Point(103, 12);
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
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.日期格式;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(455, 12);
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
            this.label29.Location = new System.Drawing.Point(272, 17);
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
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.日期格式;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(760, 12);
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
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.日期格式;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(179, 12);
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
            this.chkConfrimed.Location = new System.Drawing.Point(551, 13);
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
            this.label32.Location = new System.Drawing.Point(599, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 52;
            this.label32.Text = "审核人/时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 50;
            this.label30.Text = "录入人/时间";
            // 
            // btnNewSkuList
            // 
            this.btnNewSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNewSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSkuList.Image")));
            this.btnNewSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewSkuList.Name = "btnNewSkuList";
            this.btnNewSkuList.Size = new System.Drawing.Size(33, 22);
            this.btnNewSkuList.Text = "添加";
            // 
            // btnDeleteSkuList
            // 
            this.btnDeleteSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSkuList.Image")));
            this.btnDeleteSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSkuList.Name = "btnDeleteSkuList";
            this.btnDeleteSkuList.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteSkuList.Text = "删除";
            // 
            // tbcPurcharse
            // 
            this.tbcPurcharse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPurcharse.Location = new System.Drawing.Point(0, 143);
            this.tbcPurcharse.Name = "tbcPurcharse";
            this.tbcPurcharse.SelectedTabPage = this.tbpBase;
            this.tbcPurcharse.Size = new System.Drawing.Size(937, 422);
            this.tbcPurcharse.TabIndex = 17;
            this.tbcPurcharse.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpAttachment,
            this.tbpStatus});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.grbInvoice);
            this.tbpBase.Controls.Add(this.gpbSender);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(928, 390);
            this.tbpBase.Text = "基本信息";
            // 
            // grbInvoice
            // 
            this.grbInvoice.Controls.Add(this.grdInvoice);
            this.grbInvoice.Controls.Add(this.tlbInvoice);
            this.grbInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbInvoice.Location = new System.Drawing.Point(0, 207);
            this.grbInvoice.Name = "grbInvoice";
            this.grbInvoice.Size = new System.Drawing.Size(928, 183);
            this.grbInvoice.TabIndex = 6;
            this.grbInvoice.TabStop = false;
            this.grbInvoice.Text = "付款明细";
            // 
            // grdInvoice
            // 
            this.grdInvoice.ContextMenuStrip = this.cmsSkuDetail;
            this.grdInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvoice.EmbeddedNavigator.Name = "";
            this.grdInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdInvoice.Location = new System.Drawing.Point(3, 42);
            this.grdInvoice.MainView = this.grvInvoice;
            this.grdInvoice.Name = "grdInvoice";
            this.grdInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkDrawBack,
            this.lkpDetailSupplier,
            this.meRemarks,
            this.btnFreightNo,
            this.lkpFreightType,
            this.spnCash,
            this.cRepositoryItemTextEdit1,
            this.cRepositoryItemSpinEdit1,
            this.btnSoNo,
            this.repositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.repositoryItemMemoExEdit1});
            this.grdInvoice.Size = new System.Drawing.Size(922, 138);
            this.grdInvoice.TabIndex = 18;
            this.grdInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInvoice});
            // 
            // cmsSkuDetail
            // 
            this.cmsSkuDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCashROERMB,
            this.mnuCashROE});
            this.cmsSkuDetail.Name = "cmsSkuDetail";
            this.cmsSkuDetail.Size = new System.Drawing.Size(191, 48);
            // 
            // mnuCashROERMB
            // 
            this.mnuCashROERMB.Name = "mnuCashROERMB";
            this.mnuCashROERMB.Size = new System.Drawing.Size(190, 22);
            this.mnuCashROERMB.Text = "批次变更兑人民币汇率";
            // 
            // mnuCashROE
            // 
            this.mnuCashROE.Name = "mnuCashROE";
            this.mnuCashROE.Size = new System.Drawing.Size(190, 22);
            this.mnuCashROE.Text = "批次变更兑外币汇率";
            // 
            // grvInvoice
            // 
            this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFreightInvoiceNo,
            this.gridColumn1,
            this.colFreightSort,
            this.colPayingAmount,
            this.colRemarks});
            this.grvInvoice.GridControl = this.grdInvoice;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsLayout.LayoutVersion = "16";
            this.grvInvoice.OptionsNavigation.AutoFocusNewRow = true;
            this.grvInvoice.OptionsSelection.MultiSelect = true;
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.RowAutoHeight = true;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // colFreightInvoiceNo
            // 
            this.colFreightInvoiceNo.Caption = "费用发票号";
            this.colFreightInvoiceNo.ColumnEdit = this.btnFreightNo;
            this.colFreightInvoiceNo.FieldName = "freight_invoice_no";
            this.colFreightInvoiceNo.Name = "colFreightInvoiceNo";
            this.colFreightInvoiceNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // btnFreightNo
            // 
            this.btnFreightNo.AutoHeight = false;
            this.btnFreightNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnFreightNo.Name = "btnFreightNo";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "销售单号";
            this.gridColumn1.ColumnEdit = this.btnSoNo;
            this.gridColumn1.FieldName = "so_no";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // btnSoNo
            // 
            this.btnSoNo.AutoHeight = false;
            this.btnSoNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSoNo.Name = "btnSoNo";
            // 
            // colFreightSort
            // 
            this.colFreightSort.Caption = "费用类别";
            this.colFreightSort.ColumnEdit = this.lkpFreightType;
            this.colFreightSort.FieldName = "freight_name";
            this.colFreightSort.Name = "colFreightSort";
            this.colFreightSort.Visible = true;
            this.colFreightSort.VisibleIndex = 1;
            this.colFreightSort.Width = 150;
            // 
            // lkpFreightType
            // 
            this.lkpFreightType.AutoHeight = false;
            this.lkpFreightType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpFreightType.CodeTableName = "bs_codedict_freightType";
            this.lkpFreightType.Name = "lkpFreightType";
            // 
            // colPayingAmount
            // 
            this.colPayingAmount.Caption = "支付金额(*)";
            this.colPayingAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPayingAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colPayingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayingAmount.FieldName = "paying_amount";
            this.colPayingAmount.Name = "colPayingAmount";
            this.colPayingAmount.Visible = true;
            this.colPayingAmount.VisibleIndex = 2;
            this.colPayingAmount.Width = 150;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 3;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "######################0.###";
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colRemarks
            // 
            this.colRemarks.Caption = "备注";
            this.colRemarks.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemarks.FieldName = "remarks";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 3;
            this.colRemarks.Width = 350;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // chkDrawBack
            // 
            this.chkDrawBack.AutoHeight = false;
            this.chkDrawBack.Name = "chkDrawBack";
            this.chkDrawBack.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDrawBack.ValueChecked = "T";
            this.chkDrawBack.ValueUnchecked = "F";
            // 
            // lkpDetailSupplier
            // 
            this.lkpDetailSupplier.AutoHeight = false;
            this.lkpDetailSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpDetailSupplier.CodeTableName = "crm_cust_info_all";
            this.lkpDetailSupplier.Name = "lkpDetailSupplier";
            // 
            // meRemarks
            // 
            this.meRemarks.Name = "meRemarks";
            // 
            // spnCash
            // 
            this.spnCash.AutoHeight = false;
            this.spnCash.Digits = 0;
            this.spnCash.Mask.EditMask = "#################################################0.###";
            this.spnCash.Mask.UseMaskAsDisplayFormat = true;
            this.spnCash.Name = "spnCash";
            // 
            // cRepositoryItemTextEdit1
            // 
            this.cRepositoryItemTextEdit1.AutoHeight = false;
            this.cRepositoryItemTextEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemTextEdit1.Name = "cRepositoryItemTextEdit1";
            this.cRepositoryItemTextEdit1.RegexExpress = null;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // tlbInvoice
            // 
            this.tlbInvoice.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbInvoice.IsStyleControl = true;
            this.tlbInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddInvoice,
            this.btnDeleteInVoice,
            this.btnUpdateState});
            this.tlbInvoice.Location = new System.Drawing.Point(3, 17);
            this.tlbInvoice.Name = "tlbInvoice";
            this.tlbInvoice.Size = new System.Drawing.Size(922, 25);
            this.tlbInvoice.TabIndex = 17;
            this.tlbInvoice.Text = "cToolStrip1";
            // 
            // btnAddInvoice
            // 
            this.btnAddInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnAddInvoice.Image")));
            this.btnAddInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddInvoice.Name = "btnAddInvoice";
            this.btnAddInvoice.Size = new System.Drawing.Size(33, 22);
            this.btnAddInvoice.Text = "新增";
            // 
            // btnDeleteInVoice
            // 
            this.btnDeleteInVoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteInVoice.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteInVoice.Image")));
            this.btnDeleteInVoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteInVoice.Name = "btnDeleteInVoice";
            this.btnDeleteInVoice.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteInVoice.Text = "删除";
            this.btnDeleteInVoice.ToolTipText = "删除";
            // 
            // btnUpdateState
            // 
            this.btnUpdateState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUpdateState.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateState.Image")));
            this.btnUpdateState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateState.Name = "btnUpdateState";
            this.btnUpdateState.Size = new System.Drawing.Size(81, 22);
            this.btnUpdateState.Text = "批量变更状态";
            this.btnUpdateState.Visible = false;
            // 
            // gpbSender
            // 
            this.gpbSender.Controls.Add(this.txtSignerEmail);
            this.gpbSender.Controls.Add(this.label22);
            this.gpbSender.Controls.Add(this.lueSignerCompany);
            this.gpbSender.Controls.Add(this.txtSignerCorporation);
            this.gpbSender.Controls.Add(this.label27);
            this.gpbSender.Controls.Add(this.txtSignerZip);
            this.gpbSender.Controls.Add(this.label21);
            this.gpbSender.Controls.Add(this.txtSignerFax);
            this.gpbSender.Controls.Add(this.label23);
            this.gpbSender.Controls.Add(this.txtSignerTel);
            this.gpbSender.Controls.Add(this.label24);
            this.gpbSender.Controls.Add(this.txtSignerAddr);
            this.gpbSender.Controls.Add(this.label25);
            this.gpbSender.Controls.Add(this.label19);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSender.Location = new System.Drawing.Point(0, 117);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Size = new System.Drawing.Size(928, 90);
            this.gpbSender.TabIndex = 5;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "公司信息";
            // 
            // txtSignerEmail
            // 
            this.txtSignerEmail.Location = new System.Drawing.Point(666, 12);
            this.txtSignerEmail.Name = "txtSignerEmail";
            this.txtSignerEmail.Properties.MaxLength = 50;
            this.txtSignerEmail.Size = new System.Drawing.Size(183, 21);
            this.txtSignerEmail.TabIndex = 45;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(592, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 46;
            this.label22.Text = "电子邮箱";
            // 
            // lueSignerCompany
            // 
            this.lueSignerCompany.CodeTableName = "bs_company_cn";
            this.lueSignerCompany.EditValue = "";
            this.lueSignerCompany.KeyValue = "";
            this.lueSignerCompany.LastSelectRows = null;
            this.lueSignerCompany.Location = new System.Drawing.Point(100, 10);
            this.lueSignerCompany.Name = "lueSignerCompany";
            this.lueSignerCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSignerCompany.Properties.CodeTableName = "bs_company_cn";
            this.lueSignerCompany.ReadOnly = false;
            this.lueSignerCompany.RemoteFilters = null;
            this.lueSignerCompany.Size = new System.Drawing.Size(183, 21);
            this.lueSignerCompany.TabIndex = 44;
            this.lueSignerCompany.TextValue = "";
            // 
            // txtSignerCorporation
            // 
            this.txtSignerCorporation.Location = new System.Drawing.Point(401, 12);
            this.txtSignerCorporation.Name = "txtSignerCorporation";
            this.txtSignerCorporation.Properties.MaxLength = 100;
            this.txtSignerCorporation.Size = new System.Drawing.Size(183, 21);
            this.txtSignerCorporation.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(295, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 39;
            this.label27.Text = "企业法人";
            // 
            // txtSignerZip
            // 
            this.txtSignerZip.Location = new System.Drawing.Point(100, 37);
            this.txtSignerZip.Name = "txtSignerZip";
            this.txtSignerZip.Properties.MaxLength = 10;
            this.txtSignerZip.Size = new System.Drawing.Size(183, 21);
            this.txtSignerZip.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "邮编";
            // 
            // txtSignerFax
            // 
            this.txtSignerFax.Location = new System.Drawing.Point(666, 38);
            this.txtSignerFax.Name = "txtSignerFax";
            this.txtSignerFax.Properties.MaxLength = 50;
            this.txtSignerFax.Size = new System.Drawing.Size(183, 21);
            this.txtSignerFax.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(592, 43);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 33;
            this.label23.Text = "传真";
            // 
            // txtSignerTel
            // 
            this.txtSignerTel.Location = new System.Drawing.Point(401, 38);
            this.txtSignerTel.Name = "txtSignerTel";
            this.txtSignerTel.Properties.MaxLength = 150;
            this.txtSignerTel.Size = new System.Drawing.Size(183, 21);
            this.txtSignerTel.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(295, 43);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "电话";
            // 
            // txtSignerAddr
            // 
            this.txtSignerAddr.Location = new System.Drawing.Point(100, 64);
            this.txtSignerAddr.Name = "txtSignerAddr";
            this.txtSignerAddr.Properties.MaxLength = 200;
            this.txtSignerAddr.Size = new System.Drawing.Size(749, 21);
            this.txtSignerAddr.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 69);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "地址";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "公司名称";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.label9);
            this.gpbCust.Controls.Add(this.label7);
            this.gpbCust.Controls.Add(this.label3);
            this.gpbCust.Controls.Add(this.txtTaxRegistration);
            this.gpbCust.Controls.Add(this.txtAccount);
            this.gpbCust.Controls.Add(this.txtAccountBank);
            this.gpbCust.Controls.Add(this.txtSupplierCorporation);
            this.gpbCust.Controls.Add(this.label5);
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
            this.gpbCust.Controls.Add(this.lueSupplier);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(928, 117);
            this.gpbCust.TabIndex = 3;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "付款信息";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(592, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 88;
            this.label9.Text = "税务登记号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(295, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 87;
            this.label7.Text = "银行账号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 86;
            this.label3.Text = "开户银行";
            // 
            // txtTaxRegistration
            // 
            this.txtTaxRegistration.Location = new System.Drawing.Point(666, 92);
            this.txtTaxRegistration.Name = "txtTaxRegistration";
            this.txtTaxRegistration.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaxRegistration.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaxRegistration.Properties.RegexExpress = null;
            this.txtTaxRegistration.RegexExpress = null;
            this.txtTaxRegistration.Size = new System.Drawing.Size(183, 21);
            this.txtTaxRegistration.TabIndex = 85;
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(401, 92);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccount.Properties.RegexExpress = null;
            this.txtAccount.RegexExpress = null;
            this.txtAccount.Size = new System.Drawing.Size(183, 21);
            this.txtAccount.TabIndex = 84;
            // 
            // txtAccountBank
            // 
            this.txtAccountBank.Location = new System.Drawing.Point(100, 92);
            this.txtAccountBank.Name = "txtAccountBank";
            this.txtAccountBank.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccountBank.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccountBank.Properties.RegexExpress = null;
            this.txtAccountBank.RegexExpress = null;
            this.txtAccountBank.Size = new System.Drawing.Size(183, 21);
            this.txtAccountBank.TabIndex = 83;
            // 
            // txtSupplierCorporation
            // 
            this.txtSupplierCorporation.Location = new System.Drawing.Point(666, 12);
            this.txtSupplierCorporation.Name = "txtSupplierCorporation";
            this.txtSupplierCorporation.Properties.MaxLength = 200;
            this.txtSupplierCorporation.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierCorporation.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(592, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 64;
            this.label5.Text = "联系人";
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.Location = new System.Drawing.Point(401, 65);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Properties.MaxLength = 200;
            this.txtSupplierAddress.Size = new System.Drawing.Size(448, 21);
            this.txtSupplierAddress.TabIndex = 6;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(295, 70);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 62;
            this.label44.Text = "地址";
            // 
            // txtSupplierZip
            // 
            this.txtSupplierZip.Location = new System.Drawing.Point(100, 65);
            this.txtSupplierZip.Name = "txtSupplierZip";
            this.txtSupplierZip.Properties.MaxLength = 10;
            this.txtSupplierZip.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierZip.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "邮编";
            // 
            // txtSupplierEmail
            // 
            this.txtSupplierEmail.Location = new System.Drawing.Point(666, 38);
            this.txtSupplierEmail.Name = "txtSupplierEmail";
            this.txtSupplierEmail.Properties.MaxLength = 50;
            this.txtSupplierEmail.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierEmail.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(592, 43);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            // 
            // txtSupplierFax
            // 
            this.txtSupplierFax.Location = new System.Drawing.Point(401, 38);
            this.txtSupplierFax.Name = "txtSupplierFax";
            this.txtSupplierFax.Properties.MaxLength = 50;
            this.txtSupplierFax.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierFax.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(295, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Location = new System.Drawing.Point(100, 38);
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Properties.MaxLength = 150;
            this.txtSupplierTel.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierTel.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
            // 
            // lueSupplier
            // 
            this.lueSupplier.CodeTableName = "crm_cust_info_receiver";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.EnableInput = true;
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(100, 12);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "crm_cust_info_receiver";
            this.lueSupplier.Properties.EnableInput = true;
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(484, 21);
            this.lueSupplier.TabIndex = 0;
            this.lueSupplier.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "收款方";
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(928, 390);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "so";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(928, 390);
            this.ctlAttachment1.TabIndex = 0;
            // 
            // tbpStatus
            // 
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Size = new System.Drawing.Size(928, 390);
            this.tbpStatus.Text = "业务状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(928, 390);
            this.ctlStatusList1.StatusTypeId = "so.SaleOrder";
            this.ctlStatusList1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 44;
            this.label6.Text = "录入人/时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(493, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 45;
            this.label4.Text = "审核人/时间";
            // 
            // chkAudit
            // 
            this.chkAudit.Enabled = false;
            this.chkAudit.Location = new System.Drawing.Point(446, 16);
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.Properties.Caption = "审核";
            this.chkAudit.Properties.ValueChecked = "T";
            this.chkAudit.Properties.ValueUnchecked = "F";
            this.chkAudit.Size = new System.Drawing.Size(50, 19);
            this.chkAudit.TabIndex = 41;
            // 
            // dteInputDate
            // 
            this.dteInputDate.CustomFormat = "MM/dd/yy";
            this.dteInputDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInputDate.EditValue = "____-__-__";
            this.dteInputDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.日期格式;
            this.dteInputDate.IsNull = true;
            this.dteInputDate.Location = new System.Drawing.Point(134, 15);
            this.dteInputDate.Name = "dteInputDate";
            this.dteInputDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInputDate.Properties.ReadOnly = true;
            this.dteInputDate.ReadOnly = true;
            this.dteInputDate.Size = new System.Drawing.Size(77, 21);
            this.dteInputDate.TabIndex = 38;
            this.dteInputDate.Value = null;
            // 
            // dteCheckUserDate
            // 
            this.dteCheckUserDate.CustomFormat = "MM/dd/yy";
            this.dteCheckUserDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteCheckUserDate.EditValue = "____-__-__";
            this.dteCheckUserDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.日期格式;
            this.dteCheckUserDate.IsNull = true;
            this.dteCheckUserDate.Location = new System.Drawing.Point(630, 15);
            this.dteCheckUserDate.Name = "dteCheckUserDate";
            this.dteCheckUserDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteCheckUserDate.Properties.ReadOnly = true;
            this.dteCheckUserDate.ReadOnly = true;
            this.dteCheckUserDate.Size = new System.Drawing.Size(89, 21);
            this.dteCheckUserDate.TabIndex = 43;
            this.dteCheckUserDate.Value = null;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(211, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 12);
            this.label37.TabIndex = 46;
            this.label37.Text = "最后修改人/时间";
            // 
            // dteLastModifyDate
            // 
            this.dteLastModifyDate.CustomFormat = "MM/dd/yy";
            this.dteLastModifyDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteLastModifyDate.EditValue = "____-__-__";
            this.dteLastModifyDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.日期格式;
            this.dteLastModifyDate.IsNull = true;
            this.dteLastModifyDate.Location = new System.Drawing.Point(363, 14);
            this.dteLastModifyDate.Name = "dteLastModifyDate";
            this.dteLastModifyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteLastModifyDate.Properties.ReadOnly = true;
            this.dteLastModifyDate.ReadOnly = true;
            this.dteLastModifyDate.Size = new System.Drawing.Size(82, 21);
            this.dteLastModifyDate.TabIndex = 40;
            this.dteLastModifyDate.Value = null;
            // 
            // txtInputUserName
            // 
            this.txtInputUserName.Location = new System.Drawing.Point(72, 15);
            this.txtInputUserName.Name = "txtInputUserName";
            this.txtInputUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUserName.Properties.ReadOnly = true;
            this.txtInputUserName.Properties.RegexExpress = null;
            this.txtInputUserName.RegexExpress = null;
            this.txtInputUserName.Size = new System.Drawing.Size(61, 21);
            this.txtInputUserName.TabIndex = 37;
            // 
            // txtLastModifyName
            // 
            this.txtLastModifyName.Location = new System.Drawing.Point(302, 14);
            this.txtLastModifyName.Name = "txtLastModifyName";
            this.txtLastModifyName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLastModifyName.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastModifyName.Properties.ReadOnly = true;
            this.txtLastModifyName.Properties.RegexExpress = null;
            this.txtLastModifyName.RegexExpress = null;
            this.txtLastModifyName.Size = new System.Drawing.Size(60, 21);
            this.txtLastModifyName.TabIndex = 39;
            // 
            // txtCheckUserName
            // 
            this.txtCheckUserName.Location = new System.Drawing.Point(560, 15);
            this.txtCheckUserName.Name = "txtCheckUserName";
            this.txtCheckUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCheckUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCheckUserName.Properties.ReadOnly = true;
            this.txtCheckUserName.Properties.RegexExpress = null;
            this.txtCheckUserName.RegexExpress = null;
            this.txtCheckUserName.Size = new System.Drawing.Size(70, 21);
            this.txtCheckUserName.TabIndex = 42;
            // 
            // gpbOperator
            // 
            this.gpbOperator.Controls.Add(this.txtLockUser);
            this.gpbOperator.Controls.Add(this.dteLockDate);
            this.gpbOperator.Controls.Add(this.label10);
            this.gpbOperator.Controls.Add(this.txtCheckUserName);
            this.gpbOperator.Controls.Add(this.txtLastModifyName);
            this.gpbOperator.Controls.Add(this.txtInputUserName);
            this.gpbOperator.Controls.Add(this.dteLastModifyDate);
            this.gpbOperator.Controls.Add(this.label37);
            this.gpbOperator.Controls.Add(this.dteCheckUserDate);
            this.gpbOperator.Controls.Add(this.dteInputDate);
            this.gpbOperator.Controls.Add(this.chkAudit);
            this.gpbOperator.Controls.Add(this.label4);
            this.gpbOperator.Controls.Add(this.label6);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 565);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(937, 48);
            this.gpbOperator.TabIndex = 15;
            this.gpbOperator.TabStop = false;
            // 
            // txtLockUser
            // 
            this.txtLockUser.Location = new System.Drawing.Point(795, 15);
            this.txtLockUser.Name = "txtLockUser";
            this.txtLockUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLockUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLockUser.Properties.ReadOnly = true;
            this.txtLockUser.Properties.RegexExpress = null;
            this.txtLockUser.RegexExpress = null;
            this.txtLockUser.Size = new System.Drawing.Size(49, 21);
            this.txtLockUser.TabIndex = 51;
            // 
            // dteLockDate
            // 
            this.dteLockDate.CustomFormat = "MM/dd/yy";
            this.dteLockDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteLockDate.EditValue = "____-__-__";
            this.dteLockDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.日期格式;
            this.dteLockDate.IsNull = true;
            this.dteLockDate.Location = new System.Drawing.Point(844, 15);
            this.dteLockDate.Name = "dteLockDate";
            this.dteLockDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteLockDate.Properties.ReadOnly = true;
            this.dteLockDate.ReadOnly = true;
            this.dteLockDate.Size = new System.Drawing.Size(73, 21);
            this.dteLockDate.TabIndex = 52;
            this.dteLockDate.Value = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(722, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 50;
            this.label10.Text = "锁定人/时间";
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
            // FrmPayFreightEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 613);
            this.Controls.Add(this.tbcPurcharse);
            this.Controls.Add(this.gpbOperator);
            this.Controls.Add(this.gpbHeader);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmPayFreightEdit";
            this.Tag = "FrmPayFreightEdit";
            this.Text = "费用付款";
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.gpbHeader.ResumeLayout(false);
            this.gpbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cspnLocalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBillCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaySort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePayAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInoviceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayFreightNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).EndInit();
            this.tbcPurcharse.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.grbInvoice.ResumeLayout(false);
            this.grbInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).EndInit();
            this.cmsSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFreightNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDetailSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            this.tlbInvoice.ResumeLayout(false);
            this.tlbInvoice.PerformLayout();
            this.gpbSender.ResumeLayout(false);
            this.gpbSender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerCorporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerAddr.Properties)).EndInit();
            this.gpbCust.ResumeLayout(false);
            this.gpbCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCheckUserDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUserName.Properties)).EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLockUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLockDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
