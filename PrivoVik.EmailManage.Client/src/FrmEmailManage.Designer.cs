namespace PrivoVik.EmailManage.Client
{
    partial class FrmEmailManage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailManage));
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.btnReceive = new System.Windows.Forms.ToolStripSplitButton();
            this.btnReceiveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbR = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewEmail = new System.Windows.Forms.ToolStripButton();
            this.btnReply = new System.Windows.Forms.ToolStripButton();
            this.btnReplyAll = new System.Windows.Forms.ToolStripButton();
            this.btnForward = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEmailImport = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnAddress = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnAuditEmail = new System.Windows.Forms.ToolStripSplitButton();
            this.btnCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCheckBack = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSendCheckedEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSchedule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.emailShow1 = new EmailShow();
            this.emailList = new UctlEmailList();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.emailBoxList1 = new EmailBoxList();
            this.cmsEmailBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsreceive = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsbtnSend = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsfind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEmail_filter = new System.Windows.Forms.ToolStripMenuItem();
            this.trFileFilter = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsAddBox = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDeleteBox = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRenameBox = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.smsDelBoxEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.smsExpall = new System.Windows.Forms.ToolStripMenuItem();
            this.smsFold = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbUserList = new System.Windows.Forms.ComboBox();
            this.dtsUserList = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnSelectMailColor = new System.Windows.Forms.ToolStripSplitButton();
            this.btnFollowedColor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUnFollowColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.cmsEmailBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUserList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReceive,
            this.btnSend,
            this.toolStripSeparator1,
            this.tbR,
            this.toolStripSeparator4,
            this.btnNewEmail,
            this.btnReply,
            this.btnReplyAll,
            this.btnForward,
            this.btnDelete,
            this.btnClear,
            this.toolStripSeparator2,
            this.btnEmailImport,
            this.btnPrint,
            this.btnAddress,
            this.toolStripSeparator3,
            this.BtnAuditEmail,
            this.btnSelectMailColor,
            this.btnSchedule,
            this.toolStripSeparator7,
            this.btnClose});
            resources.ApplyResources(this.toolbar, "toolbar");
            this.toolbar.Name = "toolbar";
            // 
            // btnReceive
            // 
            this.btnReceive.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReceiveAll});
            this.btnReceive.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageRecieve;
            resources.ApplyResources(this.btnReceive, "btnReceive");
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Tag = "btnReceive";
            this.btnReceive.ButtonClick += new System.EventHandler(this.btnReceive_ButtonClick);
            // 
            // btnReceiveAll
            // 
            this.btnReceiveAll.Name = "btnReceiveAll";
            resources.ApplyResources(this.btnReceiveAll, "btnReceiveAll");
            this.btnReceiveAll.Tag = "btnReceiveAll";
            this.btnReceiveAll.Click += new System.EventHandler(this.btnReceiveAll_Click);
            // 
            // btnSend
            // 
            this.btnSend.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSend;
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.Tag = "btnSend";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tbR
            // 
            this.tbR.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageRefresh;
            resources.ApplyResources(this.tbR, "tbR");
            this.tbR.Name = "tbR";
            this.tbR.Click += new System.EventHandler(this.tbR_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // btnNewEmail
            // 
            this.btnNewEmail.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageWriteMail;
            resources.ApplyResources(this.btnNewEmail, "btnNewEmail");
            this.btnNewEmail.Name = "btnNewEmail";
            this.btnNewEmail.Click += new System.EventHandler(this.btnNewEmail_ButtonClick);
            // 
            // btnReply
            // 
            this.btnReply.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageReply;
            resources.ApplyResources(this.btnReply, "btnReply");
            this.btnReply.Name = "btnReply";
            this.btnReply.Click += new System.EventHandler(this.btnReply_ButtonClick);
            // 
            // btnReplyAll
            // 
            this.btnReplyAll.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageReplyAll;
            resources.ApplyResources(this.btnReplyAll, "btnReplyAll");
            this.btnReplyAll.Name = "btnReplyAll";
            this.btnReplyAll.Click += new System.EventHandler(this.btnReplyAll_Click);
            // 
            // btnForward
            // 
            this.btnForward.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageForward;
            resources.ApplyResources(this.btnForward, "btnForward");
            this.btnForward.Name = "btnForward";
            this.btnForward.Click += new System.EventHandler(this.btnForward_ButtonClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageDelete;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnEmailImport
            // 
            this.btnEmailImport.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageImport;
            resources.ApplyResources(this.btnEmailImport, "btnEmailImport");
            this.btnEmailImport.Name = "btnEmailImport";
            this.btnEmailImport.Click += new System.EventHandler(this.btnImportMail_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImagePrint;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAddress
            // 
            this.btnAddress.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageAddressBook;
            resources.ApplyResources(this.btnAddress, "btnAddress");
            this.btnAddress.Name = "btnAddress";
            this.btnAddress.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // BtnAuditEmail
            // 
            this.BtnAuditEmail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCheck,
            this.btnCheckBack,
            this.btnSendCheckedEmail});
            this.BtnAuditEmail.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageRecieve;
            resources.ApplyResources(this.BtnAuditEmail, "BtnAuditEmail");
            this.BtnAuditEmail.Name = "BtnAuditEmail";
            this.BtnAuditEmail.Tag = "BtnAuditEmail";
            // 
            // btnCheck
            // 
            this.btnCheck.Name = "btnCheck";
            resources.ApplyResources(this.btnCheck, "btnCheck");
            this.btnCheck.Tag = "btnCheck";
            // 
            // btnCheckBack
            // 
            this.btnCheckBack.Name = "btnCheckBack";
            resources.ApplyResources(this.btnCheckBack, "btnCheckBack");
            this.btnCheckBack.Tag = "btnCheckBack";
            // 
            // btnSendCheckedEmail
            // 
            this.btnSendCheckedEmail.Name = "btnSendCheckedEmail";
            resources.ApplyResources(this.btnSendCheckedEmail, "btnSendCheckedEmail");
            // 
            // btnSchedule
            // 
            this.btnSchedule.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageAlert;
            resources.ApplyResources(this.btnSchedule, "btnSchedule");
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Click += new System.EventHandler(this.btnSchedule_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageClose;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.splitterControl2);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.emailList);
            this.panelControl1.Name = "panelControl1";
            // 
            // splitterControl2
            // 
            resources.ApplyResources(this.splitterControl2, "splitterControl2");
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.TabStop = false;
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.emailShow1);
            this.panelControl3.Name = "panelControl3";
            // 
            // emailShow1
            // 
            resources.ApplyResources(this.emailShow1, "emailShow1");
            this.emailShow1.BackColor = System.Drawing.Color.White;
            this.emailShow1.MainFrom = null;
            this.emailShow1.Name = "emailShow1";
            // 
            // emailList
            // 
            this.emailList.currentEmailAdress = "";
            resources.ApplyResources(this.emailList, "emailList");
            this.emailList.EmailId = "";
            this.emailList.FollowedColor = System.Drawing.Color.Empty;
            this.emailList.IsReceiveing = false;
            this.emailList.MailContentView = this.emailShow1;
            this.emailList.MainForm = null;
            this.emailList.Name = "emailList";
            this.emailList.ShowDelete = "F";
            this.emailList.thelocation = "";
            this.emailList.UnFollowColor = System.Drawing.Color.Empty;
            this.emailList.UnReadEmailCount = 0;
            this.emailList.menuaddlist += new System.EventHandler(this.uctlEmailList1_menuaddlist);
            this.emailList.menuaddcust += new System.EventHandler(this.uctlEmailList1_menuaddcust);
            this.emailList.pgSearchClicked += new System.EventHandler(this.uctlEmailList1_pgSearchClicked);
            this.emailList.menuaddsupplier += new System.EventHandler(this.uctlEmailList1_menuaddsupplier);
            this.emailList.dragrowitemClicked += new System.EventHandler(this.uctlEmailList1_dragrowitemClicked);
            this.emailList.menuothercustors += new System.EventHandler(this.uctlEmailList1_menuothercustor);
            this.emailList.OnUnReadEmailCountChanged += new System.EventHandler(this.uctlEmailList1_OnUnReadEmailCountChanged);
            // 
            // splitterControl1
            // 
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.cmbUserList);
            this.panelControl2.Name = "panelControl2";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.emailBoxList1);
            this.groupControl1.Name = "groupControl1";
            // 
            // emailBoxList1
            // 
            this.emailBoxList1.AllowDrop = true;
            resources.ApplyResources(this.emailBoxList1, "emailBoxList1");
            this.emailBoxList1.EmailBoxMenu = this.cmsEmailBox;
            this.emailBoxList1.Name = "emailBoxList1";
            this.emailBoxList1.ListAfterSelect += new System.EventHandler<System.Windows.Forms.TreeViewEventArgs>(this.emailBoxList1_ListAfterSelect);
            this.emailBoxList1.changeDv += new System.EventHandler(this.emailBoxList1_changeDv);
            // 
            // cmsEmailBox
            // 
            this.cmsEmailBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsreceive,
            this.cmsbtnSend,
            this.cmsfind,
            this.toolStripEmail_filter,
            this.trFileFilter,
            this.toolStripSeparator6,
            this.cmsAddBox,
            this.cmsDeleteBox,
            this.cmsRenameBox,
            this.toolStripSeparator8,
            this.smsDelBoxEmail,
            this.toolStripSeparator5,
            this.smsExpall,
            this.smsFold});
            this.cmsEmailBox.Name = "cmsEmailBox";
            resources.ApplyResources(this.cmsEmailBox, "cmsEmailBox");
            this.cmsEmailBox.Opened += new System.EventHandler(this.cmsEmailBox_Opened);
            // 
            // cmsreceive
            // 
            this.cmsreceive.Name = "cmsreceive";
            resources.ApplyResources(this.cmsreceive, "cmsreceive");
            this.cmsreceive.Click += new System.EventHandler(this.cmsreceive_Click);
            // 
            // cmsbtnSend
            // 
            this.cmsbtnSend.Name = "cmsbtnSend";
            resources.ApplyResources(this.cmsbtnSend, "cmsbtnSend");
            this.cmsbtnSend.Click += new System.EventHandler(this.cmsbtnSend_Click);
            // 
            // cmsfind
            // 
            this.cmsfind.Name = "cmsfind";
            resources.ApplyResources(this.cmsfind, "cmsfind");
            this.cmsfind.Click += new System.EventHandler(this.cmsfind_Click);
            // 
            // toolStripEmail_filter
            // 
            this.toolStripEmail_filter.Name = "toolStripEmail_filter";
            resources.ApplyResources(this.toolStripEmail_filter, "toolStripEmail_filter");
            this.toolStripEmail_filter.Click += new System.EventHandler(this.toolStripEmail_filter_Click);
            // 
            // trFileFilter
            // 
            this.trFileFilter.Name = "trFileFilter";
            resources.ApplyResources(this.trFileFilter, "trFileFilter");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // cmsAddBox
            // 
            this.cmsAddBox.Name = "cmsAddBox";
            resources.ApplyResources(this.cmsAddBox, "cmsAddBox");
            this.cmsAddBox.Click += new System.EventHandler(this.cmsAddBox_Click);
            // 
            // cmsDeleteBox
            // 
            this.cmsDeleteBox.Name = "cmsDeleteBox";
            resources.ApplyResources(this.cmsDeleteBox, "cmsDeleteBox");
            this.cmsDeleteBox.Click += new System.EventHandler(this.cmsDeleteBox_Click);
            // 
            // cmsRenameBox
            // 
            this.cmsRenameBox.Name = "cmsRenameBox";
            resources.ApplyResources(this.cmsRenameBox, "cmsRenameBox");
            this.cmsRenameBox.Click += new System.EventHandler(this.cmsRenameBox_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // smsDelBoxEmail
            // 
            this.smsDelBoxEmail.Name = "smsDelBoxEmail";
            resources.ApplyResources(this.smsDelBoxEmail, "smsDelBoxEmail");
            this.smsDelBoxEmail.Click += new System.EventHandler(this.smsDelBoxEmail_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // smsExpall
            // 
            this.smsExpall.Name = "smsExpall";
            resources.ApplyResources(this.smsExpall, "smsExpall");
            // 
            // smsFold
            // 
            this.smsFold.Name = "smsFold";
            resources.ApplyResources(this.smsFold, "smsFold");
            // 
            // cmbUserList
            // 
            this.cmbUserList.DataSource = this.dtsUserList;
            this.cmbUserList.DisplayMember = "user_name";
            resources.ApplyResources(this.cmbUserList, "cmbUserList");
            this.cmbUserList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserList.FormattingEnabled = true;
            this.cmbUserList.Name = "cmbUserList";
            this.cmbUserList.ValueMember = "user_id";
            this.cmbUserList.SelectedIndexChanged += new System.EventHandler(this.cmbUserList_SelectedIndexChanged);
            // 
            // dtsUserList
            // 
            this.dtsUserList.DataMember = "bs_user";
            this.dtsUserList.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsUser);
            // 
            // btnSelectMailColor
            // 
            this.btnSelectMailColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFollowedColor,
            this.btnUnFollowColor});
            this.btnSelectMailColor.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageRecieve;
            resources.ApplyResources(this.btnSelectMailColor, "btnSelectMailColor");
            this.btnSelectMailColor.Name = "btnSelectMailColor";
            this.btnSelectMailColor.Tag = "btnSelectMailColor";
            // 
            // btnFollowedColor
            // 
            this.btnFollowedColor.Name = "btnFollowedColor";
            resources.ApplyResources(this.btnFollowedColor, "btnFollowedColor");
            this.btnFollowedColor.Tag = "btnFollowedColor";
            // 
            // btnUnFollowColor
            // 
            this.btnUnFollowColor.Name = "btnUnFollowColor";
            resources.ApplyResources(this.btnUnFollowColor, "btnUnFollowColor");
            this.btnUnFollowColor.Tag = "btnUnFollowColor";
            // 
            // FrmEmailManage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.toolbar);
            this.Name = "FrmEmailManage";
            this.Tag = "FrmEmailManage";
            this.Load += new System.EventHandler(this.FrmEmailManage_Load);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.cmsEmailBox.ResumeLayout(false);
            this.cmsEmailBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUserList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAddress;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.BindingSource dtsUserList;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.ToolStripButton btnSend;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private EmailBoxList emailBoxList1;
        private System.Windows.Forms.ContextMenuStrip cmsEmailBox;
        private System.Windows.Forms.ToolStripMenuItem cmsreceive;
        private System.Windows.Forms.ToolStripMenuItem cmsfind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem cmsAddBox;
        private System.Windows.Forms.ToolStripMenuItem cmsDeleteBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem smsDelBoxEmail;
        private System.Windows.Forms.ComboBox cmbUserList;
        private System.Windows.Forms.ToolStripMenuItem cmsbtnSend;
        private System.Windows.Forms.ToolStripButton btnEmailImport;
        private System.Windows.Forms.ToolStripButton btnSchedule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnNewEmail;
        private System.Windows.Forms.ToolStripButton btnReply;
        private System.Windows.Forms.ToolStripButton btnReplyAll;
        private System.Windows.Forms.ToolStripButton btnForward;
        private System.Windows.Forms.ToolStripMenuItem cmsRenameBox;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private UctlEmailList emailList;
        private EmailShow emailShow1;
        private System.Windows.Forms.ToolStripSplitButton btnReceive;
        private System.Windows.Forms.ToolStripMenuItem btnReceiveAll;
        private System.Windows.Forms.ToolStripButton tbR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox trFileFilter;
        private System.Windows.Forms.ToolStripMenuItem toolStripEmail_filter;
        private System.Windows.Forms.ToolStripSplitButton BtnAuditEmail;
        private System.Windows.Forms.ToolStripMenuItem btnCheck;
        private System.Windows.Forms.ToolStripMenuItem btnCheckBack;
        private System.Windows.Forms.ToolStripMenuItem btnSendCheckedEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem smsExpall;
        private System.Windows.Forms.ToolStripMenuItem smsFold;
        private System.Windows.Forms.ToolStripSplitButton btnSelectMailColor;
        private System.Windows.Forms.ToolStripMenuItem btnFollowedColor;
        private System.Windows.Forms.ToolStripMenuItem btnUnFollowColor;
    }
}
