namespace PrivoVik.BaseData.Client
{
    partial class FrmBsOffice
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBsOffice));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvOffice = new PrivoVik.Client.Controls.XTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gbBasicInfo = new System.Windows.Forms.GroupBox();
            this.btnParent_id = new DevExpress.XtraEditors.LookUpEdit();
            this.dtsOffice = new System.Windows.Forms.BindingSource(this.components);
            this.chkactive = new PrivoVik.Client.Controls.CCheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOfficeNameEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOfficeType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOffice_name = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOfficeCode = new PrivoVik.Client.Controls.CTextEdit();
            this.TCOffice = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddrEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtaddr = new PrivoVik.Client.Controls.CTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtfax = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txttel = new PrivoVik.Client.Controls.CTextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gbSettleInfo = new System.Windows.Forms.GroupBox();
            this.chkIsSettle = new PrivoVik.Client.Controls.CCheckEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.btnERS = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.btnHomeCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSOID = new PrivoVik.Client.Controls.CLookUpEdit();
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnParent_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOfficeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffice_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCOffice)).BeginInit();
            this.TCOffice.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttel.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.gbSettleInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSettle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnERS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHomeCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSOID.Properties)).BeginInit();
            this.tlbOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 43);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trvOffice);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.gbBasicInfo);
            this.splitContainer1.Panel2.Controls.Add(this.TCOffice);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(533, 410);
            this.splitContainer1.SplitterDistance = 122;
            this.splitContainer1.TabIndex = 0;
            // 
            // trvOffice
            // 
            this.trvOffice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.trvOffice.DataMember = null;
            this.trvOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvOffice.DragByUserCode = true;
            this.trvOffice.Font = new System.Drawing.Font("宋体", 10F);
            this.trvOffice.HideSelection = false;
            this.trvOffice.ImageIndex = 0;
            this.trvOffice.ImageList = this.imageList1;
            this.trvOffice.IsStyleControl = true;
            this.trvOffice.Location = new System.Drawing.Point(0, 0);
            this.trvOffice.Name = "xTreeView1";
            this.trvOffice.SelectedImageIndex = 1;
            this.trvOffice.Size = new System.Drawing.Size(122, 410);
            this.trvOffice.Sorted = true;
            this.trvOffice.TabIndex = 0;
            this.trvOffice.TextField = "office_name";
            this.trvOffice.TopNodeText = null;
            this.trvOffice.ValueField = "office_id";
            this.trvOffice.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvOffice_BeforeSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Office.png");
            this.imageList1.Images.SetKeyName(1, "Selected Office.png");
            // 
            // gbBasicInfo
            // 
            this.gbBasicInfo.BackColor = System.Drawing.Color.Transparent;
            this.gbBasicInfo.Controls.Add(this.btnParent_id);
            this.gbBasicInfo.Controls.Add(this.chkactive);
            this.gbBasicInfo.Controls.Add(this.label5);
            this.gbBasicInfo.Controls.Add(this.txtOfficeNameEn);
            this.gbBasicInfo.Controls.Add(this.label4);
            this.gbBasicInfo.Controls.Add(this.label3);
            this.gbBasicInfo.Controls.Add(this.btnOfficeType);
            this.gbBasicInfo.Controls.Add(this.label2);
            this.gbBasicInfo.Controls.Add(this.txtOffice_name);
            this.gbBasicInfo.Controls.Add(this.label1);
            this.gbBasicInfo.Controls.Add(this.txtOfficeCode);
            this.gbBasicInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gbBasicInfo.Location = new System.Drawing.Point(4, 3);
            this.gbBasicInfo.Name = "gbBasicInfo";
            this.gbBasicInfo.Size = new System.Drawing.Size(400, 158);
            this.gbBasicInfo.TabIndex = 2;
            this.gbBasicInfo.TabStop = false;
            this.gbBasicInfo.Text = "基本信息";
            // 
            // btnParent_id
            // 
            this.btnParent_id.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "parent_id", true));
            this.btnParent_id.EditValue = "";
            this.btnParent_id.Location = new System.Drawing.Point(62, 124);
            this.btnParent_id.Name = "btnParent_id";
            this.btnParent_id.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.btnParent_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnParent_id.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("office_code", "编码", 10),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("office_name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("parent_id", "parent_id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.btnParent_id.Properties.DisplayMember = "office_name";
            this.btnParent_id.Properties.NullText = "";
            this.btnParent_id.Properties.ValueMember = "class_id";
            this.btnParent_id.Size = new System.Drawing.Size(326, 21);
            this.btnParent_id.TabIndex = 6;
            // 
            // dtsOffice
            // 
            this.dtsOffice.DataMember = "bs_office";
            this.dtsOffice.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsOffice);
            // 
            // chkactive
            // 
            this.chkactive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "active", true));
            this.chkactive.Location = new System.Drawing.Point(202, 100);
            this.chkactive.Name = "chkactive";
            this.chkactive.Properties.Caption = "可用";
            this.chkactive.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chkactive.Properties.ValueChecked = "T";
            this.chkactive.Properties.ValueUnchecked = "F";
            this.chkactive.Size = new System.Drawing.Size(75, 19);
            this.chkactive.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "英文名称";
            // 
            // txtOfficeNameEn
            // 
            this.txtOfficeNameEn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "office_name_en", true));
            this.txtOfficeNameEn.Location = new System.Drawing.Point(62, 70);
            this.txtOfficeNameEn.Name = "txtOfficeNameEn";
            this.txtOfficeNameEn.Properties.MaxLength = 200;
            this.txtOfficeNameEn.Properties.RegexExpress = null;
            this.txtOfficeNameEn.RegexExpress = null;
            this.txtOfficeNameEn.Size = new System.Drawing.Size(326, 21);
            this.txtOfficeNameEn.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "上级组织";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "组织类型";
            // 
            // btnOfficeType
            // 
            this.btnOfficeType.CodeTableName = "bs_codedict_officetype";
            this.btnOfficeType.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsOffice, "office_type", true));
            this.btnOfficeType.EditValue = "";
            this.btnOfficeType.KeyValue = "";
            this.btnOfficeType.LastSelectRows = null;
            this.btnOfficeType.Location = new System.Drawing.Point(62, 97);
            this.btnOfficeType.Name = "btnOfficeType";
            this.btnOfficeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnOfficeType.Properties.CodeTableName = "bs_codedict_officetype";
            this.btnOfficeType.ReadOnly = false;
            this.btnOfficeType.RemoteFilters = null;
            this.btnOfficeType.Size = new System.Drawing.Size(130, 21);
            this.btnOfficeType.TabIndex = 4;
            this.btnOfficeType.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "中文名称";
            // 
            // txtOffice_name
            // 
            this.txtOffice_name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "office_name", true));
            this.txtOffice_name.Location = new System.Drawing.Point(62, 43);
            this.txtOffice_name.Name = "txtOffice_name";
            this.txtOffice_name.Properties.MaxLength = 100;
            this.txtOffice_name.Properties.RegexExpress = null;
            this.txtOffice_name.RegexExpress = null;
            this.txtOffice_name.Size = new System.Drawing.Size(326, 21);
            this.txtOffice_name.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "组织编码";
            // 
            // txtOfficeCode
            // 
            this.txtOfficeCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "office_code", true));
            this.txtOfficeCode.Location = new System.Drawing.Point(62, 16);
            this.txtOfficeCode.Name = "txtOfficeCode";
            this.txtOfficeCode.Properties.MaxLength = 20;
            this.txtOfficeCode.Properties.RegexExpress = null;
            this.txtOfficeCode.RegexExpress = null;
            this.txtOfficeCode.Size = new System.Drawing.Size(130, 21);
            this.txtOfficeCode.TabIndex = 1;
            // 
            // TCOffice
            // 
            this.TCOffice.Location = new System.Drawing.Point(4, 164);
            this.TCOffice.Name = "TCOffice";
            this.TCOffice.SelectedTabPage = this.xtraTabPage1;
            this.TCOffice.Size = new System.Drawing.Size(404, 244);
            this.TCOffice.TabIndex = 3;
            this.TCOffice.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gbInfo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(395, 212);
            this.xtraTabPage1.Text = "附加信息";
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.label9);
            this.gbInfo.Controls.Add(this.txtAddrEn);
            this.gbInfo.Controls.Add(this.label8);
            this.gbInfo.Controls.Add(this.txtaddr);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.txtfax);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.txttel);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(395, 212);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "英文地址";
            // 
            // txtAddrEn
            // 
            this.txtAddrEn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "addr_en", true));
            this.txtAddrEn.Location = new System.Drawing.Point(59, 68);
            this.txtAddrEn.Name = "txtAddrEn";
            this.txtAddrEn.Properties.MaxLength = 400;
            this.txtAddrEn.Properties.RegexExpress = null;
            this.txtAddrEn.RegexExpress = null;
            this.txtAddrEn.Size = new System.Drawing.Size(326, 21);
            this.txtAddrEn.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "中文地址";
            // 
            // txtaddr
            // 
            this.txtaddr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "addr", true));
            this.txtaddr.Location = new System.Drawing.Point(59, 41);
            this.txtaddr.Name = "txtaddr";
            this.txtaddr.Properties.MaxLength = 200;
            this.txtaddr.Properties.RegexExpress = null;
            this.txtaddr.RegexExpress = null;
            this.txtaddr.Size = new System.Drawing.Size(326, 21);
            this.txtaddr.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(199, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "传    真";
            // 
            // txtfax
            // 
            this.txtfax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "fax", true));
            this.txtfax.Location = new System.Drawing.Point(255, 14);
            this.txtfax.Name = "txtfax";
            this.txtfax.Properties.RegexExpress = null;
            this.txtfax.RegexExpress = null;
            this.txtfax.Size = new System.Drawing.Size(130, 21);
            this.txtfax.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "电话号码";
            // 
            // txttel
            // 
            this.txttel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "tel", true));
            this.txttel.Location = new System.Drawing.Point(59, 14);
            this.txttel.Name = "txttel";
            this.txttel.Properties.RegexExpress = null;
            this.txttel.RegexExpress = null;
            this.txttel.Size = new System.Drawing.Size(130, 21);
            this.txttel.TabIndex = 2;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gbSettleInfo);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(395, 212);
            this.xtraTabPage2.Text = "结算信息";
            // 
            // gbSettleInfo
            // 
            this.gbSettleInfo.Controls.Add(this.chkIsSettle);
            this.gbSettleInfo.Controls.Add(this.label12);
            this.gbSettleInfo.Controls.Add(this.btnERS);
            this.gbSettleInfo.Controls.Add(this.label11);
            this.gbSettleInfo.Controls.Add(this.btnHomeCurrency);
            this.gbSettleInfo.Controls.Add(this.label10);
            this.gbSettleInfo.Controls.Add(this.btnSOID);
            this.gbSettleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettleInfo.Location = new System.Drawing.Point(0, 0);
            this.gbSettleInfo.Name = "gbSettleInfo";
            this.gbSettleInfo.Size = new System.Drawing.Size(395, 212);
            this.gbSettleInfo.TabIndex = 0;
            this.gbSettleInfo.TabStop = false;
            // 
            // chkIsSettle
            // 
            this.chkIsSettle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "is_settle_office", true));
            this.chkIsSettle.Location = new System.Drawing.Point(199, 12);
            this.chkIsSettle.Name = "chkIsSettle";
            this.chkIsSettle.Properties.Caption = "结算组织";
            this.chkIsSettle.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chkIsSettle.Properties.ValueChecked = "T";
            this.chkIsSettle.Properties.ValueUnchecked = "F";
            this.chkIsSettle.Size = new System.Drawing.Size(75, 19);
            this.chkIsSettle.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(199, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "汇率体系";
            this.label12.Visible = false;
            // 
            // btnERS
            // 
            this.btnERS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsOffice, "exchange_rate_system", true));
            this.btnERS.EditValue = "";
            this.btnERS.KeyValue = "";
            this.btnERS.LastSelectRows = null;
            this.btnERS.Location = new System.Drawing.Point(255, 41);
            this.btnERS.Name = "btnERS";
            this.btnERS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnERS.ReadOnly = false;
            this.btnERS.RemoteFilters = null;
            this.btnERS.Size = new System.Drawing.Size(130, 21);
            this.btnERS.TabIndex = 4;
            this.btnERS.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 25;
            this.label11.Text = "本 位 币";
            // 
            // btnHomeCurrency
            // 
            this.btnHomeCurrency.CodeTableName = "bs_codedict_Currency";
            this.btnHomeCurrency.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsOffice, "home_currency", true));
            this.btnHomeCurrency.EditValue = "";
            this.btnHomeCurrency.KeyValue = "";
            this.btnHomeCurrency.LastSelectRows = null;
            this.btnHomeCurrency.Location = new System.Drawing.Point(59, 39);
            this.btnHomeCurrency.Name = "btnHomeCurrency";
            this.btnHomeCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnHomeCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.btnHomeCurrency.ReadOnly = false;
            this.btnHomeCurrency.RemoteFilters = null;
            this.btnHomeCurrency.Size = new System.Drawing.Size(130, 21);
            this.btnHomeCurrency.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 23;
            this.label10.Text = "结算组织";
            // 
            // btnSOID
            // 
            this.btnSOID.CodeTableName = "bs_office_finace";
            this.btnSOID.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsOffice, "settle_office_id", true));
            this.btnSOID.EditValue = "";
            this.btnSOID.KeyValue = "";
            this.btnSOID.LastSelectRows = null;
            this.btnSOID.Location = new System.Drawing.Point(59, 12);
            this.btnSOID.Name = "btnSOID";
            this.btnSOID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnSOID.Properties.CodeTableName = "bs_office_finace";
            this.btnSOID.ReadOnly = false;
            this.btnSOID.RemoteFilters = null;
            this.btnSOID.Size = new System.Drawing.Size(130, 21);
            this.btnSOID.TabIndex = 1;
            // 
            // tlbOperator
            // 
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripButton2,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnCancle,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(533, 43);
            this.tlbOperator.TabIndex = 1;
            this.tlbOperator.Text = "cToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(33, 40);
            this.toolStripButton2.Text = "编辑";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Text = "取消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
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
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmBsOffice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 453);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmBsOffice";
            this.ShowIcon = false;
            this.Text = "组织管理";
            this.Load += new System.EventHandler(this.FrmBsOffice_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBsOffice_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbBasicInfo.ResumeLayout(false);
            this.gbBasicInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnParent_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOfficeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffice_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCOffice)).EndInit();
            this.TCOffice.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddrEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttel.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.gbSettleInfo.ResumeLayout(false);
            this.gbSettleInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSettle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnERS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHomeCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSOID.Properties)).EndInit();
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private PrivoVik.Client.Controls.XTreeView trvOffice;
        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.BindingSource dtsOffice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox gbBasicInfo;
        private DevExpress.XtraEditors.LookUpEdit btnParent_id;
        private PrivoVik.Client.Controls.CCheckEdit chkactive;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CTextEdit txtOfficeNameEn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CLookUpEdit btnOfficeType;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtOffice_name;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CTextEdit txtOfficeCode;
        private DevExpress.XtraTab.XtraTabControl TCOffice;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CTextEdit txtAddrEn;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CTextEdit txtaddr;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CTextEdit txtfax;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CTextEdit txttel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.GroupBox gbSettleInfo;
        private PrivoVik.Client.Controls.CCheckEdit chkIsSettle;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CLookUpEdit btnERS;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CLookUpEdit btnHomeCurrency;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CLookUpEdit btnSOID;
    }
}
