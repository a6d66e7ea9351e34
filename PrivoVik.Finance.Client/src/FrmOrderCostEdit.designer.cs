namespace PrivoVik.Finance.Client
{
    partial class FrmOrderCostEdit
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrderCostEdit));
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnSchedule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grbHeader = new System.Windows.Forms.GroupBox();
            this.txtAllocateNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBillNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lueReceiveType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.chkCostFinishFlag = new PrivoVik.Client.Controls.CCheckEdit();
            this.txtInvoiceNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.speUnReceiveAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.luePreReceiveCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.spePreReceiveAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSoNo = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.label14 = new System.Windows.Forms.Label();
            this.speReceiveAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.dteReceiveDeadLine = new PrivoVik.Client.Controls.CDateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.dteBillDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSelectShipNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtShipNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lkpPromisePerson = new PrivoVik.Client.Controls.CLookUpEdit();
            this.spnAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.lkpMoneyKind = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.dteLoadingDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lkpClientName = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCostNo = new PrivoVik.Client.Controls.CTextEdit();
            this.luePreReceiveAllAmountCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.spnPreReceiveAllAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.dteReceivePayDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.dtePreReceiveDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lkpGatheringMode = new PrivoVik.Client.Controls.CLookUpEdit();
            this.grbFooter = new System.Windows.Forms.GroupBox();
            this.dteConfirm = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.lkpConfirmUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.lkpInputUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.grbDetail = new System.Windows.Forms.GroupBox();
            this.txtRemark = new PrivoVik.Client.Controls.CMemoEdit();
            this.tlbOperator.SuspendLayout();
            this.grbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllocateNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReceiveType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostFinishFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speUnReceiveAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePreReceiveCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePreReceiveAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speReceiveAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReceiveDeadLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectShipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPromisePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMoneyKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLoadingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePreReceiveAllAmountCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPreReceiveAllAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReceivePayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePreReceiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGatheringMode.Properties)).BeginInit();
            this.grbFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpInputUser.Properties)).BeginInit();
            this.grbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlbOperator
            // 
            this.tlbOperator.AllowDrop = true;
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnCancel,
            this.toolStripSeparator1,
            this.btnConfirm,
            this.btnUnConfirm,
            this.toolStripSeparator3,
            this.btnPrint,
            this.btnSchedule,
            this.toolStripSeparator2,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(877, 44);
            this.tlbOperator.TabIndex = 2;
            this.tlbOperator.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 41);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 41);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(35, 41);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(35, 41);
            this.btnCancel.Tag = "btnCancel";
            this.btnCancel.Text = "撤消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(35, 41);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnConfirm
            // 
            this.btnUnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnUnConfirm.Image")));
            this.btnUnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnConfirm.Name = "btnUnConfirm";
            this.btnUnConfirm.Size = new System.Drawing.Size(59, 41);
            this.btnUnConfirm.Text = "撤销审核";
            this.btnUnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 44);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(35, 41);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSchedule
            // 
            this.btnSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnSchedule.Image")));
            this.btnSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(59, 41);
            this.btnSchedule.Text = "日程提醒";
            this.btnSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 41);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // grbHeader
            // 
            this.grbHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grbHeader.Controls.Add(this.txtAllocateNo);
            this.grbHeader.Controls.Add(this.label21);
            this.grbHeader.Controls.Add(this.txtBillNo);
            this.grbHeader.Controls.Add(this.label20);
            this.grbHeader.Controls.Add(this.label19);
            this.grbHeader.Controls.Add(this.lueReceiveType);
            this.grbHeader.Controls.Add(this.label18);
            this.grbHeader.Controls.Add(this.chkCostFinishFlag);
            this.grbHeader.Controls.Add(this.txtInvoiceNo);
            this.grbHeader.Controls.Add(this.label17);
            this.grbHeader.Controls.Add(this.speUnReceiveAmount);
            this.grbHeader.Controls.Add(this.label16);
            this.grbHeader.Controls.Add(this.luePreReceiveCurrency);
            this.grbHeader.Controls.Add(this.spePreReceiveAmount);
            this.grbHeader.Controls.Add(this.label8);
            this.grbHeader.Controls.Add(this.btnSoNo);
            this.grbHeader.Controls.Add(this.cLableMustInputMark1);
            this.grbHeader.Controls.Add(this.label14);
            this.grbHeader.Controls.Add(this.speReceiveAmount);
            this.grbHeader.Controls.Add(this.label12);
            this.grbHeader.Controls.Add(this.dteReceiveDeadLine);
            this.grbHeader.Controls.Add(this.label10);
            this.grbHeader.Controls.Add(this.dteBillDate);
            this.grbHeader.Controls.Add(this.label9);
            this.grbHeader.Controls.Add(this.btnSelectShipNo);
            this.grbHeader.Controls.Add(this.txtShipNo);
            this.grbHeader.Controls.Add(this.label3);
            this.grbHeader.Controls.Add(this.lkpPromisePerson);
            this.grbHeader.Controls.Add(this.spnAmount);
            this.grbHeader.Controls.Add(this.lkpMoneyKind);
            this.grbHeader.Controls.Add(this.label15);
            this.grbHeader.Controls.Add(this.dteLoadingDate);
            this.grbHeader.Controls.Add(this.label7);
            this.grbHeader.Controls.Add(this.label6);
            this.grbHeader.Controls.Add(this.lkpClientName);
            this.grbHeader.Controls.Add(this.label4);
            this.grbHeader.Controls.Add(this.label1);
            this.grbHeader.Controls.Add(this.txtCostNo);
            this.grbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHeader.Location = new System.Drawing.Point(0, 44);
            this.grbHeader.Name = "grbHeader";
            this.grbHeader.Size = new System.Drawing.Size(877, 185);
            this.grbHeader.TabIndex = 0;
            this.grbHeader.TabStop = false;
            // 
            // txtAllocateNo
            // 
            this.txtAllocateNo.Location = new System.Drawing.Point(387, 74);
            this.txtAllocateNo.Name = "txtAllocateNo";
            this.txtAllocateNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAllocateNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtAllocateNo.Properties.RegexExpress = null;
            this.txtAllocateNo.RegexExpress = null;
            this.txtAllocateNo.Size = new System.Drawing.Size(172, 21);
            this.txtAllocateNo.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(322, 78);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 90;
            this.label21.Text = "核销单号";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(109, 74);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.RegexExpress = null;
            this.txtBillNo.RegexExpress = null;
            this.txtBillNo.Size = new System.Drawing.Size(172, 21);
            this.txtBillNo.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(35, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 88;
            this.label20.Text = "提 单 号";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(594, 105);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 86;
            this.label19.Text = "应收类型";
            // 
            // lueReceiveType
            // 
            this.lueReceiveType.CodeTableName = "bs_codedict_receivetype";
            this.lueReceiveType.EditValue = "";
            this.lueReceiveType.KeyValue = "";
            this.lueReceiveType.LastSelectRows = null;
            this.lueReceiveType.Location = new System.Drawing.Point(664, 100);
            this.lueReceiveType.Name = "lueReceiveType";
            this.lueReceiveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueReceiveType.Properties.CodeTableName = "bs_codedict_receivetype";
            this.lueReceiveType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lueReceiveType.ReadOnly = false;
            this.lueReceiveType.RemoteFilters = null;
            this.lueReceiveType.Size = new System.Drawing.Size(172, 21);
            this.lueReceiveType.TabIndex = 11;
            this.lueReceiveType.TextValue = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(322, 157);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 84;
            this.label18.Text = "结款完成";
            // 
            // chkCostFinishFlag
            // 
            this.chkCostFinishFlag.Location = new System.Drawing.Point(383, 154);
            this.chkCostFinishFlag.Name = "chkCostFinishFlag";
            this.chkCostFinishFlag.Properties.Caption = "";
            this.chkCostFinishFlag.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkCostFinishFlag.Properties.ValueChecked = "T";
            this.chkCostFinishFlag.Properties.ValueUnchecked = "F";
            this.chkCostFinishFlag.Size = new System.Drawing.Size(20, 19);
            this.chkCostFinishFlag.TabIndex = 18;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(664, 46);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtInvoiceNo.Properties.RegexExpress = null;
            this.txtInvoiceNo.RegexExpress = null;
            this.txtInvoiceNo.Size = new System.Drawing.Size(172, 21);
            this.txtInvoiceNo.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(582, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 81;
            this.label17.Text = "外销发票号";
            // 
            // speUnReceiveAmount
            // 
            this.speUnReceiveAmount.Digits = 0;
            this.speUnReceiveAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speUnReceiveAmount.Enabled = false;
            this.speUnReceiveAmount.Location = new System.Drawing.Point(109, 154);
            this.speUnReceiveAmount.Name = "speUnReceiveAmount";
            this.speUnReceiveAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speUnReceiveAmount.Properties.Digits = 0;
            this.speUnReceiveAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speUnReceiveAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speUnReceiveAmount.Properties.EditFormat.FormatString = "0.###";
            this.speUnReceiveAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speUnReceiveAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.speUnReceiveAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speUnReceiveAmount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speUnReceiveAmount.Size = new System.Drawing.Size(172, 21);
            this.speUnReceiveAmount.TabIndex = 17;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(35, 158);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 79;
            this.label16.Text = "未 收 款";
            // 
            // luePreReceiveCurrency
            // 
            this.luePreReceiveCurrency.CodeTableName = "bs_codedict_Currency";
            this.luePreReceiveCurrency.EditValue = "";
            this.luePreReceiveCurrency.KeyValue = "";
            this.luePreReceiveCurrency.LastSelectRows = null;
            this.luePreReceiveCurrency.Location = new System.Drawing.Point(189, 127);
            this.luePreReceiveCurrency.Name = "luePreReceiveCurrency";
            this.luePreReceiveCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePreReceiveCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.luePreReceiveCurrency.ReadOnly = false;
            this.luePreReceiveCurrency.RemoteFilters = null;
            this.luePreReceiveCurrency.Size = new System.Drawing.Size(91, 21);
            this.luePreReceiveCurrency.TabIndex = 13;
            this.luePreReceiveCurrency.TextValue = "";
            // 
            // spePreReceiveAmount
            // 
            this.spePreReceiveAmount.Digits = 0;
            this.spePreReceiveAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spePreReceiveAmount.Location = new System.Drawing.Point(109, 127);
            this.spePreReceiveAmount.Name = "spePreReceiveAmount";
            this.spePreReceiveAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spePreReceiveAmount.Properties.Digits = 0;
            this.spePreReceiveAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spePreReceiveAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePreReceiveAmount.Properties.EditFormat.FormatString = "0.###";
            this.spePreReceiveAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePreReceiveAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spePreReceiveAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spePreReceiveAmount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spePreReceiveAmount.Size = new System.Drawing.Size(81, 21);
            this.spePreReceiveAmount.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 76;
            this.label8.Text = "预收款/币别";
            // 
            // btnSoNo
            // 
            this.btnSoNo.Location = new System.Drawing.Point(387, 47);
            this.btnSoNo.Name = "btnSoNo";
            this.btnSoNo.Properties.AutoHeight = false;
            this.btnSoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSoNo.Size = new System.Drawing.Size(173, 20);
            this.btnSoNo.TabIndex = 4;
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(77, 21);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 71;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(310, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 70;
            this.label14.Text = "销售订单号";
            // 
            // speReceiveAmount
            // 
            this.speReceiveAmount.Digits = 0;
            this.speReceiveAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speReceiveAmount.Enabled = false;
            this.speReceiveAmount.Location = new System.Drawing.Point(664, 127);
            this.speReceiveAmount.Name = "speReceiveAmount";
            this.speReceiveAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speReceiveAmount.Properties.Digits = 0;
            this.speReceiveAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speReceiveAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speReceiveAmount.Properties.EditFormat.FormatString = "0.###";
            this.speReceiveAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speReceiveAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.speReceiveAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speReceiveAmount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.speReceiveAmount.Size = new System.Drawing.Size(172, 21);
            this.speReceiveAmount.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(594, 131);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 63;
            this.label12.Text = "已 收 款";
            // 
            // dteReceiveDeadLine
            // 
            this.dteReceiveDeadLine.CustomFormat = "MM/dd/yy";
            this.dteReceiveDeadLine.DateValue = new System.DateTime(2008, 8, 12, 0, 0, 0, 0);
            this.dteReceiveDeadLine.EditValue = "____-__-__";
            this.dteReceiveDeadLine.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
            this.dteReceiveDeadLine.IsNull = true;
            this.dteReceiveDeadLine.Location = new System.Drawing.Point(663, 17);
            this.dteReceiveDeadLine.Name = "dteReceiveDeadLine";
            this.dteReceiveDeadLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteReceiveDeadLine.ReadOnly = false;
            this.dteReceiveDeadLine.Size = new System.Drawing.Size(173, 21);
            this.dteReceiveDeadLine.TabIndex = 2;
            this.dteReceiveDeadLine.Value = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(582, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 59;
            this.label10.Text = "货款到期日";
            // 
            // dteBillDate
            // 
            this.dteBillDate.CustomFormat = "MM/dd/yy";
            this.dteBillDate.DateValue = new System.DateTime(2008, 8, 12, 0, 0, 0, 0);
            this.dteBillDate.EditValue = "____-__-__";
            this.dteBillDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
            this.dteBillDate.IsNull = true;
            this.dteBillDate.Location = new System.Drawing.Point(387, 17);
            this.dteBillDate.Name = "dteBillDate";
            this.dteBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBillDate.ReadOnly = false;
            this.dteBillDate.Size = new System.Drawing.Size(173, 21);
            this.dteBillDate.TabIndex = 1;
            this.dteBillDate.Value = null;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(322, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 57;
            this.label9.Text = "单据日期";
            // 
            // btnSelectShipNo
            // 
            this.btnSelectShipNo.Location = new System.Drawing.Point(260, 46);
            this.btnSelectShipNo.Name = "btnSelectShipNo";
            this.btnSelectShipNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectShipNo.Size = new System.Drawing.Size(20, 21);
            this.btnSelectShipNo.TabIndex = 52;
            // 
            // txtShipNo
            // 
            this.txtShipNo.Location = new System.Drawing.Point(109, 46);
            this.txtShipNo.Name = "txtShipNo";
            this.txtShipNo.Properties.RegexExpress = null;
            this.txtShipNo.RegexExpress = null;
            this.txtShipNo.Size = new System.Drawing.Size(153, 21);
            this.txtShipNo.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 49;
            this.label3.Text = "签 约 人";
            // 
            // lkpPromisePerson
            // 
            this.lkpPromisePerson.CodeTableName = "bs_user";
            this.lkpPromisePerson.EditValue = "";
            this.lkpPromisePerson.KeyValue = "";
            this.lkpPromisePerson.LastSelectRows = null;
            this.lkpPromisePerson.Location = new System.Drawing.Point(109, 101);
            this.lkpPromisePerson.Name = "lkpPromisePerson";
            this.lkpPromisePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPromisePerson.Properties.CodeTableName = "bs_user";
            this.lkpPromisePerson.ReadOnly = false;
            this.lkpPromisePerson.RemoteFilters = null;
            this.lkpPromisePerson.Size = new System.Drawing.Size(172, 21);
            this.lkpPromisePerson.TabIndex = 9;
            this.lkpPromisePerson.TextValue = "";
            // 
            // spnAmount
            // 
            this.spnAmount.Digits = 0;
            this.spnAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmount.Location = new System.Drawing.Point(387, 127);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmount.Properties.Digits = 0;
            this.spnAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.EditFormat.FormatString = "0.###";
            this.spnAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmount.Size = new System.Drawing.Size(91, 21);
            this.spnAmount.TabIndex = 14;
            // 
            // lkpMoneyKind
            // 
            this.lkpMoneyKind.CodeTableName = "bs_codedict_Currency";
            this.lkpMoneyKind.EditValue = "";
            this.lkpMoneyKind.KeyValue = "";
            this.lkpMoneyKind.LastSelectRows = null;
            this.lkpMoneyKind.Location = new System.Drawing.Point(478, 127);
            this.lkpMoneyKind.Name = "lkpMoneyKind";
            this.lkpMoneyKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpMoneyKind.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpMoneyKind.ReadOnly = false;
            this.lkpMoneyKind.RemoteFilters = null;
            this.lkpMoneyKind.Size = new System.Drawing.Size(82, 21);
            this.lkpMoneyKind.TabIndex = 15;
            this.lkpMoneyKind.TextValue = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(304, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 41;
            this.label15.Text = "应收款/币别";
            // 
            // dteLoadingDate
            // 
            this.dteLoadingDate.CustomFormat = "MM/dd/yy";
            this.dteLoadingDate.DateValue = new System.DateTime(2008, 8, 12, 0, 0, 0, 0);
            this.dteLoadingDate.EditValue = "____-__-__";
            this.dteLoadingDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
            this.dteLoadingDate.IsNull = true;
            this.dteLoadingDate.Location = new System.Drawing.Point(387, 100);
            this.dteLoadingDate.Name = "dteLoadingDate";
            this.dteLoadingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLoadingDate.ReadOnly = false;
            this.dteLoadingDate.Size = new System.Drawing.Size(173, 21);
            this.dteLoadingDate.TabIndex = 10;
            this.dteLoadingDate.Value = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(322, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "装运日期";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(594, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "客户名称";
            // 
            // lkpClientName
            // 
            this.lkpClientName.CodeTableName = "crm_info_cooperate";
            this.lkpClientName.EditValue = "";
            this.lkpClientName.KeyValue = "";
            this.lkpClientName.LastSelectRows = null;
            this.lkpClientName.Location = new System.Drawing.Point(664, 73);
            this.lkpClientName.Name = "lkpClientName";
            this.lkpClientName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpClientName.Properties.CodeTableName = "crm_info_cooperate";
            this.lkpClientName.ReadOnly = false;
            this.lkpClientName.RemoteFilters = null;
            this.lkpClientName.Size = new System.Drawing.Size(172, 21);
            this.lkpClientName.TabIndex = 8;
            this.lkpClientName.TextValue = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "出货单号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "应收款单号";
            // 
            // txtCostNo
            // 
            this.txtCostNo.Location = new System.Drawing.Point(109, 17);
            this.txtCostNo.Name = "txtCostNo";
            this.txtCostNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCostNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCostNo.Properties.RegexExpress = null;
            this.txtCostNo.RegexExpress = null;
            this.txtCostNo.Size = new System.Drawing.Size(172, 21);
            this.txtCostNo.TabIndex = 0;
            // 
            // luePreReceiveAllAmountCurrency
            // 
            this.luePreReceiveAllAmountCurrency.CodeTableName = "bs_codedict_Currency";
            this.luePreReceiveAllAmountCurrency.EditValue = "";
            this.luePreReceiveAllAmountCurrency.KeyValue = "";
            this.luePreReceiveAllAmountCurrency.LastSelectRows = null;
            this.luePreReceiveAllAmountCurrency.Location = new System.Drawing.Point(754, 96);
            this.luePreReceiveAllAmountCurrency.Name = "luePreReceiveAllAmountCurrency";
            this.luePreReceiveAllAmountCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePreReceiveAllAmountCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.luePreReceiveAllAmountCurrency.ReadOnly = false;
            this.luePreReceiveAllAmountCurrency.RemoteFilters = null;
            this.luePreReceiveAllAmountCurrency.Size = new System.Drawing.Size(82, 21);
            this.luePreReceiveAllAmountCurrency.TabIndex = 74;
            this.luePreReceiveAllAmountCurrency.TextValue = "";
            // 
            // spnPreReceiveAllAmount
            // 
            this.spnPreReceiveAllAmount.Digits = 0;
            this.spnPreReceiveAllAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnPreReceiveAllAmount.Location = new System.Drawing.Point(663, 96);
            this.spnPreReceiveAllAmount.Name = "spnPreReceiveAllAmount";
            this.spnPreReceiveAllAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnPreReceiveAllAmount.Properties.Digits = 0;
            this.spnPreReceiveAllAmount.Properties.DisplayFormat.FormatString = "#,###.###";
            this.spnPreReceiveAllAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spnPreReceiveAllAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnPreReceiveAllAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnPreReceiveAllAmount.Size = new System.Drawing.Size(91, 21);
            this.spnPreReceiveAllAmount.TabIndex = 68;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(567, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 12);
            this.label13.TabIndex = 67;
            this.label13.Text = "预收总金额/币别";
            // 
            // dteReceivePayDate
            // 
            this.dteReceivePayDate.CustomFormat = "MM/dd/yy";
            this.dteReceivePayDate.DateValue = new System.DateTime(2008, 8, 12, 0, 0, 0, 0);
            this.dteReceivePayDate.EditValue = "____-__-__";
            this.dteReceivePayDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
            this.dteReceivePayDate.IsNull = true;
            this.dteReceivePayDate.Location = new System.Drawing.Point(663, 131);
            this.dteReceivePayDate.Name = "dteReceivePayDate";
            this.dteReceivePayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteReceivePayDate.ReadOnly = false;
            this.dteReceivePayDate.Size = new System.Drawing.Size(173, 21);
            this.dteReceivePayDate.TabIndex = 11;
            this.dteReceivePayDate.Value = null;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(602, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 61;
            this.label11.Text = "收汇日期";
            // 
            // dtePreReceiveDate
            // 
            this.dtePreReceiveDate.CustomFormat = "MM/dd/yy";
            this.dtePreReceiveDate.DateValue = new System.DateTime(2008, 8, 12, 0, 0, 0, 0);
            this.dtePreReceiveDate.EditValue = "____-__-__";
            this.dtePreReceiveDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
            this.dtePreReceiveDate.IsNull = true;
            this.dtePreReceiveDate.Location = new System.Drawing.Point(663, 168);
            this.dtePreReceiveDate.Name = "dtePreReceiveDate";
            this.dtePreReceiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtePreReceiveDate.ReadOnly = false;
            this.dtePreReceiveDate.Size = new System.Drawing.Size(173, 21);
            this.dtePreReceiveDate.TabIndex = 13;
            this.dtePreReceiveDate.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(602, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 53;
            this.label5.Text = "预收日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(602, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "收汇方式";
            // 
            // lkpGatheringMode
            // 
            this.lkpGatheringMode.CodeTableName = "bs_codedict_PayTerm";
            this.lkpGatheringMode.EditValue = "";
            this.lkpGatheringMode.KeyValue = "";
            this.lkpGatheringMode.LastSelectRows = null;
            this.lkpGatheringMode.Location = new System.Drawing.Point(663, 195);
            this.lkpGatheringMode.Name = "lkpGatheringMode";
            this.lkpGatheringMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpGatheringMode.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.lkpGatheringMode.ReadOnly = false;
            this.lkpGatheringMode.RemoteFilters = null;
            this.lkpGatheringMode.Size = new System.Drawing.Size(172, 21);
            this.lkpGatheringMode.TabIndex = 10;
            this.lkpGatheringMode.TextValue = "";
            // 
            // grbFooter
            // 
            this.grbFooter.Controls.Add(this.dteConfirm);
            this.grbFooter.Controls.Add(this.dteInput);
            this.grbFooter.Controls.Add(this.lkpConfirmUser);
            this.grbFooter.Controls.Add(this.label32);
            this.grbFooter.Controls.Add(this.lkpInputUser);
            this.grbFooter.Controls.Add(this.label30);
            this.grbFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbFooter.Location = new System.Drawing.Point(0, 585);
            this.grbFooter.Name = "grbFooter";
            this.grbFooter.Size = new System.Drawing.Size(877, 47);
            this.grbFooter.TabIndex = 21;
            this.grbFooter.TabStop = false;
            // 
            // dteConfirm
            // 
            this.dteConfirm.CustomFormat = "MM/dd/yy";
            this.dteConfirm.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirm.EditValue = "____-__-__";
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(458, 11);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteConfirm.Properties.ReadOnly = true;
            this.dteConfirm.ReadOnly = true;
            this.dteConfirm.Size = new System.Drawing.Size(89, 21);
            this.dteConfirm.TabIndex = 54;
            this.dteConfirm.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(167, 11);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 53;
            this.dteInput.Value = null;
            // 
            // lkpConfirmUser
            // 
            this.lkpConfirmUser.CodeTableName = "bs_user";
            this.lkpConfirmUser.EditValue = "";
            this.lkpConfirmUser.KeyValue = "";
            this.lkpConfirmUser.LastSelectRows = null;
            this.lkpConfirmUser.Location = new System.Drawing.Point(369, 11);
            this.lkpConfirmUser.Name = "lkpConfirmUser";
            this.lkpConfirmUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lkpConfirmUser.Properties.CodeTableName = "bs_user";
            this.lkpConfirmUser.Properties.ReadOnly = true;
            this.lkpConfirmUser.ReadOnly = true;
            this.lkpConfirmUser.RemoteFilters = null;
            this.lkpConfirmUser.Size = new System.Drawing.Size(89, 21);
            this.lkpConfirmUser.TabIndex = 51;
            this.lkpConfirmUser.TextValue = "";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(296, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 52;
            this.label32.Text = "审核人/时间";
            // 
            // lkpInputUser
            // 
            this.lkpInputUser.CodeTableName = "bs_user";
            this.lkpInputUser.EditValue = "";
            this.lkpInputUser.KeyValue = "";
            this.lkpInputUser.LastSelectRows = null;
            this.lkpInputUser.Location = new System.Drawing.Point(78, 11);
            this.lkpInputUser.Name = "lkpInputUser";
            this.lkpInputUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lkpInputUser.Properties.CodeTableName = "bs_user";
            this.lkpInputUser.Properties.ReadOnly = true;
            this.lkpInputUser.ReadOnly = true;
            this.lkpInputUser.RemoteFilters = null;
            this.lkpInputUser.Size = new System.Drawing.Size(89, 21);
            this.lkpInputUser.TabIndex = 49;
            this.lkpInputUser.TextValue = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 16);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 50;
            this.label30.Text = "制单人/时间";
            // 
            // grbDetail
            // 
            this.grbDetail.Controls.Add(this.txtRemark);
            this.grbDetail.Controls.Add(this.label13);
            this.grbDetail.Controls.Add(this.spnPreReceiveAllAmount);
            this.grbDetail.Controls.Add(this.luePreReceiveAllAmountCurrency);
            this.grbDetail.Controls.Add(this.dteReceivePayDate);
            this.grbDetail.Controls.Add(this.label11);
            this.grbDetail.Controls.Add(this.lkpGatheringMode);
            this.grbDetail.Controls.Add(this.label2);
            this.grbDetail.Controls.Add(this.dtePreReceiveDate);
            this.grbDetail.Controls.Add(this.label5);
            this.grbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbDetail.Location = new System.Drawing.Point(0, 229);
            this.grbDetail.Name = "grbDetail";
            this.grbDetail.Size = new System.Drawing.Size(877, 356);
            this.grbDetail.TabIndex = 22;
            this.grbDetail.TabStop = false;
            this.grbDetail.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(3, 17);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(871, 336);
            this.txtRemark.TabIndex = 0;
            // 
            // FrmOrderCostEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 632);
            this.Controls.Add(this.grbDetail);
            this.Controls.Add(this.grbFooter);
            this.Controls.Add(this.grbHeader);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmOrderCostEdit";
            this.Tag = "FrmOrderCostEdit";
            this.Text = "应收款登记";
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.grbHeader.ResumeLayout(false);
            this.grbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllocateNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReceiveType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostFinishFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speUnReceiveAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePreReceiveCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePreReceiveAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speReceiveAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReceiveDeadLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPromisePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMoneyKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLoadingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePreReceiveAllAmountCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPreReceiveAllAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReceivePayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePreReceiveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGatheringMode.Properties)).EndInit();
            this.grbFooter.ResumeLayout(false);
            this.grbFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpInputUser.Properties)).EndInit();
            this.grbDetail.ResumeLayout(false);
            this.grbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.GroupBox grbHeader;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CTextEdit txtCostNo;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CLookUpEdit lkpGatheringMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CLookUpEdit lkpClientName;
        private PrivoVik.Client.Controls.CDateEdit dteLoadingDate;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CSpinEdit spnAmount;
        private PrivoVik.Client.Controls.CLookUpEdit lkpMoneyKind;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox grbFooter;
        private PrivoVik.Client.Controls.CDateEdit dteConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private PrivoVik.Client.Controls.CLookUpEdit lkpConfirmUser;
        private System.Windows.Forms.Label label32;
        private PrivoVik.Client.Controls.CLookUpEdit lkpInputUser;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CLookUpEdit lkpPromisePerson;
        private PrivoVik.Client.Controls.CTextEdit txtShipNo;
        private DevExpress.XtraEditors.ButtonEdit btnSelectShipNo;
        private PrivoVik.Client.Controls.CDateEdit dtePreReceiveDate;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CSpinEdit speReceiveAmount;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CDateEdit dteReceivePayDate;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CDateEdit dteReceiveDeadLine;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CDateEdit dteBillDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grbDetail;
        private PrivoVik.Client.Controls.CMemoEdit txtRemark;
        private System.Windows.Forms.ToolStripButton btnUnConfirm;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnSchedule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private PrivoVik.Client.Controls.CSpinEdit spnPreReceiveAllAmount;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
        private PrivoVik.Client.Controls.CMemoButtonEdit btnSoNo;
        private PrivoVik.Client.Controls.CLookUpEdit luePreReceiveAllAmountCurrency;
        private PrivoVik.Client.Controls.CSpinEdit spePreReceiveAmount;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CSpinEdit speUnReceiveAmount;
        private System.Windows.Forms.Label label16;
        private PrivoVik.Client.Controls.CLookUpEdit luePreReceiveCurrency;
        private PrivoVik.Client.Controls.CTextEdit txtInvoiceNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private PrivoVik.Client.Controls.CCheckEdit chkCostFinishFlag;
        private System.Windows.Forms.Label label19;
        private PrivoVik.Client.Controls.CLookUpEdit lueReceiveType;
        private PrivoVik.Client.Controls.CTextEdit txtAllocateNo;
        private System.Windows.Forms.Label label21;
        private PrivoVik.Client.Controls.CTextEdit txtBillNo;
        private System.Windows.Forms.Label label20;
    }
}
