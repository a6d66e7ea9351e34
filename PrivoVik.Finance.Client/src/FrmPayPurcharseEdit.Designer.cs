namespace PrivoVik.Finance.Client
{
    partial class FrmPayPurcharseEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The payment set is static (shared with the next screen): a closed screen stops reacting to its changes.
            if (disposing && dsFiPayPurcharse != null)
            {
                dsFiPayPurcharse.Tables["fi_pay_purcharse"].ColumnChanged -= FiPayPurcharse_ColumnChanged;
                dsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].ColumnChanged -= FiPayPurcharseDetail_ColumnChanged;
                dsFiPayPurcharse.Tables["fi_pay_purcharse"].ColumnChanged -= Table_Changed;
                dsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].ColumnChanged -= Table_Changed;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayPurcharseEdit));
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
            this.btnClose = new System.Windows.Forms.ToolStripButton();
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
            this.gpbOperator = new System.Windows.Forms.GroupBox();
            this.txtCheckUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtLastModifyName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.dteLastModifyDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.dteCheckUserDate = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInputDate = new PrivoVik.Client.Controls.CDateEdit();
            this.chkAudit = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbcPurcharse = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.grbInvoice = new System.Windows.Forms.GroupBox();
            this.grdInvoice = new DevExpress.XtraGrid.GridControl();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPoNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnApplyPayNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnAmount = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpPoPayType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mmeRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDrawBack = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.btnInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cRepositoryItemTextEdit1 = new PrivoVik.Client.Controls.CRepositoryItemTextEdit();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.tlbInvoice = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteInVoice = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateState = new System.Windows.Forms.ToolStripButton();
            this.gpbCust = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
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
            this.cmsSkuDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCashROERMB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashROE = new System.Windows.Forms.ToolStripMenuItem();
            this.txtRemark = new PrivoVik.Client.Controls.CTextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.luePayOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePayUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPayPurcharseNo = new PrivoVik.Client.Controls.CTextEdit();
            this.cLableMustInputMark5 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtePayDate = new PrivoVik.Client.Controls.CDateEdit();
            this.spePayAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.cLableMustInputMark2 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.cspnLocalAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.cspnRate = new PrivoVik.Client.Controls.CSpinEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.lkpBillCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePayTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.btnRelateSchedule = new System.Windows.Forms.ToolStripButton();
            this.tlbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
            this.gpbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCheckUserDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).BeginInit();
            this.tbcPurcharse.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.grbInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplyPayNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPoPayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            this.tlbInvoice.SuspendLayout();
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
            this.cmsSkuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayPurcharseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePayAmount.Properties)).BeginInit();
            this.gpbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cspnLocalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBillCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).BeginInit();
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
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(971, 43);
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
            this.btnUnPay.Size = new System.Drawing.Size(57, 40);
            this.btnUnPay.Text = "撤销锁定";
            this.btnUnPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnPay.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.Finance.Client.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(455, 12);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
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
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(760, 12);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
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
            this.dteInput.Location = new System.Drawing.Point(179, 12);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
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
            // gpbOperator
            // 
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
            this.gpbOperator.Location = new System.Drawing.Point(0, 573);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(971, 48);
            this.gpbOperator.TabIndex = 15;
            this.gpbOperator.TabStop = false;
            // 
            // txtCheckUserName
            // 
            this.txtCheckUserName.Location = new System.Drawing.Point(647, 14);
            this.txtCheckUserName.Name = "txtCheckUserName";
            this.txtCheckUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCheckUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCheckUserName.Properties.ReadOnly = true;
            this.txtCheckUserName.Properties.RegexExpress = null;
            this.txtCheckUserName.RegexExpress = null;
            this.txtCheckUserName.Size = new System.Drawing.Size(70, 21);
            this.txtCheckUserName.TabIndex = 42;
            // 
            // txtLastModifyName
            // 
            this.txtLastModifyName.Location = new System.Drawing.Point(338, 14);
            this.txtLastModifyName.Name = "txtLastModifyName";
            this.txtLastModifyName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLastModifyName.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastModifyName.Properties.ReadOnly = true;
            this.txtLastModifyName.Properties.RegexExpress = null;
            this.txtLastModifyName.RegexExpress = null;
            this.txtLastModifyName.Size = new System.Drawing.Size(72, 21);
            this.txtLastModifyName.TabIndex = 39;
            // 
            // txtInputUserName
            // 
            this.txtInputUserName.Location = new System.Drawing.Point(73, 14);
            this.txtInputUserName.Name = "txtInputUserName";
            this.txtInputUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUserName.Properties.ReadOnly = true;
            this.txtInputUserName.Properties.RegexExpress = null;
            this.txtInputUserName.RegexExpress = null;
            this.txtInputUserName.Size = new System.Drawing.Size(66, 21);
            this.txtInputUserName.TabIndex = 37;
            // 
            // dteLastModifyDate
            // 
            this.dteLastModifyDate.CustomFormat = "MM/dd/yy";
            this.dteLastModifyDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteLastModifyDate.EditValue = "____-__-__";
            this.dteLastModifyDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteLastModifyDate.IsNull = true;
            this.dteLastModifyDate.Location = new System.Drawing.Point(409, 14);
            this.dteLastModifyDate.Name = "dteLastModifyDate";
            this.dteLastModifyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteLastModifyDate.Properties.ReadOnly = true;
            this.dteLastModifyDate.ReadOnly = true;
            this.dteLastModifyDate.Size = new System.Drawing.Size(108, 21);
            this.dteLastModifyDate.TabIndex = 40;
            this.dteLastModifyDate.Value = null;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(245, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 12);
            this.label37.TabIndex = 46;
            this.label37.Text = "最后修改人/时间";
            // 
            // dteCheckUserDate
            // 
            this.dteCheckUserDate.CustomFormat = "MM/dd/yy";
            this.dteCheckUserDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteCheckUserDate.EditValue = "____-__-__";
            this.dteCheckUserDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteCheckUserDate.IsNull = true;
            this.dteCheckUserDate.Location = new System.Drawing.Point(717, 14);
            this.dteCheckUserDate.Name = "dteCheckUserDate";
            this.dteCheckUserDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteCheckUserDate.Properties.ReadOnly = true;
            this.dteCheckUserDate.ReadOnly = true;
            this.dteCheckUserDate.Size = new System.Drawing.Size(106, 21);
            this.dteCheckUserDate.TabIndex = 43;
            this.dteCheckUserDate.Value = null;
            // 
            // dteInputDate
            // 
            this.dteInputDate.CustomFormat = "MM/dd/yy";
            this.dteInputDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInputDate.EditValue = "____-__-__";
            this.dteInputDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteInputDate.IsNull = true;
            this.dteInputDate.Location = new System.Drawing.Point(138, 14);
            this.dteInputDate.Name = "dteInputDate";
            this.dteInputDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteInputDate.Properties.ReadOnly = true;
            this.dteInputDate.ReadOnly = true;
            this.dteInputDate.Size = new System.Drawing.Size(96, 21);
            this.dteInputDate.TabIndex = 38;
            this.dteInputDate.Value = null;
            // 
            // chkAudit
            // 
            this.chkAudit.Enabled = false;
            this.chkAudit.Location = new System.Drawing.Point(528, 15);
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.Properties.Caption = "审核";
            this.chkAudit.Properties.ValueChecked = "T";
            this.chkAudit.Properties.ValueUnchecked = "F";
            this.chkAudit.Size = new System.Drawing.Size(50, 19);
            this.chkAudit.TabIndex = 41;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(579, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 45;
            this.label4.Text = "审核人/时间";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 44;
            this.label6.Text = "录入人/时间";
            // 
            // tbcPurcharse
            // 
            this.tbcPurcharse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPurcharse.Location = new System.Drawing.Point(0, 137);
            this.tbcPurcharse.Name = "tbcPurcharse";
            this.tbcPurcharse.SelectedTabPage = this.tbpBase;
            this.tbcPurcharse.Size = new System.Drawing.Size(971, 436);
            this.tbcPurcharse.TabIndex = 17;
            this.tbcPurcharse.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpAttachment,
            this.tbpStatus});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.grbInvoice);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(962, 404);
            this.tbpBase.Text = "基本信息";
            // 
            // grbInvoice
            // 
            this.grbInvoice.Controls.Add(this.grdInvoice);
            this.grbInvoice.Controls.Add(this.tlbInvoice);
            this.grbInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbInvoice.Location = new System.Drawing.Point(0, 119);
            this.grbInvoice.Name = "grbInvoice";
            this.grbInvoice.Size = new System.Drawing.Size(962, 285);
            this.grbInvoice.TabIndex = 6;
            this.grbInvoice.TabStop = false;
            this.grbInvoice.Text = "付款明细";
            // 
            // grdInvoice
            // 
            this.grdInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvoice.EmbeddedNavigator.Name = "";
            this.grdInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdInvoice.Location = new System.Drawing.Point(3, 42);
            this.grdInvoice.MainView = this.grvInvoice;
            this.grdInvoice.Name = "grdInvoice";
            this.grdInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkDrawBack,
            this.lkpPoPayType,
            this.mmeRemarks,
            this.btnInvoice,
            this.cspnAmount,
            this.cRepositoryItemTextEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.btnApplyPayNo,
            this.btnPoNo});
            this.grdInvoice.Size = new System.Drawing.Size(956, 240);
            this.grdInvoice.TabIndex = 18;
            this.grdInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInvoice});
            // 
            // grvInvoice
            // 
            this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoNo,
            this.colInvoiceNo,
            this.gridColumn1,
            this.colAmount,
            this.colPayedAmount,
            this.colUnPayAmount,
            this.gridColumn8,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn5,
            this.colPayingAmount,
            this.gridColumn6,
            this.colRemarks,
            this.gridColumn4,
            this.gridColumn7});
            this.grvInvoice.GridControl = this.grdInvoice;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsLayout.LayoutVersion = "2";
            this.grvInvoice.OptionsNavigation.AutoFocusNewRow = true;
            this.grvInvoice.OptionsSelection.MultiSelect = true;
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.RowAutoHeight = true;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // colPoNo
            // 
            this.colPoNo.Caption = "采购单号";
            this.colPoNo.ColumnEdit = this.btnPoNo;
            this.colPoNo.FieldName = "po_no";
            this.colPoNo.Name = "colPoNo";
            this.colPoNo.OptionsColumn.ReadOnly = true;
            this.colPoNo.Visible = true;
            this.colPoNo.VisibleIndex = 1;
            this.colPoNo.Width = 127;
            // 
            // btnPoNo
            // 
            this.btnPoNo.AutoHeight = false;
            this.btnPoNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnPoNo.Name = "btnPoNo";
            this.btnPoNo.ReadOnly = true;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "付款申请单号";
            this.colInvoiceNo.ColumnEdit = this.btnApplyPayNo;
            this.colInvoiceNo.FieldName = "apply_pay_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 0;
            this.colInvoiceNo.Width = 106;
            // 
            // btnApplyPayNo
            // 
            this.btnApplyPayNo.AutoHeight = false;
            this.btnApplyPayNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnApplyPayNo.Name = "btnApplyPayNo";
            this.btnApplyPayNo.ReadOnly = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.Caption = "合同金额";
            this.gridColumn1.ColumnEdit = this.cspnAmount;
            this.gridColumn1.FieldName = "po_amount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 95;
            // 
            // cspnAmount
            // 
            this.cspnAmount.AutoHeight = false;
            this.cspnAmount.Digits = 2;
            this.cspnAmount.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Mask.EditMask = "#,###,###,##0.##";
            this.cspnAmount.Mask.UseMaskAsDisplayFormat = true;
            this.cspnAmount.Name = "cspnAmount";
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.Caption = "到货金额";
            this.colAmount.ColumnEdit = this.cspnAmount;
            this.colAmount.FieldName = "verify_amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 92;
            // 
            // colPayedAmount
            // 
            this.colPayedAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.colPayedAmount.AppearanceCell.Options.UseBackColor = true;
            this.colPayedAmount.Caption = "合同已付";
            this.colPayedAmount.ColumnEdit = this.cspnAmount;
            this.colPayedAmount.FieldName = "po_payed_amount";
            this.colPayedAmount.Name = "colPayedAmount";
            this.colPayedAmount.OptionsColumn.AllowEdit = false;
            this.colPayedAmount.OptionsColumn.ReadOnly = true;
            this.colPayedAmount.Visible = true;
            this.colPayedAmount.VisibleIndex = 4;
            this.colPayedAmount.Width = 88;
            // 
            // colUnPayAmount
            // 
            this.colUnPayAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.colUnPayAmount.AppearanceCell.Options.UseBackColor = true;
            this.colUnPayAmount.Caption = "合同未付";
            this.colUnPayAmount.ColumnEdit = this.cspnAmount;
            this.colUnPayAmount.FieldName = "po_unpay_amount";
            this.colUnPayAmount.Name = "colUnPayAmount";
            this.colUnPayAmount.OptionsColumn.AllowEdit = false;
            this.colUnPayAmount.OptionsColumn.ReadOnly = true;
            this.colUnPayAmount.Visible = true;
            this.colUnPayAmount.VisibleIndex = 5;
            this.colUnPayAmount.Width = 85;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.gridColumn8.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn8.Caption = "付款用途";
            this.gridColumn8.ColumnEdit = this.lkpPoPayType;
            this.gridColumn8.FieldName = "pay_type";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // lkpPoPayType
            // 
            this.lkpPoPayType.AutoHeight = false;
            this.lkpPoPayType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.lkpPoPayType.CodeTableName = "bs_codedict_popaytype";
            this.lkpPoPayType.HideSelection = false;
            this.lkpPoPayType.Name = "lkpPoPayType";
            this.lkpPoPayType.ReadOnly = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.gridColumn3.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn3.Caption = "核准付款金额";
            this.gridColumn3.ColumnEdit = this.cspnAmount;
            this.gridColumn3.FieldName = "approve_topay_amount";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            this.gridColumn3.Width = 94;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.gridColumn2.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn2.Caption = "已付金额";
            this.gridColumn2.ColumnEdit = this.cspnAmount;
            this.gridColumn2.FieldName = "approve_payed_amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 99;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.gridColumn5.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn5.Caption = "未付金额";
            this.gridColumn5.ColumnEdit = this.cspnAmount;
            this.gridColumn5.FieldName = "approve_unpay_amount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 95;
            // 
            // colPayingAmount
            // 
            this.colPayingAmount.AppearanceCell.BackColor = System.Drawing.Color.Pink;
            this.colPayingAmount.AppearanceCell.Options.UseBackColor = true;
            this.colPayingAmount.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.colPayingAmount.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(255, 128, 128);
            this.colPayingAmount.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.colPayingAmount.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.colPayingAmount.AppearanceHeader.Options.UseBackColor = true;
            this.colPayingAmount.AppearanceHeader.Options.UseBorderColor = true;
            this.colPayingAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colPayingAmount.Caption = "本次支付";
            this.colPayingAmount.ColumnEdit = this.cspnAmount;
            this.colPayingAmount.FieldName = "paying_amount";
            this.colPayingAmount.Name = "colPayingAmount";
            this.colPayingAmount.Visible = true;
            this.colPayingAmount.VisibleIndex = 10;
            this.colPayingAmount.Width = 103;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.Caption = "剩余未付";
            this.gridColumn6.ColumnEdit = this.cspnAmount;
            this.gridColumn6.FieldName = "remain_amount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            // 
            // colRemarks
            // 
            this.colRemarks.Caption = "备注";
            this.colRemarks.ColumnEdit = this.mmeRemarks;
            this.colRemarks.FieldName = "remarks";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 12;
            this.colRemarks.Width = 50;
            // 
            // mmeRemarks
            // 
            this.mmeRemarks.AutoHeight = false;
            this.mmeRemarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmeRemarks.Name = "mmeRemarks";
            this.mmeRemarks.ShowIcon = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "po_id";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "apply_pay_id";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // chkDrawBack
            // 
            this.chkDrawBack.AutoHeight = false;
            this.chkDrawBack.Name = "chkDrawBack";
            this.chkDrawBack.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.chkDrawBack.ValueChecked = "T";
            this.chkDrawBack.ValueUnchecked = "F";
            // 
            // btnInvoice
            // 
            this.btnInvoice.AutoHeight = false;
            this.btnInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnInvoice.Name = "btnInvoice";
            // 
            // cRepositoryItemTextEdit1
            // 
            this.cRepositoryItemTextEdit1.AutoHeight = false;
            this.cRepositoryItemTextEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemTextEdit1.Name = "cRepositoryItemTextEdit1";
            this.cRepositoryItemTextEdit1.RegexExpress = null;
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
            this.tlbInvoice.Size = new System.Drawing.Size(956, 25);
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
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.label9);
            this.gpbCust.Controls.Add(this.label7);
            this.gpbCust.Controls.Add(this.label10);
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
            this.gpbCust.Size = new System.Drawing.Size(962, 119);
            this.gpbCust.TabIndex = 3;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "供应商信息";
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
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 86;
            this.label10.Text = "开户银行";
            // 
            // txtTaxRegistration
            // 
            this.txtTaxRegistration.Location = new System.Drawing.Point(666, 93);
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
            this.txtAccount.Location = new System.Drawing.Point(388, 92);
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
            this.txtSupplierAddress.Location = new System.Drawing.Point(388, 65);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Properties.MaxLength = 200;
            this.txtSupplierAddress.Size = new System.Drawing.Size(461, 21);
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
            this.txtSupplierFax.Location = new System.Drawing.Point(388, 38);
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
            this.lueSupplier.CodeTableName = "scm_info_cooperate";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.EnableInput = true;
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(100, 12);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "scm_info_cooperate";
            this.lueSupplier.Properties.EnableInput = true;
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(471, 21);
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
            this.label14.Text = "供应商";
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(962, 404);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "so";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(962, 404);
            this.ctlAttachment1.TabIndex = 0;
            // 
            // tbpStatus
            // 
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Size = new System.Drawing.Size(962, 404);
            this.tbpStatus.Text = "业务状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(962, 404);
            this.ctlStatusList1.StatusTypeId = "so.SaleOrder";
            this.ctlStatusList1.TabIndex = 0;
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
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(103, 66);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.Properties.RegexExpress = null;
            this.txtRemark.RegexExpress = null;
            this.txtRemark.Size = new System.Drawing.Size(774, 21);
            this.txtRemark.TabIndex = 48;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 47;
            this.label12.Text = "备    注";
            // 
            // luePayOffice
            // 
            this.luePayOffice.CodeTableName = "bs_office";
            this.luePayOffice.EditValue = "";
            this.luePayOffice.KeyValue = "";
            this.luePayOffice.LastSelectRows = null;
            this.luePayOffice.Location = new System.Drawing.Point(482, 39);
            this.luePayOffice.Name = "luePayOffice";
            this.luePayOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.luePayOffice.Properties.CodeTableName = "bs_office";
            this.luePayOffice.Properties.ReadOnly = true;
            this.luePayOffice.ReadOnly = true;
            this.luePayOffice.RemoteFilters = null;
            this.luePayOffice.Size = new System.Drawing.Size(92, 21);
            this.luePayOffice.TabIndex = 40;
            this.luePayOffice.TabStop = false;
            this.luePayOffice.TextValue = "";
            // 
            // luePayUser
            // 
            this.luePayUser.CodeTableName = "bs_user";
            this.luePayUser.EditValue = "";
            this.luePayUser.KeyValue = "";
            this.luePayUser.LastSelectRows = null;
            this.luePayUser.Location = new System.Drawing.Point(391, 39);
            this.luePayUser.Name = "luePayUser";
            this.luePayUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePayUser.Properties.CodeTableName = "bs_user";
            this.luePayUser.ReadOnly = false;
            this.luePayUser.RemoteFilters = null;
            this.luePayUser.Size = new System.Drawing.Size(91, 21);
            this.luePayUser.TabIndex = 2;
            this.luePayUser.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(313, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "经手人/部门";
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
            // txtPayPurcharseNo
            // 
            this.txtPayPurcharseNo.Location = new System.Drawing.Point(103, 11);
            this.txtPayPurcharseNo.Name = "txtPayPurcharseNo";
            this.txtPayPurcharseNo.Properties.RegexExpress = null;
            this.txtPayPurcharseNo.RegexExpress = null;
            this.txtPayPurcharseNo.Size = new System.Drawing.Size(190, 21);
            this.txtPayPurcharseNo.TabIndex = 0;
            // 
            // cLableMustInputMark5
            // 
            this.cLableMustInputMark5.Location = new System.Drawing.Point(67, 16);
            this.cLableMustInputMark5.Name = "cLableMustInputMark5";
            this.cLableMustInputMark5.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark5.TabIndex = 62;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(313, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 68;
            this.label2.Text = "付款日期";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(588, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 69;
            this.label8.Text = "付款金额";
            // 
            // dtePayDate
            // 
            this.dtePayDate.CustomFormat = "MM/dd/yy";
            this.dtePayDate.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dtePayDate.EditValue = "____-__-__";
            this.dtePayDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtePayDate.IsNull = true;
            this.dtePayDate.Location = new System.Drawing.Point(391, 11);
            this.dtePayDate.Name = "dtePayDate";
            this.dtePayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtePayDate.ReadOnly = false;
            this.dtePayDate.Size = new System.Drawing.Size(183, 21);
            this.dtePayDate.TabIndex = 1;
            this.dtePayDate.Value = null;
            // 
            // spePayAmount
            // 
            this.spePayAmount.Digits = 0;
            this.spePayAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spePayAmount.Location = new System.Drawing.Point(690, 13);
            this.spePayAmount.Name = "spePayAmount";
            this.spePayAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spePayAmount.Properties.Digits = 0;
            this.spePayAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spePayAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePayAmount.Properties.EditFormat.FormatString = "0.###";
            this.spePayAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePayAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spePayAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spePayAmount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.spePayAmount.Size = new System.Drawing.Size(124, 21);
            this.spePayAmount.TabIndex = 2;
            // 
            // cLableMustInputMark2
            // 
            this.cLableMustInputMark2.Location = new System.Drawing.Point(365, 15);
            this.cLableMustInputMark2.Name = "cLableMustInputMark2";
            this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark2.TabIndex = 72;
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
            this.gpbHeader.Controls.Add(this.label28);
            this.gpbHeader.Controls.Add(this.luePayOffice);
            this.gpbHeader.Controls.Add(this.cLableMustInputMark2);
            this.gpbHeader.Controls.Add(this.spePayAmount);
            this.gpbHeader.Controls.Add(this.dtePayDate);
            this.gpbHeader.Controls.Add(this.label8);
            this.gpbHeader.Controls.Add(this.label2);
            this.gpbHeader.Controls.Add(this.cLableMustInputMark5);
            this.gpbHeader.Controls.Add(this.txtPayPurcharseNo);
            this.gpbHeader.Controls.Add(this.label1);
            this.gpbHeader.Controls.Add(this.luePayUser);
            this.gpbHeader.Controls.Add(this.label20);
            this.gpbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbHeader.Location = new System.Drawing.Point(0, 43);
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.Size = new System.Drawing.Size(971, 94);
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
            this.cspnLocalAmount.Location = new System.Drawing.Point(783, 39);
            this.cspnLocalAmount.Name = "cspnLocalAmount";
            this.cspnLocalAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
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
            this.cspnLocalAmount.TabIndex = 96;
            // 
            // cspnRate
            // 
            this.cspnRate.Digits = 5;
            this.cspnRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cspnRate.Location = new System.Drawing.Point(690, 39);
            this.cspnRate.Name = "cspnRate";
            this.cspnRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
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
            this.cspnRate.TabIndex = 94;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(587, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 12);
            this.label11.TabIndex = 95;
            this.label11.Text = "折本币汇率/金额";
            // 
            // lkpBillCurrency
            // 
            this.lkpBillCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpBillCurrency.EditValue = "";
            this.lkpBillCurrency.KeyValue = "";
            this.lkpBillCurrency.LastSelectRows = null;
            this.lkpBillCurrency.Location = new System.Drawing.Point(814, 13);
            this.lkpBillCurrency.Name = "lkpBillCurrency";
            this.lkpBillCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpBillCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpBillCurrency.ReadOnly = false;
            this.lkpBillCurrency.RemoteFilters = null;
            this.lkpBillCurrency.Size = new System.Drawing.Size(63, 21);
            this.lkpBillCurrency.TabIndex = 84;
            this.lkpBillCurrency.TextValue = "";
            // 
            // luePayTerm
            // 
            this.luePayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.EditValue = "";
            this.luePayTerm.KeyValue = "";
            this.luePayTerm.LastSelectRows = null;
            this.luePayTerm.Location = new System.Drawing.Point(103, 39);
            this.luePayTerm.Name = "luePayTerm";
            this.luePayTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePayTerm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.ReadOnly = false;
            this.luePayTerm.RemoteFilters = null;
            this.luePayTerm.Size = new System.Drawing.Size(190, 21);
            this.luePayTerm.TabIndex = 83;
            this.luePayTerm.TextValue = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(14, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 81;
            this.label28.Text = "付汇方式";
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
            // FrmPayPurcharseEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 621);
            this.Controls.Add(this.tbcPurcharse);
            this.Controls.Add(this.gpbOperator);
            this.Controls.Add(this.gpbHeader);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmPayPurcharseEdit";
            this.Tag = "FrmPayPurcharseEdit";
            this.Text = "采购付款";
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCheckUserDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).EndInit();
            this.tbcPurcharse.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.grbInvoice.ResumeLayout(false);
            this.grbInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplyPayNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPoPayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            this.tlbInvoice.ResumeLayout(false);
            this.tlbInvoice.PerformLayout();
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
            this.cmsSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayPurcharseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePayAmount.Properties)).EndInit();
            this.gpbHeader.ResumeLayout(false);
            this.gpbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cspnLocalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBillCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CTextEdit txtConfirmUser;
        private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
        private PrivoVik.Client.Controls.CTextEdit txtInputUser;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label29;
        private PrivoVik.Client.Controls.CDateEdit dteConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private DevExpress.XtraEditors.CheckEdit chkConfrimed;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnNewSkuList;
        private System.Windows.Forms.ToolStripButton btnDeleteSkuList;
        private System.Windows.Forms.GroupBox gpbOperator;
        private DevExpress.XtraTab.XtraTabControl tbcPurcharse;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private PrivoVik.Client.Controls.CLookUpEdit luePayOffice;
        private PrivoVik.Client.Controls.CLookUpEdit luePayUser;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox gpbCust;
        private DevExpress.XtraEditors.TextEdit txtSupplierCorporation;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtSupplierAddress;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.TextEdit txtSupplierZip;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtSupplierEmail;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txtSupplierFax;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtSupplierTel;
        private System.Windows.Forms.Label label15;
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment1;
        private DevExpress.XtraTab.XtraTabPage tbpStatus;
        private PrivoVik.Client.Common.Client.ctlStatusList ctlStatusList1;
        private PrivoVik.Client.Controls.CTextEdit txtCheckUserName;
        private PrivoVik.Client.Controls.CTextEdit txtLastModifyName;
        private PrivoVik.Client.Controls.CTextEdit txtInputUserName;
        private PrivoVik.Client.Controls.CDateEdit dteLastModifyDate;
        private System.Windows.Forms.Label label37;
        private PrivoVik.Client.Controls.CDateEdit dteCheckUserDate;
        private PrivoVik.Client.Controls.CDateEdit dteInputDate;
        private DevExpress.XtraEditors.CheckEdit chkAudit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton btnPay;
        private System.Windows.Forms.ToolStripButton btnUnPay;
        private System.Windows.Forms.GroupBox grbInvoice;
        private PrivoVik.Client.Controls.CToolStrip tlbInvoice;
        private System.Windows.Forms.ToolStripButton btnAddInvoice;
        private System.Windows.Forms.ToolStripButton btnDeleteInVoice;
        private DevExpress.XtraGrid.GridControl grdInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkDrawBack;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpPoPayType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayingAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit mmeRemarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNo;
        private PrivoVik.Client.Controls.CTextEdit txtRemark;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CTextEdit txtTaxRegistration;
        private PrivoVik.Client.Controls.CTextEdit txtAccount;
        private PrivoVik.Client.Controls.CTextEdit txtAccountBank;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CTextEdit txtPayPurcharseNo;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CDateEdit dtePayDate;
        private PrivoVik.Client.Controls.CSpinEdit spePayAmount;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
        private System.Windows.Forms.GroupBox gpbHeader;
        private PrivoVik.Client.Controls.CLookUpEdit luePayTerm;
        private System.Windows.Forms.Label label28;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnAmount;
        private PrivoVik.Client.Controls.CRepositoryItemTextEdit cRepositoryItemTextEdit1;
        private PrivoVik.Client.Controls.CLookUpEdit lkpBillCurrency;
        private System.Windows.Forms.ToolStripButton btnUpdateState;
        private System.Windows.Forms.ContextMenuStrip cmsSkuDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuCashROERMB;
        private System.Windows.Forms.ToolStripMenuItem mnuCashROE;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnApplyPayNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPoNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private PrivoVik.Client.Controls.CSpinEdit cspnLocalAmount;
        private PrivoVik.Client.Controls.CSpinEdit cspnRate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripButton btnRelateSchedule;
    }
}
