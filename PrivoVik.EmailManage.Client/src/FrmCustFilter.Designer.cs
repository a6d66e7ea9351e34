namespace PrivoVik.EmailManage.Client
{
    partial class FrmCustFilter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 初始化窗体。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.txtCustNumber = new PrivoVik.Client.Controls.CTextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtattention_product = new PrivoVik.Client.Controls.CLookUpEdit();
            this.dteInputTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInputFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lueSource = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lueCountry = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lkpCustGrade = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.clbCusKind = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txtName = new PrivoVik.Client.Controls.CTextEdit();
            this.lueGroup = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.luecusttype = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblCustState = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ChkLinkmanIndex = new PrivoVik.Client.Controls.CCheckEdit();
            this.txtLinkman = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.BtReset = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtattention_product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbCusKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luecusttype.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLinkmanIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkman.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.txtCustNumber);
            this.gpbFilter.Controls.Add(this.label11);
            this.gpbFilter.Controls.Add(this.txtattention_product);
            this.gpbFilter.Controls.Add(this.dteInputTo);
            this.gpbFilter.Controls.Add(this.dteInputFrom);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.lueSource);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.lueCountry);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lkpCustGrade);
            this.gpbFilter.Controls.Add(this.lueUser);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.lueOffice);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.clbCusKind);
            this.gpbFilter.Controls.Add(this.txtName);
            this.gpbFilter.Controls.Add(this.lueGroup);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.luecusttype);
            this.gpbFilter.Controls.Add(this.lblCustState);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(389, 181);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            this.gpbFilter.Text = "基本信息";
            // 
            // txtCustNumber
            // 
            this.txtCustNumber.Location = new System.Drawing.Point(81, 38);
            this.txtCustNumber.Name = "txtCustNumber";
            this.txtCustNumber.Properties.RegexExpress = null;
            this.txtCustNumber.RegexExpress = null;
            this.txtCustNumber.Size = new System.Drawing.Size(110, 21);
            this.txtCustNumber.TabIndex = 89;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 88;
            this.label11.Text = "客户编号";
            // 
            // txtattention_product
            // 
            this.txtattention_product.CodeTableName = "Product_Type";
            this.txtattention_product.EditValue = "";
            this.txtattention_product.KeyValue = "";
            this.txtattention_product.LastSelectRows = null;
            this.txtattention_product.Location = new System.Drawing.Point(81, 90);
            this.txtattention_product.MultiSelect = true;
            this.txtattention_product.Name = "txtattention_product";
            this.txtattention_product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtattention_product.Properties.CodeTableName = "Product_Type";
            this.txtattention_product.Properties.MultiSelect = true;
            this.txtattention_product.ReadOnly = false;
            this.txtattention_product.RemoteFilters = null;
            this.txtattention_product.Size = new System.Drawing.Size(109, 21);
            this.txtattention_product.TabIndex = 87;
            this.txtattention_product.TextValue = "";
            // 
            // dteInputTo
            // 
            this.dteInputTo.CustomFormat = "MM/dd/yy";
            this.dteInputTo.DateValue = new System.DateTime(2008, 1, 3, 0, 0, 0, 0);
            this.dteInputTo.EditValue = "____-__-__";
            this.dteInputTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteInputTo.IsNull = true;
            this.dteInputTo.Location = new System.Drawing.Point(81, 146);
            this.dteInputTo.Name = "dteInputTo";
            this.dteInputTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteInputTo.ReadOnly = false;
            this.dteInputTo.Size = new System.Drawing.Size(110, 21);
            this.dteInputTo.TabIndex = 35;
            this.dteInputTo.Value = null;
            // 
            // dteInputFrom
            // 
            this.dteInputFrom.CustomFormat = "MM/dd/yy";
            this.dteInputFrom.DateValue = new System.DateTime(2008, 1, 3, 0, 0, 0, 0);
            this.dteInputFrom.EditValue = "____-__-__";
            this.dteInputFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteInputFrom.IsNull = true;
            this.dteInputFrom.Location = new System.Drawing.Point(265, 116);
            this.dteInputFrom.Name = "dteInputFrom";
            this.dteInputFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteInputFrom.ReadOnly = false;
            this.dteInputFrom.Size = new System.Drawing.Size(109, 21);
            this.dteInputFrom.TabIndex = 34;
            this.dteInputFrom.Value = null;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(46, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 37;
            this.label9.Text = "到";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(200, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 36;
            this.label10.Text = "录入日期";
            // 
            // lueSource
            // 
            this.lueSource.CodeTableName = "bs_codedict_CustSource";
            this.lueSource.EditValue = "";
            this.lueSource.KeyValue = "";
            this.lueSource.LastSelectRows = null;
            this.lueSource.Location = new System.Drawing.Point(265, 144);
            this.lueSource.Name = "lueSource";
            this.lueSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSource.Properties.CodeTableName = "bs_codedict_CustSource";
            this.lueSource.ReadOnly = false;
            this.lueSource.RemoteFilters = null;
            this.lueSource.Size = new System.Drawing.Size(110, 21);
            this.lueSource.TabIndex = 33;
            this.lueSource.TextValue = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(202, 149);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 31;
            this.label8.Text = "来源";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "关注产品";
            // 
            // lueCountry
            // 
            this.lueCountry.CodeTableName = "bs_country";
            this.lueCountry.EditValue = "";
            this.lueCountry.KeyValue = "";
            this.lueCountry.LastSelectRows = null;
            this.lueCountry.Location = new System.Drawing.Point(265, 90);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCountry.Properties.CodeTableName = "bs_country";
            this.lueCountry.ReadOnly = false;
            this.lueCountry.RemoteFilters = null;
            this.lueCountry.Size = new System.Drawing.Size(110, 21);
            this.lueCountry.TabIndex = 26;
            this.lueCountry.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "客户等级";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(193, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "国家或地区";
            // 
            // lkpCustGrade
            // 
            this.lkpCustGrade.CodeTableName = "bs_codedict_custgrand";
            this.lkpCustGrade.EditValue = "";
            this.lkpCustGrade.KeyValue = "";
            this.lkpCustGrade.LastSelectRows = null;
            this.lkpCustGrade.Location = new System.Drawing.Point(81, 118);
            this.lkpCustGrade.Name = "lkpCustGrade";
            this.lkpCustGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCustGrade.Properties.CodeTableName = "bs_codedict_custgrand";
            this.lkpCustGrade.ReadOnly = false;
            this.lkpCustGrade.RemoteFilters = null;
            this.lkpCustGrade.Size = new System.Drawing.Size(110, 21);
            this.lkpCustGrade.TabIndex = 22;
            this.lkpCustGrade.TextValue = "";
            // 
            // lueUser
            // 
            this.lueUser.CodeTableName = "bs_user";
            this.lueUser.EditValue = "";
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.Location = new System.Drawing.Point(81, 65);
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUser.Properties.CodeTableName = "bs_user";
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.Size = new System.Drawing.Size(110, 21);
            this.lueUser.TabIndex = 24;
            this.lueUser.TextValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "负责人";
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_office";
            this.lueOffice.EditValue = "";
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Location = new System.Drawing.Point(265, 65);
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_office";
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.Size = new System.Drawing.Size(110, 21);
            this.lueOffice.TabIndex = 23;
            this.lueOffice.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(200, 68);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(53, 12);
            this.lblOffice.TabIndex = 25;
            this.lblOffice.Text = "负责部门";
            // 
            // clbCusKind
            // 
            this.clbCusKind.ColumnWidth = 100;
            this.clbCusKind.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("客户", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("供应商", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("服务商", System.Windows.Forms.CheckState.Checked)});
            this.clbCusKind.LeftCoord = 0;
            this.clbCusKind.Location = new System.Drawing.Point(390, 92);
            this.clbCusKind.MultiColumn = true;
            this.clbCusKind.Name = "clbCusKind";
            this.clbCusKind.Size = new System.Drawing.Size(291, 21);
            this.clbCusKind.TabIndex = 7;
            this.clbCusKind.Visible = false;
            this.clbCusKind.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbCusKind_ItemCheck);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(81, 15);
            this.txtName.Name = "txtName";
            this.txtName.Properties.RegexExpress = null;
            this.txtName.RegexExpress = null;
            this.txtName.Size = new System.Drawing.Size(110, 21);
            this.txtName.TabIndex = 0;
            // 
            // lueGroup
            // 
            this.lueGroup.CodeTableName = "crm_group";
            this.lueGroup.EditValue = "";
            this.lueGroup.KeyValue = "";
            this.lueGroup.LastSelectRows = null;
            this.lueGroup.Location = new System.Drawing.Point(265, 15);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGroup.Properties.CodeTableName = "crm_group";
            this.lueGroup.ReadOnly = false;
            this.lueGroup.RemoteFilters = null;
            this.lueGroup.Size = new System.Drawing.Size(110, 21);
            this.lueGroup.TabIndex = 5;
            this.lueGroup.TextValue = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "客户组";
            // 
            // luecusttype
            // 
            this.luecusttype.CodeTableName = "bs_codedict_custtype";
            this.luecusttype.EditValue = "";
            this.luecusttype.KeyValue = "";
            this.luecusttype.LastSelectRows = null;
            this.luecusttype.Location = new System.Drawing.Point(265, 38);
            this.luecusttype.Name = "luecusttype";
            this.luecusttype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luecusttype.Properties.CodeTableName = "bs_codedict_custtype";
            this.luecusttype.ReadOnly = false;
            this.luecusttype.RemoteFilters = null;
            this.luecusttype.Size = new System.Drawing.Size(110, 21);
            this.luecusttype.TabIndex = 4;
            this.luecusttype.TextValue = "";
            // 
            // lblCustState
            // 
            this.lblCustState.AutoSize = true;
            this.lblCustState.Location = new System.Drawing.Point(200, 43);
            this.lblCustState.Name = "lblCustState";
            this.lblCustState.Size = new System.Drawing.Size(53, 12);
            this.lblCustState.TabIndex = 8;
            this.lblCustState.Text = "客户状态";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "客户名称";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ChkLinkmanIndex);
            this.groupBox1.Controls.Add(this.txtLinkman);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(389, 45);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "联系人信息";
            // 
            // ChkLinkmanIndex
            // 
            this.ChkLinkmanIndex.Location = new System.Drawing.Point(210, 17);
            this.ChkLinkmanIndex.Name = "ChkLinkmanIndex";
            this.ChkLinkmanIndex.Properties.AllowGrayed = true;
            this.ChkLinkmanIndex.Properties.Caption = "主联系人";
            this.ChkLinkmanIndex.Properties.ValueChecked = "T";
            this.ChkLinkmanIndex.Properties.ValueUnchecked = "F";
            this.ChkLinkmanIndex.Size = new System.Drawing.Size(75, 19);
            this.ChkLinkmanIndex.TabIndex = 6;
            // 
            // txtLinkman
            // 
            this.txtLinkman.Location = new System.Drawing.Point(81, 16);
            this.txtLinkman.Name = "txtLinkman";
            this.txtLinkman.Properties.RegexExpress = null;
            this.txtLinkman.RegexExpress = null;
            this.txtLinkman.Size = new System.Drawing.Size(110, 21);
            this.txtLinkman.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "联系人名称";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Controls.Add(this.BtReset);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 226);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(389, 44);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(62, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "查找";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BtReset
            // 
            this.BtReset.AutoSize = true;
            this.BtReset.Location = new System.Drawing.Point(155, 15);
            this.BtReset.Name = "BtReset";
            this.BtReset.Size = new System.Drawing.Size(80, 23);
            this.BtReset.TabIndex = 7;
            this.BtReset.Text = "重置";
            this.BtReset.UseVisualStyleBackColor = true;
            this.BtReset.Click += new System.EventHandler(this.BtReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(251, 15);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmCustFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 283);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户，供应商，服务商查询";
            this.Load += new System.EventHandler(this.FrmCustFilter_Load);
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtattention_product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbCusKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luecusttype.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLinkmanIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkman.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CLookUpEdit lueGroup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtName;
        private System.Windows.Forms.Label lblCustState;
        private DevExpress.XtraEditors.CheckedListBoxControl clbCusKind;
        private PrivoVik.Client.Controls.CTextEdit txtLinkman;
        private PrivoVik.Client.Controls.CLookUpEdit luecusttype;
        private PrivoVik.Client.Controls.CLookUpEdit lueOffice;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CLookUpEdit lkpCustGrade;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit lueCountry;
        private PrivoVik.Client.Controls.CLookUpEdit lueUser;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button BtReset;
        private System.Windows.Forms.Button btnCancel;
        private PrivoVik.Client.Controls.CCheckEdit ChkLinkmanIndex;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CLookUpEdit lueSource;
        private PrivoVik.Client.Controls.CDateEdit dteInputTo;
        private PrivoVik.Client.Controls.CDateEdit dteInputFrom;
        private PrivoVik.Client.Controls.CLookUpEdit txtattention_product;
        private PrivoVik.Client.Controls.CTextEdit txtCustNumber;
        private System.Windows.Forms.Label label11;
    }
}
