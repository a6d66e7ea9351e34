namespace PrivoVik.Finance.Client
{
    partial class FrmFiSlipEdit
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiSlipEdit));
            this.ctsSlip = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnRemind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.txtslipno = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.gpbSlipEdit = new System.Windows.Forms.GroupBox();
            this.spngrossamount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cLableMustInputMark3 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lueMoney = new PrivoVik.Client.Controls.CLookUpEdit();
            this.cLableMustInputMark2 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.btnSelectSoNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSoNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtexportid = new PrivoVik.Client.Controls.CTextEdit();
            this.spnLocalAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.lueDept = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueOperationPerson = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.spnAccrual = new PrivoVik.Client.Controls.CSpinEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lueBank = new PrivoVik.Client.Controls.CLookUpEdit();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.cLableMustInputMark6 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.spnChgrate = new PrivoVik.Client.Controls.CSpinEdit();
            this.spnnetamount = new PrivoVik.Client.Controls.CSpinEdit();
            this.chkIsNegotiate = new PrivoVik.Client.Controls.CCheckEdit();
            this.dteslipdate = new PrivoVik.Client.Controls.CDateEdit();
            this.dtenegotiatedate = new PrivoVik.Client.Controls.CDateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.luepayee = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luecustname = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.luepayterm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCreateUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteinputdate = new PrivoVik.Client.Controls.CDateEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtconuser = new PrivoVik.Client.Controls.CTextEdit();
            this.dtecondate = new PrivoVik.Client.Controls.CDateEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grpremark = new System.Windows.Forms.GroupBox();
            this.moeremark = new PrivoVik.Client.Controls.CMemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grdReciveInfo = new DevExpress.XtraGrid.GridControl();
            this.grvReceiveInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSaleOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSoNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAmountA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnAmount = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCurReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurUnreceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarkS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tlbInvoice = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteInvoice = new System.Windows.Forms.ToolStripButton();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdSlipCost = new DevExpress.XtraGrid.GridControl();
            this.grvSlipCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcost_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCurr = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colslip_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostname_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCurrCost = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colcurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCurramount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colchgrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCurrchgrate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.collocal_currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.pnlSlipOperate = new System.Windows.Forms.Panel();
            this.btnDeleteSlip = new System.Windows.Forms.Button();
            this.btnCopySlip = new System.Windows.Forms.Button();
            this.btnAddSlip = new System.Windows.Forms.Button();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.cLableMustInputMark4 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.ctsSlip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtslipno.Properties)).BeginInit();
            this.gpbSlipEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spngrossamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtexportid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLocalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperationPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAccrual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnChgrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnnetamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNegotiate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteslipdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenegotiatedate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luepayee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luecustname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luepayterm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteinputdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtconuser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtecondate.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.grpremark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moeremark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReciveInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReceiveInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tlbInvoice.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSlipCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSlipCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCurrCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCurramount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCurrchgrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.pnlSlipOperate.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctsSlip
            // 
            this.ctsSlip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ctsSlip.IsStyleControl = true;
            this.ctsSlip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddNew,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator1,
            this.btnConfirm,
            this.btnUnConfirm,
            this.btnRemind,
            this.toolStripSeparator3,
            this.btnClose});
            this.ctsSlip.Location = new System.Drawing.Point(0, 0);
            this.ctsSlip.Name = "ctsSlip";
            this.ctsSlip.Size = new System.Drawing.Size(877, 43);
            this.ctsSlip.TabIndex = 0;
            this.ctsSlip.Text = "cToolStrip1";
            // 
            // btnAddNew
            // 
            this.btnAddNew.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNew.Image")));
            this.btnAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(33, 40);
            this.btnAddNew.Tag = "btnAddNew";
            this.btnAddNew.Text = "新增";
            this.btnAddNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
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
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Tag = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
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
            // btnRemind
            // 
            this.btnRemind.Image = ((System.Drawing.Image)(resources.GetObject("btnRemind.Image")));
            this.btnRemind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemind.Name = "btnRemind";
            this.btnRemind.Size = new System.Drawing.Size(57, 40);
            this.btnRemind.Tag = "btnRemind";
            this.btnRemind.Text = "日程提醒";
            this.btnRemind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // txtslipno
            // 
            this.txtslipno.Location = new System.Drawing.Point(82, 14);
            this.txtslipno.Name = "txtslipno";
            this.txtslipno.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtslipno.Properties.Appearance.Options.UseBackColor = true;
            this.txtslipno.Properties.RegexExpress = null;
            this.txtslipno.RegexExpress = null;
            this.txtslipno.Size = new System.Drawing.Size(183, 21);
            this.txtslipno.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "水单编号";
            // 
            // gpbSlipEdit
            // 
            this.gpbSlipEdit.Controls.Add(this.cLableMustInputMark4);
            this.gpbSlipEdit.Controls.Add(this.spngrossamount);
            this.gpbSlipEdit.Controls.Add(this.label8);
            this.gpbSlipEdit.Controls.Add(this.cLableMustInputMark3);
            this.gpbSlipEdit.Controls.Add(this.lueMoney);
            this.gpbSlipEdit.Controls.Add(this.cLableMustInputMark2);
            this.gpbSlipEdit.Controls.Add(this.btnSelectSoNo);
            this.gpbSlipEdit.Controls.Add(this.txtSoNo);
            this.gpbSlipEdit.Controls.Add(this.label18);
            this.gpbSlipEdit.Controls.Add(this.label17);
            this.gpbSlipEdit.Controls.Add(this.txtexportid);
            this.gpbSlipEdit.Controls.Add(this.spnLocalAmount);
            this.gpbSlipEdit.Controls.Add(this.lueDept);
            this.gpbSlipEdit.Controls.Add(this.lueOperationPerson);
            this.gpbSlipEdit.Controls.Add(this.label15);
            this.gpbSlipEdit.Controls.Add(this.label14);
            this.gpbSlipEdit.Controls.Add(this.spnAccrual);
            this.gpbSlipEdit.Controls.Add(this.label13);
            this.gpbSlipEdit.Controls.Add(this.label11);
            this.gpbSlipEdit.Controls.Add(this.lueBank);
            this.gpbSlipEdit.Controls.Add(this.cLableMustInputMark1);
            this.gpbSlipEdit.Controls.Add(this.cLableMustInputMark6);
            this.gpbSlipEdit.Controls.Add(this.spnChgrate);
            this.gpbSlipEdit.Controls.Add(this.spnnetamount);
            this.gpbSlipEdit.Controls.Add(this.chkIsNegotiate);
            this.gpbSlipEdit.Controls.Add(this.dteslipdate);
            this.gpbSlipEdit.Controls.Add(this.dtenegotiatedate);
            this.gpbSlipEdit.Controls.Add(this.label10);
            this.gpbSlipEdit.Controls.Add(this.label9);
            this.gpbSlipEdit.Controls.Add(this.label6);
            this.gpbSlipEdit.Controls.Add(this.label5);
            this.gpbSlipEdit.Controls.Add(this.luepayee);
            this.gpbSlipEdit.Controls.Add(this.luecustname);
            this.gpbSlipEdit.Controls.Add(this.label4);
            this.gpbSlipEdit.Controls.Add(this.label3);
            this.gpbSlipEdit.Controls.Add(this.label2);
            this.gpbSlipEdit.Controls.Add(this.luepayterm);
            this.gpbSlipEdit.Controls.Add(this.label1);
            this.gpbSlipEdit.Controls.Add(this.txtslipno);
            this.gpbSlipEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSlipEdit.Location = new System.Drawing.Point(0, 43);
            this.gpbSlipEdit.Name = "gpbSlipEdit";
            this.gpbSlipEdit.Size = new System.Drawing.Size(877, 122);
            this.gpbSlipEdit.TabIndex = 3;
            this.gpbSlipEdit.TabStop = false;
            // 
            // spngrossamount
            // 
            this.spngrossamount.Digits = 0;
            this.spngrossamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spngrossamount.Location = new System.Drawing.Point(82, 66);
            this.spngrossamount.Name = "spngrossamount";
            this.spngrossamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spngrossamount.Properties.Digits = 0;
            this.spngrossamount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spngrossamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spngrossamount.Properties.EditFormat.FormatString = "0.###";
            this.spngrossamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spngrossamount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spngrossamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spngrossamount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.spngrossamount.Size = new System.Drawing.Size(117, 21);
            this.spngrossamount.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "收汇金额";
            // 
            // cLableMustInputMark3
            // 
            this.cLableMustInputMark3.Location = new System.Drawing.Point(631, 121);
            this.cLableMustInputMark3.Name = "cLableMustInputMark3";
            this.cLableMustInputMark3.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark3.TabIndex = 68;
            this.cLableMustInputMark3.Visible = false;
            // 
            // lueMoney
            // 
            this.lueMoney.CodeTableName = "bs_codedict_Currency";
            this.lueMoney.EditValue = "";
            this.lueMoney.KeyValue = "";
            this.lueMoney.LastSelectRows = null;
            this.lueMoney.Location = new System.Drawing.Point(198, 66);
            this.lueMoney.Name = "lueMoney";
            this.lueMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueMoney.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueMoney.ReadOnly = false;
            this.lueMoney.RemoteFilters = null;
            this.lueMoney.Size = new System.Drawing.Size(67, 21);
            this.lueMoney.TabIndex = 7;
            this.lueMoney.TextValue = "";
            // 
            // cLableMustInputMark2
            // 
            this.cLableMustInputMark2.Location = new System.Drawing.Point(361, 18);
            this.cLableMustInputMark2.Name = "cLableMustInputMark2";
            this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark2.TabIndex = 67;
            // 
            // btnSelectSoNo
            // 
            this.btnSelectSoNo.Location = new System.Drawing.Point(820, 118);
            this.btnSelectSoNo.Name = "btnSelectSoNo";
            this.btnSelectSoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectSoNo.Size = new System.Drawing.Size(20, 21);
            this.btnSelectSoNo.TabIndex = 66;
            this.btnSelectSoNo.Visible = false;
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(657, 118);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.RegexExpress = null;
            this.txtSoNo.RegexExpress = null;
            this.txtSoNo.Size = new System.Drawing.Size(168, 21);
            this.txtSoNo.TabIndex = 64;
            this.txtSoNo.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(580, 123);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 65;
            this.label18.Text = "出货单号";
            this.label18.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(606, 122);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 63;
            this.label17.Text = "外销发票号";
            this.label17.Visible = false;
            // 
            // txtexportid
            // 
            this.txtexportid.Location = new System.Drawing.Point(682, 119);
            this.txtexportid.Name = "txtexportid";
            this.txtexportid.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtexportid.Properties.Appearance.Options.UseBackColor = true;
            this.txtexportid.Properties.ReadOnly = true;
            this.txtexportid.Properties.RegexExpress = null;
            this.txtexportid.RegexExpress = null;
            this.txtexportid.Size = new System.Drawing.Size(183, 21);
            this.txtexportid.TabIndex = 62;
            this.txtexportid.Visible = false;
            // 
            // spnLocalAmount
            // 
            this.spnLocalAmount.Digits = 3;
            this.spnLocalAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnLocalAmount.Location = new System.Drawing.Point(475, 66);
            this.spnLocalAmount.Name = "spnLocalAmount";
            this.spnLocalAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnLocalAmount.Properties.Digits = 3;
            this.spnLocalAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnLocalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnLocalAmount.Properties.EditFormat.FormatString = "0.###";
            this.spnLocalAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnLocalAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnLocalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnLocalAmount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.spnLocalAmount.Size = new System.Drawing.Size(95, 21);
            this.spnLocalAmount.TabIndex = 14;
            // 
            // lueDept
            // 
            this.lueDept.CodeTableName = "bs_office";
            this.lueDept.EditValue = "";
            this.lueDept.KeyValue = "";
            this.lueDept.LastSelectRows = null;
            this.lueDept.Location = new System.Drawing.Point(176, 91);
            this.lueDept.Name = "lueDept";
            this.lueDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDept.Properties.CodeTableName = "bs_office";
            this.lueDept.ReadOnly = false;
            this.lueDept.RemoteFilters = null;
            this.lueDept.Size = new System.Drawing.Size(89, 21);
            this.lueDept.TabIndex = 12;
            this.lueDept.TextValue = "";
            // 
            // lueOperationPerson
            // 
            this.lueOperationPerson.CodeTableName = "bs_user";
            this.lueOperationPerson.EditValue = "";
            this.lueOperationPerson.KeyValue = "";
            this.lueOperationPerson.LastSelectRows = null;
            this.lueOperationPerson.Location = new System.Drawing.Point(82, 91);
            this.lueOperationPerson.Name = "lueOperationPerson";
            this.lueOperationPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOperationPerson.Properties.CodeTableName = "bs_user";
            this.lueOperationPerson.ReadOnly = false;
            this.lueOperationPerson.RemoteFilters = null;
            this.lueOperationPerson.Size = new System.Drawing.Size(96, 21);
            this.lueOperationPerson.TabIndex = 11;
            this.lueOperationPerson.TextValue = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 56;
            this.label15.Text = "指定认领人";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(754, 100);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 55;
            this.label14.Text = "日期";
            this.label14.Visible = false;
            // 
            // spnAccrual
            // 
            this.spnAccrual.Digits = 0;
            this.spnAccrual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAccrual.Location = new System.Drawing.Point(692, 95);
            this.spnAccrual.Name = "spnAccrual";
            this.spnAccrual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAccrual.Properties.Digits = 0;
            this.spnAccrual.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAccrual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAccrual.Properties.EditFormat.FormatString = "0.###";
            this.spnAccrual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAccrual.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,3}";
            this.spnAccrual.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAccrual.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.spnAccrual.Properties.ReadOnly = true;
            this.spnAccrual.Size = new System.Drawing.Size(62, 21);
            this.spnAccrual.TabIndex = 54;
            this.spnAccrual.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(632, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 53;
            this.label13.Text = "押汇";
            this.label13.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(662, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 52;
            this.label11.Text = "利率";
            this.label11.Visible = false;
            // 
            // lueBank
            // 
            this.lueBank.CodeTableName = "fi_account";
            this.lueBank.EditValue = "";
            this.lueBank.KeyValue = "";
            this.lueBank.LastSelectRows = null;
            this.lueBank.Location = new System.Drawing.Point(688, 39);
            this.lueBank.Name = "lueBank";
            this.lueBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueBank.Properties.CodeTableName = "fi_account";
            this.lueBank.ReadOnly = false;
            this.lueBank.RemoteFilters = null;
            this.lueBank.Size = new System.Drawing.Size(183, 21);
            this.lueBank.TabIndex = 5;
            this.lueBank.TextValue = "";
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(56, 44);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 50;
            // 
            // cLableMustInputMark6
            // 
            this.cLableMustInputMark6.Location = new System.Drawing.Point(56, 18);
            this.cLableMustInputMark6.Name = "cLableMustInputMark6";
            this.cLableMustInputMark6.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark6.TabIndex = 49;
            // 
            // spnChgrate
            // 
            this.spnChgrate.Digits = 3;
            this.spnChgrate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnChgrate.Location = new System.Drawing.Point(387, 66);
            this.spnChgrate.Name = "spnChgrate";
            this.spnChgrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnChgrate.Properties.Digits = 3;
            this.spnChgrate.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnChgrate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnChgrate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnChgrate.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnChgrate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnChgrate.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.spnChgrate.Size = new System.Drawing.Size(89, 21);
            this.spnChgrate.TabIndex = 13;
            // 
            // spnnetamount
            // 
            this.spnnetamount.Digits = 0;
            this.spnnetamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnnetamount.Location = new System.Drawing.Point(688, 66);
            this.spnnetamount.Name = "spnnetamount";
            this.spnnetamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnnetamount.Properties.Digits = 0;
            this.spnnetamount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnnetamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnnetamount.Properties.EditFormat.FormatString = "0.###";
            this.spnnetamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnnetamount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,3}";
            this.spnnetamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnnetamount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.spnnetamount.Size = new System.Drawing.Size(183, 21);
            this.spnnetamount.TabIndex = 9;
            // 
            // chkIsNegotiate
            // 
            this.chkIsNegotiate.Location = new System.Drawing.Point(614, 94);
            this.chkIsNegotiate.Name = "chkIsNegotiate";
            this.chkIsNegotiate.Properties.Caption = "";
            this.chkIsNegotiate.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsNegotiate.Properties.ValueChecked = "T";
            this.chkIsNegotiate.Properties.ValueUnchecked = "F";
            this.chkIsNegotiate.Size = new System.Drawing.Size(20, 19);
            this.chkIsNegotiate.TabIndex = 26;
            this.chkIsNegotiate.Visible = false;
            this.chkIsNegotiate.CheckedChanged += new System.EventHandler(this.chkIsNegotiate_CheckedChanged);
            // 
            // dteslipdate
            // 
            this.dteslipdate.CustomFormat = "MM/dd/yy";
            this.dteslipdate.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dteslipdate.EditValue = "____-__-__";
            this.dteslipdate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Default;
            this.dteslipdate.IsNull = true;
            this.dteslipdate.Location = new System.Drawing.Point(387, 14);
            this.dteslipdate.Name = "dteslipdate";
            this.dteslipdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteslipdate.ReadOnly = false;
            this.dteslipdate.Size = new System.Drawing.Size(183, 21);
            this.dteslipdate.TabIndex = 1;
            this.dteslipdate.Value = null;
            // 
            // dtenegotiatedate
            // 
            this.dtenegotiatedate.CustomFormat = "MM/dd/yy";
            this.dtenegotiatedate.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dtenegotiatedate.EditValue = "____-__-__";
            this.dtenegotiatedate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Default;
            this.dtenegotiatedate.IsNull = true;
            this.dtenegotiatedate.Location = new System.Drawing.Point(784, 95);
            this.dtenegotiatedate.Name = "dtenegotiatedate";
            this.dtenegotiatedate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtenegotiatedate.ReadOnly = false;
            this.dtenegotiatedate.Size = new System.Drawing.Size(91, 21);
            this.dtenegotiatedate.TabIndex = 24;
            this.dtenegotiatedate.Value = null;
            this.dtenegotiatedate.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(271, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "折本币汇率/金额";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(620, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "净收金额";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(620, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "收款银行";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(322, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "收款单位";
            // 
            // luepayee
            // 
            this.luepayee.CodeTableName = "bs_office";
            this.luepayee.EditValue = "";
            this.luepayee.KeyValue = "";
            this.luepayee.LastSelectRows = null;
            this.luepayee.Location = new System.Drawing.Point(387, 39);
            this.luepayee.Name = "luepayee";
            this.luepayee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luepayee.Properties.CodeTableName = "bs_office";
            this.luepayee.ReadOnly = false;
            this.luepayee.RemoteFilters = null;
            this.luepayee.Size = new System.Drawing.Size(183, 21);
            this.luepayee.TabIndex = 4;
            this.luepayee.TextValue = "";
            // 
            // luecustname
            // 
            this.luecustname.CodeTableName = "crm_info_cooperate";
            this.luecustname.EditValue = "";
            this.luecustname.KeyValue = "";
            this.luecustname.LastSelectRows = null;
            this.luecustname.Location = new System.Drawing.Point(82, 39);
            this.luecustname.Name = "luecustname";
            this.luecustname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luecustname.Properties.CodeTableName = "crm_info_cooperate";
            this.luecustname.ReadOnly = false;
            this.luecustname.RemoteFilters = null;
            this.luecustname.Size = new System.Drawing.Size(183, 21);
            this.luecustname.TabIndex = 3;
            this.luecustname.TextValue = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "付款单位";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(620, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "收汇方式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(309, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "收汇日期";
            // 
            // luepayterm
            // 
            this.luepayterm.CodeTableName = "bs_codedict_PayTerm";
            this.luepayterm.EditValue = "";
            this.luepayterm.KeyValue = "";
            this.luepayterm.LastSelectRows = null;
            this.luepayterm.Location = new System.Drawing.Point(688, 14);
            this.luepayterm.Name = "luepayterm";
            this.luepayterm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luepayterm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luepayterm.ReadOnly = false;
            this.luepayterm.RemoteFilters = null;
            this.luepayterm.Size = new System.Drawing.Size(183, 21);
            this.luepayterm.TabIndex = 2;
            this.luepayterm.TextValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "录入人/时间";
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(85, 12);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.RegexExpress = null;
            this.txtCreateUser.RegexExpress = null;
            this.txtCreateUser.Size = new System.Drawing.Size(100, 21);
            this.txtCreateUser.TabIndex = 3;
            // 
            // dteinputdate
            // 
            this.dteinputdate.CustomFormat = "MM/dd/yy";
            this.dteinputdate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteinputdate.EditValue = "____-__-__";
            this.dteinputdate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Default;
            this.dteinputdate.IsNull = true;
            this.dteinputdate.Location = new System.Drawing.Point(185, 12);
            this.dteinputdate.Name = "dteinputdate";
            this.dteinputdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteinputdate.ReadOnly = false;
            this.dteinputdate.Size = new System.Drawing.Size(89, 21);
            this.dteinputdate.TabIndex = 54;
            this.dteinputdate.Value = null;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(309, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 12);
            this.label16.TabIndex = 55;
            this.label16.Text = "确认人/时间";
            // 
            // txtconuser
            // 
            this.txtconuser.Location = new System.Drawing.Point(382, 13);
            this.txtconuser.Name = "txtconuser";
            this.txtconuser.Properties.RegexExpress = null;
            this.txtconuser.RegexExpress = null;
            this.txtconuser.Size = new System.Drawing.Size(100, 21);
            this.txtconuser.TabIndex = 56;
            // 
            // dtecondate
            // 
            this.dtecondate.CustomFormat = "MM/dd/yy";
            this.dtecondate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dtecondate.EditValue = "____-__-__";
            this.dtecondate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Default;
            this.dtecondate.IsNull = true;
            this.dtecondate.Location = new System.Drawing.Point(482, 13);
            this.dtecondate.Name = "dtecondate";
            this.dtecondate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtecondate.ReadOnly = false;
            this.dtecondate.Size = new System.Drawing.Size(89, 21);
            this.dtecondate.TabIndex = 57;
            this.dtecondate.Value = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtecondate);
            this.groupBox2.Controls.Add(this.txtconuser);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.dteinputdate);
            this.groupBox2.Controls.Add(this.txtCreateUser);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 596);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(877, 36);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // grpremark
            // 
            this.grpremark.Controls.Add(this.moeremark);
            this.grpremark.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpremark.Location = new System.Drawing.Point(0, 450);
            this.grpremark.Name = "grpremark";
            this.grpremark.Size = new System.Drawing.Size(877, 146);
            this.grpremark.TabIndex = 9;
            this.grpremark.TabStop = false;
            this.grpremark.Text = "备注";
            // 
            // moeremark
            // 
            this.moeremark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moeremark.Location = new System.Drawing.Point(3, 17);
            this.moeremark.Name = "moeremark";
            this.moeremark.Size = new System.Drawing.Size(871, 126);
            this.moeremark.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 165);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl1.Size = new System.Drawing.Size(877, 285);
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabPage1";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.grdReciveInfo);
            this.xtraTabPage3.Controls.Add(this.tlbInvoice);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(868, 253);
            this.xtraTabPage3.Text = "收款明细";
            // 
            // grdReciveInfo
            // 
            this.grdReciveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdReciveInfo.EmbeddedNavigator.Name = "";
            this.grdReciveInfo.FormsUseDefaultLookAndFeel = false;
            this.grdReciveInfo.Location = new System.Drawing.Point(0, 25);
            this.grdReciveInfo.MainView = this.grvReceiveInfo;
            this.grdReciveInfo.Name = "grdReciveInfo";
            this.grdReciveInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.cRepositoryItemCheckEdit1,
            this.btnSoNo,
            this.cspnAmount,
            this.repositoryItemCheckEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdReciveInfo.Size = new System.Drawing.Size(868, 228);
            this.grdReciveInfo.TabIndex = 19;
            this.grdReciveInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvReceiveInfo});
            // 
            // grvReceiveInfo
            // 
            this.grvReceiveInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSaleOrderNo,
            this.colAmountA,
            this.gridColumn2,
            this.gridColumn1,
            this.colReceiveAmount,
            this.colUnReceiveAmount,
            this.colReceiveType,
            this.colCurReceiveAmount,
            this.colCurUnreceiveAmount,
            this.colRemarkS});
            this.grvReceiveInfo.GridControl = this.grdReciveInfo;
            this.grvReceiveInfo.Name = "grvReceiveInfo";
            this.grvReceiveInfo.OptionsLayout.LayoutVersion = "15";
            this.grvReceiveInfo.OptionsNavigation.AutoFocusNewRow = true;
            this.grvReceiveInfo.OptionsSelection.MultiSelect = true;
            this.grvReceiveInfo.OptionsView.ColumnAutoWidth = false;
            this.grvReceiveInfo.OptionsView.RowAutoHeight = true;
            this.grvReceiveInfo.OptionsView.ShowFooter = true;
            this.grvReceiveInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colSaleOrderNo
            // 
            this.colSaleOrderNo.Caption = "销售单号";
            this.colSaleOrderNo.ColumnEdit = this.btnSoNo;
            this.colSaleOrderNo.FieldName = "so_no";
            this.colSaleOrderNo.Name = "colSaleOrderNo";
            this.colSaleOrderNo.OptionsColumn.FixedWidth = true;
            this.colSaleOrderNo.OptionsColumn.ReadOnly = true;
            this.colSaleOrderNo.Visible = true;
            this.colSaleOrderNo.VisibleIndex = 0;
            this.colSaleOrderNo.Width = 120;
            // 
            // btnSoNo
            // 
            this.btnSoNo.AutoHeight = false;
            this.btnSoNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSoNo.Name = "btnSoNo";
            this.btnSoNo.ReadOnly = true;
            // 
            // colAmountA
            // 
            this.colAmountA.Caption = "合同金额";
            this.colAmountA.ColumnEdit = this.cspnAmount;
            this.colAmountA.FieldName = "so_amount";
            this.colAmountA.Name = "colAmountA";
            this.colAmountA.OptionsColumn.FixedWidth = true;
            this.colAmountA.OptionsColumn.ReadOnly = true;
            this.colAmountA.Visible = true;
            this.colAmountA.VisibleIndex = 1;
            this.colAmountA.Width = 100;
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "海运费";
            this.gridColumn2.ColumnEdit = this.cspnAmount;
            this.gridColumn2.FieldName = "sea_freight";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 90;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "出货金额";
            this.gridColumn1.ColumnEdit = this.cspnAmount;
            this.gridColumn1.FieldName = "ship_amount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 100;
            // 
            // colReceiveAmount
            // 
            this.colReceiveAmount.Caption = "合同已收";
            this.colReceiveAmount.ColumnEdit = this.cspnAmount;
            this.colReceiveAmount.FieldName = "so_receive_amount";
            this.colReceiveAmount.Name = "colReceiveAmount";
            this.colReceiveAmount.OptionsColumn.FixedWidth = true;
            this.colReceiveAmount.OptionsColumn.ReadOnly = true;
            this.colReceiveAmount.Visible = true;
            this.colReceiveAmount.VisibleIndex = 4;
            this.colReceiveAmount.Width = 100;
            // 
            // colUnReceiveAmount
            // 
            this.colUnReceiveAmount.Caption = "合同未收";
            this.colUnReceiveAmount.ColumnEdit = this.cspnAmount;
            this.colUnReceiveAmount.FieldName = "so_unrec_amount";
            this.colUnReceiveAmount.Name = "colUnReceiveAmount";
            this.colUnReceiveAmount.OptionsColumn.FixedWidth = true;
            this.colUnReceiveAmount.OptionsColumn.ReadOnly = true;
            this.colUnReceiveAmount.Visible = true;
            this.colUnReceiveAmount.VisibleIndex = 5;
            this.colUnReceiveAmount.Width = 100;
            // 
            // colReceiveType
            // 
            this.colReceiveType.Caption = "收款类型";
            this.colReceiveType.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colReceiveType.FieldName = "receive_type";
            this.colReceiveType.Name = "colReceiveType";
            this.colReceiveType.Visible = true;
            this.colReceiveType.VisibleIndex = 6;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_soreceivetype";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colCurReceiveAmount
            // 
            this.colCurReceiveAmount.Caption = "本次收款";
            this.colCurReceiveAmount.ColumnEdit = this.cspnAmount;
            this.colCurReceiveAmount.FieldName = "cur_receive_amount";
            this.colCurReceiveAmount.Name = "colCurReceiveAmount";
            this.colCurReceiveAmount.OptionsColumn.FixedWidth = true;
            this.colCurReceiveAmount.Visible = true;
            this.colCurReceiveAmount.VisibleIndex = 7;
            this.colCurReceiveAmount.Width = 100;
            // 
            // colCurUnreceiveAmount
            // 
            this.colCurUnreceiveAmount.Caption = "剩余未收款";
            this.colCurUnreceiveAmount.ColumnEdit = this.cspnAmount;
            this.colCurUnreceiveAmount.FieldName = "cur_unreceive_amount";
            this.colCurUnreceiveAmount.Name = "colCurUnreceiveAmount";
            this.colCurUnreceiveAmount.OptionsColumn.FixedWidth = true;
            this.colCurUnreceiveAmount.OptionsColumn.ReadOnly = true;
            this.colCurUnreceiveAmount.Visible = true;
            this.colCurUnreceiveAmount.VisibleIndex = 8;
            this.colCurUnreceiveAmount.Width = 100;
            // 
            // colRemarkS
            // 
            this.colRemarkS.Caption = "备注";
            this.colRemarkS.FieldName = "remark";
            this.colRemarkS.Name = "colRemarkS";
            this.colRemarkS.OptionsColumn.FixedWidth = true;
            this.colRemarkS.Visible = true;
            this.colRemarkS.VisibleIndex = 9;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "销售预收",
            "出货应收"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // cRepositoryItemCheckEdit1
            // 
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            this.cRepositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // tlbInvoice
            // 
            this.tlbInvoice.CanOverflow = false;
            this.tlbInvoice.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbInvoice.IsStyleControl = true;
            this.tlbInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddInvoice,
            this.btnDeleteInvoice});
            this.tlbInvoice.Location = new System.Drawing.Point(0, 0);
            this.tlbInvoice.Name = "tlbInvoice";
            this.tlbInvoice.Size = new System.Drawing.Size(868, 25);
            this.tlbInvoice.TabIndex = 18;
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
            // btnDeleteInvoice
            // 
            this.btnDeleteInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteInvoice.Image")));
            this.btnDeleteInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteInvoice.Name = "btnDeleteInvoice";
            this.btnDeleteInvoice.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteInvoice.Text = "删除";
            this.btnDeleteInvoice.ToolTipText = "删除";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdSlipCost);
            this.xtraTabPage1.Controls.Add(this.collapsibleSplitter1);
            this.xtraTabPage1.Controls.Add(this.pnlSlipOperate);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(868, 253);
            this.xtraTabPage1.Text = "银行费用";
            // 
            // grdSlipCost
            // 
            this.grdSlipCost.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdSlipCost.EmbeddedNavigator.Name = "";
            this.grdSlipCost.FormsUseDefaultLookAndFeel = false;
            this.grdSlipCost.Location = new System.Drawing.Point(0, 0);
            this.grdSlipCost.MainView = this.grvSlipCost;
            this.grdSlipCost.Name = "grdSlipCost";
            this.grdSlipCost.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCurr,
            this.repCurrCost,
            this.repositoryItemSpinEdit1,
            this.repositoryItemButtonEdit1,
            this.repCurramount,
            this.repCurrchgrate});
            this.grdSlipCost.Size = new System.Drawing.Size(777, 253);
            this.grdSlipCost.TabIndex = 0;
            this.grdSlipCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSlipCost});
            // 
            // grvSlipCost
            // 
            this.grvSlipCost.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcost_id,
            this.colslip_id,
            this.colcostname_id,
            this.colcurrency,
            this.colamount,
            this.colchgrate,
            this.collocal_currency,
            this.collocal_amount,
            this.colremark});
            this.grvSlipCost.GridControl = this.grdSlipCost;
            this.grvSlipCost.Name = "grvSlipCost";
            this.grvSlipCost.OptionsLayout.LayoutVersion = "1";
            this.grvSlipCost.OptionsView.ColumnAutoWidth = false;
            this.grvSlipCost.OptionsView.ShowFooter = true;
            this.grvSlipCost.OptionsView.ShowGroupPanel = false;
            // 
            // colcost_id
            // 
            this.colcost_id.Caption = "cost_id";
            this.colcost_id.ColumnEdit = this.repCurr;
            this.colcost_id.FieldName = "cost_id";
            this.colcost_id.Name = "colcost_id";
            // 
            // repCurr
            // 
            this.repCurr.AutoHeight = false;
            this.repCurr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repCurr.CodeTableName = "bs_codedict_Currency";
            this.repCurr.Name = "repCurr";
            // 
            // colslip_id
            // 
            this.colslip_id.Caption = "slip_id";
            this.colslip_id.FieldName = "slip_id";
            this.colslip_id.Name = "colslip_id";
            // 
            // colcostname_id
            // 
            this.colcostname_id.Caption = "费用";
            this.colcostname_id.ColumnEdit = this.repCurrCost;
            this.colcostname_id.FieldName = "costname_id";
            this.colcostname_id.Name = "colcostname_id";
            this.colcostname_id.Visible = true;
            this.colcostname_id.VisibleIndex = 0;
            this.colcostname_id.Width = 100;
            // 
            // repCurrCost
            // 
            this.repCurrCost.AutoHeight = false;
            this.repCurrCost.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repCurrCost.CodeTableName = "bs_costname";
            this.repCurrCost.Name = "repCurrCost";
            // 
            // colcurrency
            // 
            this.colcurrency.Caption = "币别";
            this.colcurrency.ColumnEdit = this.repCurr;
            this.colcurrency.FieldName = "currency";
            this.colcurrency.Name = "colcurrency";
            this.colcurrency.Visible = true;
            this.colcurrency.VisibleIndex = 1;
            this.colcurrency.Width = 100;
            // 
            // colamount
            // 
            this.colamount.Caption = "金额";
            this.colamount.ColumnEdit = this.repCurramount;
            this.colamount.DisplayFormat.FormatString = "#,##0.###";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 2;
            this.colamount.Width = 110;
            // 
            // repCurramount
            // 
            this.repCurramount.AutoHeight = false;
            this.repCurramount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repCurramount.DisplayFormat.FormatString = "#,##0.###";
            this.repCurramount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCurramount.EditFormat.FormatString = "0.###";
            this.repCurramount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCurramount.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.repCurramount.Name = "repCurramount";
            // 
            // colchgrate
            // 
            this.colchgrate.Caption = "汇率";
            this.colchgrate.ColumnEdit = this.repCurrchgrate;
            this.colchgrate.DisplayFormat.FormatString = "#,##0.###";
            this.colchgrate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colchgrate.FieldName = "chgrate";
            this.colchgrate.Name = "colchgrate";
            this.colchgrate.Visible = true;
            this.colchgrate.VisibleIndex = 3;
            this.colchgrate.Width = 100;
            // 
            // repCurrchgrate
            // 
            this.repCurrchgrate.AutoHeight = false;
            this.repCurrchgrate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repCurrchgrate.DisplayFormat.FormatString = "#,##0.###";
            this.repCurrchgrate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCurrchgrate.EditFormat.FormatString = "0.###";
            this.repCurrchgrate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCurrchgrate.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.repCurrchgrate.Name = "repCurrchgrate";
            // 
            // collocal_currency
            // 
            this.collocal_currency.Caption = "本币";
            this.collocal_currency.FieldName = "local_currency";
            this.collocal_currency.Name = "collocal_currency";
            // 
            // collocal_amount
            // 
            this.collocal_amount.Caption = "折RMB金额";
            this.collocal_amount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.collocal_amount.DisplayFormat.FormatString = "#,##0.###";
            this.collocal_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collocal_amount.FieldName = "local_amount";
            this.collocal_amount.Name = "collocal_amount";
            this.collocal_amount.OptionsColumn.ReadOnly = true;
            this.collocal_amount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.collocal_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.collocal_amount.Visible = true;
            this.collocal_amount.VisibleIndex = 4;
            this.collocal_amount.Width = 110;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 5;
            this.colremark.Width = 230;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.pnlSlipOperate;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(777, 0);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(4, 253);
            this.collapsibleSplitter1.TabIndex = 6;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Default;
            // 
            // pnlSlipOperate
            // 
            this.pnlSlipOperate.BackColor = System.Drawing.SystemColors.Window;
            this.pnlSlipOperate.Controls.Add(this.btnDeleteSlip);
            this.pnlSlipOperate.Controls.Add(this.btnCopySlip);
            this.pnlSlipOperate.Controls.Add(this.btnAddSlip);
            this.pnlSlipOperate.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSlipOperate.Location = new System.Drawing.Point(781, 0);
            this.pnlSlipOperate.Name = "pnlSlipOperate";
            this.pnlSlipOperate.Size = new System.Drawing.Size(87, 253);
            this.pnlSlipOperate.TabIndex = 5;
            // 
            // btnDeleteSlip
            // 
            this.btnDeleteSlip.Location = new System.Drawing.Point(9, 58);
            this.btnDeleteSlip.Name = "btnDeleteSlip";
            this.btnDeleteSlip.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteSlip.TabIndex = 3;
            this.btnDeleteSlip.Text = "删除";
            this.btnDeleteSlip.UseVisualStyleBackColor = true;
            // 
            // btnCopySlip
            // 
            this.btnCopySlip.Location = new System.Drawing.Point(9, 32);
            this.btnCopySlip.Name = "btnCopySlip";
            this.btnCopySlip.Size = new System.Drawing.Size(75, 23);
            this.btnCopySlip.TabIndex = 2;
            this.btnCopySlip.Text = "复制";
            this.btnCopySlip.UseVisualStyleBackColor = true;
            // 
            // btnAddSlip
            // 
            this.btnAddSlip.Location = new System.Drawing.Point(9, 5);
            this.btnAddSlip.Name = "btnAddSlip";
            this.btnAddSlip.Size = new System.Drawing.Size(75, 23);
            this.btnAddSlip.TabIndex = 0;
            this.btnAddSlip.Text = "新增";
            this.btnAddSlip.UseVisualStyleBackColor = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ctlAttachment);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(868, 253);
            this.xtraTabPage2.Text = "附件";
            // 
            // ctlAttachment
            // 
            this.ctlAttachment.BizType = "fi.Credit";
            this.ctlAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment.MailTo = null;
            this.ctlAttachment.Name = "ctlAttachment";
            this.ctlAttachment.Size = new System.Drawing.Size(868, 253);
            this.ctlAttachment.TabIndex = 1;
            // 
            // cLableMustInputMark4
            // 
            this.cLableMustInputMark4.Location = new System.Drawing.Point(363, 69);
            this.cLableMustInputMark4.Name = "cLableMustInputMark4";
            this.cLableMustInputMark4.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark4.TabIndex = 69;
            // 
            // FrmFiSlipEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(877, 632);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.grpremark);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gpbSlipEdit);
            this.Controls.Add(this.ctsSlip);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmFiSlipEdit";
            this.Tag = "FrmFiSlipEdit";
            this.Text = "水单";
            this.ctsSlip.ResumeLayout(false);
            this.ctsSlip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtslipno.Properties)).EndInit();
            this.gpbSlipEdit.ResumeLayout(false);
            this.gpbSlipEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spngrossamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtexportid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLocalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperationPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAccrual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnChgrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnnetamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNegotiate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteslipdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenegotiatedate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luepayee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luecustname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luepayterm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteinputdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtconuser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtecondate.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpremark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moeremark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReciveInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReceiveInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tlbInvoice.ResumeLayout(false);
            this.tlbInvoice.PerformLayout();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSlipCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSlipCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCurrCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCurramount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCurrchgrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.pnlSlipOperate.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PrivoVik.Client.Controls.CToolStrip ctsSlip;
        private System.Windows.Forms.ToolStripButton btnAddNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CTextEdit txtslipno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gpbSlipEdit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CLookUpEdit luepayterm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CLookUpEdit luepayee;
        private PrivoVik.Client.Controls.CLookUpEdit luecustname;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CDateEdit dtenegotiatedate;
        private PrivoVik.Client.Controls.CDateEdit dteslipdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private PrivoVik.Client.Controls.CCheckEdit chkIsNegotiate;
        private PrivoVik.Client.Controls.CLookUpEdit lueMoney;
        private PrivoVik.Client.Controls.CSpinEdit spngrossamount;
        private PrivoVik.Client.Controls.CSpinEdit spnnetamount;
        private PrivoVik.Client.Controls.CSpinEdit spnChgrate;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark6;
        private PrivoVik.Client.Controls.CLookUpEdit lueBank;
        private PrivoVik.Client.Controls.CSpinEdit spnAccrual;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private PrivoVik.Client.Controls.CLookUpEdit lueDept;
        private PrivoVik.Client.Controls.CLookUpEdit lueOperationPerson;
        private System.Windows.Forms.ToolStripButton btnRemind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label17;
        private PrivoVik.Client.Controls.CTextEdit txtexportid;
        private DevExpress.XtraEditors.ButtonEdit btnSelectSoNo;
        private PrivoVik.Client.Controls.CTextEdit txtSoNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CTextEdit txtCreateUser;
        private PrivoVik.Client.Controls.CDateEdit dteinputdate;
        private System.Windows.Forms.Label label16;
        private PrivoVik.Client.Controls.CTextEdit txtconuser;
        private PrivoVik.Client.Controls.CDateEdit dtecondate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grpremark;
        private PrivoVik.Client.Controls.CMemoEdit moeremark;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grdSlipCost;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSlipCost;
        private DevExpress.XtraGrid.Columns.GridColumn colcost_id;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit repCurr;
        private DevExpress.XtraGrid.Columns.GridColumn colslip_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcostname_id;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit repCurrCost;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repCurramount;
        private DevExpress.XtraGrid.Columns.GridColumn colchgrate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repCurrchgrate;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_currency;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.Panel pnlSlipOperate;
        private System.Windows.Forms.Button btnDeleteSlip;
        private System.Windows.Forms.Button btnCopySlip;
        private System.Windows.Forms.Button btnAddSlip;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl grdReciveInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvReceiveInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountA;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurUnreceiveAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarkS;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private PrivoVik.Client.Controls.CToolStrip tlbInvoice;
        private System.Windows.Forms.ToolStripButton btnAddInvoice;
        private System.Windows.Forms.ToolStripButton btnDeleteInvoice;
        private System.Windows.Forms.ToolStripButton btnUnConfirm;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private PrivoVik.Client.Controls.CSpinEdit spnLocalAmount;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark4;

    }
}
