namespace PrivoVik.EmailManage.Client
{
    partial class FrmEmailSettingEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailSettingEdit));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDisplayName = new PrivoVik.Client.Controls.CTextEdit();
            this.dtsemSetting = new System.Windows.Forms.BindingSource(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.txtemailpassword = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.chkAutoACC = new PrivoVik.Client.Controls.CCheckEdit();
            this.txtemailaccount = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtemailaddress = new PrivoVik.Client.Controls.CTextEdit();
            this.group2 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.autodsn = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupsendinterval = new PrivoVik.Client.Controls.CSpinEdit();
            this.bttest = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.spnAutoSave = new PrivoVik.Client.Controls.CSpinEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.spnAutoRS = new PrivoVik.Client.Controls.CSpinEdit();
            this.txtoutpassword = new PrivoVik.Client.Controls.CTextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtoutaccount = new PrivoVik.Client.Controls.CTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.chkisinout = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkoutPWD = new PrivoVik.Client.Controls.CCheckEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtremainday = new PrivoVik.Client.Controls.CSpinEdit();
            this.chkisbackup = new PrivoVik.Client.Controls.CCheckEdit();
            this.lueservertypeid = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ccsend = new PrivoVik.Client.Controls.CCheckEdit();
            this.ccrecieve = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkIsRequreCheck = new PrivoVik.Client.Controls.CCheckEdit();
            this.lueCheckUserId = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.chkIsDefault = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkisactive = new PrivoVik.Client.Controls.CCheckEdit();
            this.lueuserid = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.lueemailtypecd = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.toolbar = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsemSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemailpassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoACC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemailaccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemailaddress.Properties)).BeginInit();
            this.group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsendinterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAutoSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAutoRS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoutpassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoutaccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisinout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkoutPWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremainday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisbackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueservertypeid.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccsend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccrecieve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRequreCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCheckUserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueuserid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueemailtypecd.Properties)).BeginInit();
            this.toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDisplayName);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtemailpassword);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chkAutoACC);
            this.groupBox1.Controls.Add(this.txtemailaccount);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtemailaddress);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "display_name", true));
            resources.ApplyResources(this.txtDisplayName, "txtDisplayName");
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Properties.MaxLength = 100;
            this.txtDisplayName.Properties.RegexExpress = null;
            this.txtDisplayName.RegexExpress = null;
            // 
            // dtsemSetting
            // 
            this.dtsemSetting.DataMember = "em_emailsetting";
            this.dtsemSetting.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmEmailsetting);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtemailpassword
            // 
            this.txtemailpassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "email_password", true));
            resources.ApplyResources(this.txtemailpassword, "txtemailpassword");
            this.txtemailpassword.Name = "txtemailpassword";
            this.txtemailpassword.Properties.MaxLength = 20;
            this.txtemailpassword.Properties.PasswordChar = '*';
            this.txtemailpassword.Properties.RegexExpress = null;
            this.txtemailpassword.RegexExpress = null;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // chkAutoACC
            // 
            resources.ApplyResources(this.chkAutoACC, "chkAutoACC");
            this.chkAutoACC.Name = "chkAutoACC";
            this.chkAutoACC.Properties.Caption = resources.GetString("chkAutoACC.Properties.Caption");
            this.chkAutoACC.CheckedChanged += new System.EventHandler(this.chkAutoACC_CheckedChanged);
            // 
            // txtemailaccount
            // 
            this.txtemailaccount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "email_account", true));
            resources.ApplyResources(this.txtemailaccount, "txtemailaccount");
            this.txtemailaccount.Name = "txtemailaccount";
            this.txtemailaccount.Properties.MaxLength = 50;
            this.txtemailaccount.Properties.RegexExpress = null;
            this.txtemailaccount.RegexExpress = null;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtemailaddress
            // 
            this.txtemailaddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "email_address", true));
            resources.ApplyResources(this.txtemailaddress, "txtemailaddress");
            this.txtemailaddress.Name = "txtemailaddress";
            this.txtemailaddress.Properties.MaxLength = 50;
            this.txtemailaddress.Properties.RegexExpress = null;
            this.txtemailaddress.RegexExpress = null;
            this.txtemailaddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtemailaddress_Validating);
            this.txtemailaddress.Validated += new System.EventHandler(this.txtemailaddress_Validated);
            // 
            // group2
            // 
            this.group2.Controls.Add(this.label18);
            this.group2.Controls.Add(this.autodsn);
            this.group2.Controls.Add(this.label16);
            this.group2.Controls.Add(this.label17);
            this.group2.Controls.Add(this.groupsendinterval);
            this.group2.Controls.Add(this.bttest);
            this.group2.Controls.Add(this.label15);
            this.group2.Controls.Add(this.spnAutoSave);
            this.group2.Controls.Add(this.label14);
            this.group2.Controls.Add(this.label13);
            this.group2.Controls.Add(this.spnAutoRS);
            this.group2.Controls.Add(this.txtoutpassword);
            this.group2.Controls.Add(this.label10);
            this.group2.Controls.Add(this.txtoutaccount);
            this.group2.Controls.Add(this.label9);
            this.group2.Controls.Add(this.chkisinout);
            this.group2.Controls.Add(this.chkoutPWD);
            this.group2.Controls.Add(this.label6);
            this.group2.Controls.Add(this.label5);
            this.group2.Controls.Add(this.txtremainday);
            this.group2.Controls.Add(this.chkisbackup);
            this.group2.Controls.Add(this.lueservertypeid);
            this.group2.Controls.Add(this.label4);
            resources.ApplyResources(this.group2, "group2");
            this.group2.Name = "group2";
            this.group2.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // autodsn
            // 
            this.autodsn.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dtsemSetting, "autodsn", true));
            this.autodsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autodsn.FormattingEnabled = true;
            this.autodsn.Items.AddRange(new object[] {
            resources.GetString("autodsn.Items"),
            resources.GetString("autodsn.Items1"),
            resources.GetString("autodsn.Items2")});
            resources.ApplyResources(this.autodsn, "autodsn");
            this.autodsn.Name = "autodsn";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // groupsendinterval
            // 
            this.groupsendinterval.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "groupsendinterval", true));
            this.groupsendinterval.Digits = 0;
            resources.ApplyResources(this.groupsendinterval, "groupsendinterval");
            this.groupsendinterval.Name = "groupsendinterval";
            this.groupsendinterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.groupsendinterval.Properties.Digits = 0;
            this.groupsendinterval.Properties.IsFloatValue = false;
            this.groupsendinterval.Properties.Mask.EditMask = resources.GetString("groupsendinterval.Properties.Mask.EditMask");
            this.groupsendinterval.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("groupsendinterval.Properties.Mask.MaskType")));
            // 
            // bttest
            // 
            resources.ApplyResources(this.bttest, "bttest");
            this.bttest.Name = "bttest";
            this.bttest.UseVisualStyleBackColor = true;
            this.bttest.Click += new System.EventHandler(this.bttest_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // spnAutoSave
            // 
            this.spnAutoSave.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "Auto_Save", true));
            this.spnAutoSave.Digits = 0;
            resources.ApplyResources(this.spnAutoSave, "spnAutoSave");
            this.spnAutoSave.Name = "spnAutoSave";
            this.spnAutoSave.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnAutoSave.Properties.Digits = 0;
            this.spnAutoSave.Properties.IsFloatValue = false;
            this.spnAutoSave.Properties.Mask.EditMask = resources.GetString("spnAutoSave.Properties.Mask.EditMask");
            this.spnAutoSave.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spnAutoSave.Properties.Mask.MaskType")));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // spnAutoRS
            // 
            this.spnAutoRS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "auto_rs", true));
            this.spnAutoRS.Digits = 0;
            resources.ApplyResources(this.spnAutoRS, "spnAutoRS");
            this.spnAutoRS.Name = "spnAutoRS";
            this.spnAutoRS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnAutoRS.Properties.Digits = 0;
            this.spnAutoRS.Properties.IsFloatValue = false;
            this.spnAutoRS.Properties.Mask.EditMask = resources.GetString("spnAutoRS.Properties.Mask.EditMask");
            this.spnAutoRS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spnAutoRS.Properties.Mask.MaskType")));
            // 
            // txtoutpassword
            // 
            this.txtoutpassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "out_password", true));
            resources.ApplyResources(this.txtoutpassword, "txtoutpassword");
            this.txtoutpassword.Name = "txtoutpassword";
            this.txtoutpassword.Properties.MaxLength = 20;
            this.txtoutpassword.Properties.PasswordChar = '*';
            this.txtoutpassword.Properties.RegexExpress = null;
            this.txtoutpassword.RegexExpress = null;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtoutaccount
            // 
            this.txtoutaccount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "out_account", true));
            resources.ApplyResources(this.txtoutaccount, "txtoutaccount");
            this.txtoutaccount.Name = "txtoutaccount";
            this.txtoutaccount.Properties.MaxLength = 50;
            this.txtoutaccount.Properties.RegexExpress = null;
            this.txtoutaccount.RegexExpress = null;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // chkisinout
            // 
            this.chkisinout.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "is_inout", true));
            resources.ApplyResources(this.chkisinout, "chkisinout");
            this.chkisinout.Name = "chkisinout";
            this.chkisinout.Properties.Caption = resources.GetString("chkisinout.Properties.Caption");
            this.chkisinout.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkisinout.Properties.ValueChecked = "T";
            this.chkisinout.Properties.ValueUnchecked = "F";
            this.chkisinout.CheckedChanged += new System.EventHandler(this.chkisinout_CheckedChanged);
            // 
            // chkoutPWD
            // 
            resources.ApplyResources(this.chkoutPWD, "chkoutPWD");
            this.chkoutPWD.Name = "chkoutPWD";
            this.chkoutPWD.Properties.Caption = resources.GetString("chkoutPWD.Properties.Caption");
            this.chkoutPWD.CheckedChanged += new System.EventHandler(this.chkoutPWD_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtremainday
            // 
            this.txtremainday.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "remain_day", true));
            this.txtremainday.Digits = 0;
            resources.ApplyResources(this.txtremainday, "txtremainday");
            this.txtremainday.Name = "txtremainday";
            this.txtremainday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtremainday.Properties.Digits = 0;
            this.txtremainday.Properties.IsFloatValue = false;
            this.txtremainday.Properties.Mask.EditMask = resources.GetString("txtremainday.Properties.Mask.EditMask");
            this.txtremainday.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtremainday.Properties.Mask.MaskType")));
            // 
            // chkisbackup
            // 
            this.chkisbackup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "isbackup", true));
            resources.ApplyResources(this.chkisbackup, "chkisbackup");
            this.chkisbackup.Name = "chkisbackup";
            this.chkisbackup.Properties.Caption = resources.GetString("chkisbackup.Properties.Caption");
            this.chkisbackup.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkisbackup.Properties.ValueChecked = "T";
            this.chkisbackup.Properties.ValueUnchecked = "F";
            this.chkisbackup.CheckedChanged += new System.EventHandler(this.chkisbackup_CheckedChanged);
            // 
            // lueservertypeid
            // 
            this.lueservertypeid.CodeTableName = "em_servertype";
            this.lueservertypeid.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsemSetting, "servertype_id", true));
            resources.ApplyResources(this.lueservertypeid, "lueservertypeid");
            this.lueservertypeid.KeyValue = "";
            this.lueservertypeid.LastSelectRows = null;
            this.lueservertypeid.Name = "lueservertypeid";
            this.lueservertypeid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueservertypeid.Properties.CodeTableName = "em_servertype";
            this.lueservertypeid.ReadOnly = false;
            this.lueservertypeid.RemoteFilters = null;
            this.lueservertypeid.TextValue = "";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.chkIsRequreCheck);
            this.groupBox2.Controls.Add(this.lueCheckUserId);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.chkIsDefault);
            this.groupBox2.Controls.Add(this.chkisactive);
            this.groupBox2.Controls.Add(this.lueuserid);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lueemailtypecd);
            this.groupBox2.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ccsend);
            this.panel1.Controls.Add(this.ccrecieve);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ccsend
            // 
            this.ccsend.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "issend", true));
            resources.ApplyResources(this.ccsend, "ccsend");
            this.ccsend.Name = "ccsend";
            this.ccsend.Properties.Caption = resources.GetString("ccsend.Properties.Caption");
            this.ccsend.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ccsend.Properties.ValueChecked = "F";
            this.ccsend.Properties.ValueGrayed = "";
            this.ccsend.Properties.ValueUnchecked = "T";
            // 
            // ccrecieve
            // 
            this.ccrecieve.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "isrecieve", true));
            resources.ApplyResources(this.ccrecieve, "ccrecieve");
            this.ccrecieve.Name = "ccrecieve";
            this.ccrecieve.Properties.Caption = resources.GetString("ccrecieve.Properties.Caption");
            this.ccrecieve.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ccrecieve.Properties.ValueChecked = "F";
            this.ccrecieve.Properties.ValueGrayed = "";
            this.ccrecieve.Properties.ValueUnchecked = "T";
            // 
            // chkIsRequreCheck
            // 
            this.chkIsRequreCheck.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "is_requre_check", true));
            resources.ApplyResources(this.chkIsRequreCheck, "chkIsRequreCheck");
            this.chkIsRequreCheck.Name = "chkIsRequreCheck";
            this.chkIsRequreCheck.Properties.Caption = resources.GetString("chkIsRequreCheck.Properties.Caption");
            this.chkIsRequreCheck.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsRequreCheck.Properties.ValueChecked = "T";
            this.chkIsRequreCheck.Properties.ValueGrayed = "";
            this.chkIsRequreCheck.Properties.ValueUnchecked = "F";
            // 
            // lueCheckUserId
            // 
            this.lueCheckUserId.CodeTableName = "bs_user";
            this.lueCheckUserId.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsemSetting, "check_user_id", true));
            this.lueCheckUserId.DataBindings.Add(new System.Windows.Forms.Binding("TextValue", this.dtsemSetting, "check_user_name", true));
            resources.ApplyResources(this.lueCheckUserId, "lueCheckUserId");
            this.lueCheckUserId.KeyValue = "";
            this.lueCheckUserId.LastSelectRows = null;
            this.lueCheckUserId.MultiSelect = true;
            this.lueCheckUserId.Name = "lueCheckUserId";
            this.lueCheckUserId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCheckUserId.Properties.CodeTableName = "bs_user";
            this.lueCheckUserId.Properties.MaxLength = 100;
            this.lueCheckUserId.Properties.MultiSelect = true;
            this.lueCheckUserId.ReadOnly = false;
            this.lueCheckUserId.RemoteFilters = null;
            this.lueCheckUserId.TextValue = "";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "is_default", true));
            resources.ApplyResources(this.chkIsDefault, "chkIsDefault");
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Properties.Caption = resources.GetString("chkIsDefault.Properties.Caption");
            this.chkIsDefault.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsDefault.Properties.ValueChecked = "T";
            this.chkIsDefault.Properties.ValueGrayed = "";
            this.chkIsDefault.Properties.ValueUnchecked = "F";
            // 
            // chkisactive
            // 
            this.chkisactive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsemSetting, "isactive", true));
            resources.ApplyResources(this.chkisactive, "chkisactive");
            this.chkisactive.Name = "chkisactive";
            this.chkisactive.Properties.Caption = resources.GetString("chkisactive.Properties.Caption");
            this.chkisactive.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkisactive.Properties.ValueChecked = "F";
            this.chkisactive.Properties.ValueGrayed = "";
            this.chkisactive.Properties.ValueUnchecked = "T";
            // 
            // lueuserid
            // 
            this.lueuserid.CodeTableName = "bs_user";
            this.lueuserid.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsemSetting, "user_id", true));
            this.lueuserid.DataBindings.Add(new System.Windows.Forms.Binding("TextValue", this.dtsemSetting, "user_code", true));
            resources.ApplyResources(this.lueuserid, "lueuserid");
            this.lueuserid.KeyValue = "";
            this.lueuserid.LastSelectRows = null;
            this.lueuserid.MultiSelect = true;
            this.lueuserid.Name = "lueuserid";
            this.lueuserid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueuserid.Properties.CodeTableName = "bs_user";
            this.lueuserid.Properties.MultiSelect = true;
            this.lueuserid.ReadOnly = false;
            this.lueuserid.RemoteFilters = null;
            this.lueuserid.TextValue = "";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lueemailtypecd
            // 
            this.lueemailtypecd.CodeTableName = "bs_codedict_emailtype";
            this.lueemailtypecd.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsemSetting, "email_type_cd", true));
            resources.ApplyResources(this.lueemailtypecd, "lueemailtypecd");
            this.lueemailtypecd.KeyValue = "";
            this.lueemailtypecd.LastSelectRows = null;
            this.lueemailtypecd.Name = "lueemailtypecd";
            this.lueemailtypecd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueemailtypecd.Properties.CodeTableName = "bs_codedict_emailtype";
            this.lueemailtypecd.ReadOnly = false;
            this.lueemailtypecd.RemoteFilters = null;
            this.lueemailtypecd.TextValue = "";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // toolbar
            // 
            this.toolbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbar.IsStyleControl = true;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnCopy,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator2,
            this.btnPrevious,
            this.btnNext,
            this.toolStripSeparator3,
            this.btnClose});
            resources.ApplyResources(this.toolbar, "toolbar");
            this.toolbar.Name = "toolbar";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.复制;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmEmailSettingEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.group2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolbar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmailSettingEdit";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEmailSettingEdit_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsemSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemailpassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoACC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemailaccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemailaddress.Properties)).EndInit();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsendinterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAutoSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAutoRS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoutpassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtoutaccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisinout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkoutPWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremainday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisbackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueservertypeid.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccsend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccrecieve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRequreCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCheckUserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueuserid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueemailtypecd.Properties)).EndInit();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private PrivoVik.Client.Controls.CTextEdit txtemailaddress;
        private PrivoVik.Client.Controls.CTextEdit txtemailpassword;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CCheckEdit chkAutoACC;
        private PrivoVik.Client.Controls.CTextEdit txtemailaccount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox group2;
        private PrivoVik.Client.Controls.CLookUpEdit lueservertypeid;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CCheckEdit chkisbackup;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CSpinEdit txtremainday;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private PrivoVik.Client.Controls.CLookUpEdit lueemailtypecd;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CCheckEdit chkisinout;
        private PrivoVik.Client.Controls.CCheckEdit chkoutPWD;
        private PrivoVik.Client.Controls.CLookUpEdit lueuserid;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CTextEdit txtoutpassword;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CTextEdit txtoutaccount;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CCheckEdit chkisactive;
        private System.Windows.Forms.BindingSource dtsemSetting;
        private PrivoVik.Client.Controls.CTextEdit txtDisplayName;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CCheckEdit chkIsDefault;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private PrivoVik.Client.Controls.CLookUpEdit lueCheckUserId;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CCheckEdit chkIsRequreCheck;
        private PrivoVik.Client.Controls.CSpinEdit spnAutoRS;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private PrivoVik.Client.Controls.CSpinEdit spnAutoSave;
        private System.Windows.Forms.Button bttest;
        private System.Windows.Forms.Panel panel1;
        private PrivoVik.Client.Controls.CCheckEdit ccsend;
        private PrivoVik.Client.Controls.CCheckEdit ccrecieve;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private PrivoVik.Client.Controls.CSpinEdit groupsendinterval;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox autodsn;
    }
}
