namespace PrivoVik.EmailManage.Client
{
    partial class EmailShow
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailShow));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.rtbTextShow = new System.Windows.Forms.RichTextBox();
            this.browse = new PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl();
            this.printBrowser = new System.Windows.Forms.WebBrowser();
            this.lsbAttach = new DevExpress.XtraEditors.ImageListBoxControl();
            this.mnuAttach = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAllAttachs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTo = new PrivoVik.Client.Controls.CRichTextBox();
            this.txtCc = new PrivoVik.Client.Controls.CRichTextBox();
            this.txtFrom = new PrivoVik.Client.Controls.CRichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DdBReceive = new DevExpress.XtraEditors.DropDownButton();
            this.ppMenuAddcust = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbitemaddlinkman = new DevExpress.XtraBars.BarButtonItem();
            this.bbitemaddcust = new DevExpress.XtraBars.BarButtonItem();
            this.bbitemaddsup = new DevExpress.XtraBars.BarButtonItem();
            this.bbaddserver = new DevExpress.XtraBars.BarButtonItem();
            this.bbitemaddoldcust = new DevExpress.XtraBars.BarButtonItem();
            this.bbitemaddoldsup = new DevExpress.XtraBars.BarButtonItem();
            this.bbaddoldserver = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.PicNew = new DevExpress.XtraEditors.PictureEdit();
            this.cbostate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dDBSend = new DevExpress.XtraEditors.DropDownButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSubject = new PrivoVik.Client.Controls.CRichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BtStrench = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lsbAttach)).BeginInit();
            this.mnuAttach.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppMenuAddcust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbostate.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panelControl3);
            this.splitContainer1.Panel2.Controls.Add(this.lsbAttach);
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.rtbTextShow);
            this.panelControl3.Controls.Add(this.browse);
            this.panelControl3.Controls.Add(this.printBrowser);
            this.panelControl3.Name = "panelControl3";
            // 
            // rtbTextShow
            // 
            this.rtbTextShow.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rtbTextShow, "rtbTextShow");
            this.rtbTextShow.Name = "rtbTextShow";
            this.rtbTextShow.ReadOnly = true;
            // 
            // browse
            // 
            this.browse.BackColor = System.Drawing.Color.White;
            this.browse.BodyColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.browse.BodyHtml = "&nbsp; ";
            this.browse.BodyText = "  ";
            this.browse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.browse.DefultfontSize = "10";
            this.browse.DefultfontString = "Arial";
            resources.ApplyResources(this.browse, "browse");
            this.browse.IsDocumentChanged = true;
            this.browse.IsTextEmail = true;
            this.browse.IsToolStripExtendVisalbe = false;
            this.browse.IsToolStripMainVisalbe = false;
            this.browse.IsWebBrowserContextMenuEnabled = true;
            this.browse.Name = "browse";
            this.browse.ReadOnly = true;
            // 
            // printBrowser
            // 
            resources.ApplyResources(this.printBrowser, "printBrowser");
            this.printBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.printBrowser.Name = "printBrowser";
            // 
            // lsbAttach
            // 
            this.lsbAttach.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lsbAttach.ContextMenuStrip = this.mnuAttach;
            resources.ApplyResources(this.lsbAttach, "lsbAttach");
            this.lsbAttach.HorizontalScrollbar = true;
            this.lsbAttach.ItemHeight = 20;
            this.lsbAttach.LeftCoord = 0;
            this.lsbAttach.MultiColumn = true;
            this.lsbAttach.Name = "lsbAttach";
            this.lsbAttach.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsbAttach.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lsbAttach_MouseDoubleClick);
            // 
            // mnuAttach
            // 
            this.mnuAttach.BackColor = System.Drawing.Color.White;
            this.mnuAttach.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen,
            this.btnSaveAs,
            this.btnSaveAllAttachs,
            this.menuShowAll});
            this.mnuAttach.Name = "mnuAttach";
            resources.ApplyResources(this.mnuAttach, "mnuAttach");
            // 
            // btnOpen
            // 
            this.btnOpen.Name = "btnOpen";
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Name = "btnSaveAs";
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSaveAllAttachs
            // 
            this.btnSaveAllAttachs.Name = "btnSaveAllAttachs";
            resources.ApplyResources(this.btnSaveAllAttachs, "btnSaveAllAttachs");
            this.btnSaveAllAttachs.Click += new System.EventHandler(this.btnSaveAllAttachs_Click);
            // 
            // menuShowAll
            // 
            this.menuShowAll.Name = "menuShowAll";
            resources.ApplyResources(this.menuShowAll, "menuShowAll");
            this.menuShowAll.Click += new System.EventHandler(this.menuShowAll_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1.ico");
            this.imageList1.Images.SetKeyName(1, "2.ico");
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.Controls.Add(this.txtTo, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtCc, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtFrom, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label7, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtDate, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.PicNew, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbostate, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.label8, 5, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // txtTo
            // 
            this.txtTo.BackColor = System.Drawing.Color.White;
            this.txtTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtTo, "txtTo");
            this.txtTo.ForeColor = System.Drawing.Color.MediumBlue;
            this.txtTo.MaxRow = 3;
            this.txtTo.Name = "txtTo";
            this.txtTo.ReadOnly = true;
            this.txtTo.DoubleClick += new System.EventHandler(this.txtTo_DoubleClick);
            // 
            // txtCc
            // 
            this.txtCc.BackColor = System.Drawing.Color.White;
            this.txtCc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel2.SetColumnSpan(this.txtCc, 3);
            resources.ApplyResources(this.txtCc, "txtCc");
            this.txtCc.MaxRow = 3;
            this.txtCc.Name = "txtCc";
            this.txtCc.ReadOnly = true;
            // 
            // txtFrom
            // 
            this.txtFrom.BackColor = System.Drawing.Color.White;
            this.txtFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFrom.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.txtFrom, "txtFrom");
            this.txtFrom.ForeColor = System.Drawing.Color.MediumBlue;
            this.txtFrom.MaxRow = 3;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.ReadOnly = true;
            this.txtFrom.DoubleClick += new System.EventHandler(this.txtFrom_DoubleClick);
            this.txtFrom.Click += new System.EventHandler(this.txtFrom_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label7.Name = "label7";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtDate, "txtDate");
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DdBReceive);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // DdBReceive
            // 
            this.DdBReceive.DropDownControl = this.ppMenuAddcust;
            resources.ApplyResources(this.DdBReceive, "DdBReceive");
            this.DdBReceive.Name = "DdBReceive";
            this.DdBReceive.ArrowButtonClick += new System.EventHandler(this.dDBReceive_ArrowButtonClick);
            // 
            // ppMenuAddcust
            // 
            this.ppMenuAddcust.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbitemaddlinkman),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbitemaddcust),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbitemaddsup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbaddserver),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbitemaddoldcust),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbitemaddoldsup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbaddoldserver)});
            this.ppMenuAddcust.Manager = this.barManager1;
            this.ppMenuAddcust.Name = "ppMenuAddcust";
            // 
            // bbitemaddlinkman
            // 
            resources.ApplyResources(this.bbitemaddlinkman, "bbitemaddlinkman");
            this.bbitemaddlinkman.Id = 1;
            this.bbitemaddlinkman.Name = "bbitemaddlinkman";
            this.bbitemaddlinkman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbitemaddlinkman_ItemClick);
            // 
            // bbitemaddcust
            // 
            resources.ApplyResources(this.bbitemaddcust, "bbitemaddcust");
            this.bbitemaddcust.Id = 2;
            this.bbitemaddcust.Name = "bbitemaddcust";
            this.bbitemaddcust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbitemaddcust_ItemClick);
            // 
            // bbitemaddsup
            // 
            resources.ApplyResources(this.bbitemaddsup, "bbitemaddsup");
            this.bbitemaddsup.Id = 3;
            this.bbitemaddsup.Name = "bbitemaddsup";
            this.bbitemaddsup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbitemaddsup_ItemClick);
            // 
            // bbaddserver
            // 
            resources.ApplyResources(this.bbaddserver, "bbaddserver");
            this.bbaddserver.Id = 4;
            this.bbaddserver.Name = "bbaddserver";
            this.bbaddserver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbaddserver_ItemClick);
            // 
            // bbitemaddoldcust
            // 
            resources.ApplyResources(this.bbitemaddoldcust, "bbitemaddoldcust");
            this.bbitemaddoldcust.Id = 5;
            this.bbitemaddoldcust.Name = "bbitemaddoldcust";
            this.bbitemaddoldcust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbitemaddoldcust_ItemClick);
            // 
            // bbitemaddoldsup
            // 
            resources.ApplyResources(this.bbitemaddoldsup, "bbitemaddoldsup");
            this.bbitemaddoldsup.Id = 6;
            this.bbitemaddoldsup.Name = "bbitemaddoldsup";
            this.bbitemaddoldsup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbitemaddoldsup_ItemClick);
            // 
            // bbaddoldserver
            // 
            resources.ApplyResources(this.bbaddoldserver, "bbaddoldserver");
            this.bbaddoldserver.Id = 7;
            this.bbaddoldserver.Name = "bbaddoldserver";
            this.bbaddoldserver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbaddoldserver_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbitemaddlinkman,
            this.bbitemaddcust,
            this.bbitemaddoldcust,
            this.bbitemaddsup,
            this.bbitemaddoldsup,
            this.bbaddserver,
            this.bbaddoldserver});
            this.barManager1.MaxItemId = 8;
            // 
            // PicNew
            // 
            this.PicNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicNew.EditValue = global::PrivoVik.EmailManage.Client.Properties.Resources.全部回复;
            resources.ApplyResources(this.PicNew, "PicNew");
            this.PicNew.Name = "PicNew";
            this.PicNew.Click += new System.EventHandler(this.PicNew_Click);
            // 
            // cbostate
            // 
            resources.ApplyResources(this.cbostate, "cbostate");
            this.cbostate.Name = "cbostate";
            this.cbostate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbostate.Properties.Buttons"))))});
            this.cbostate.Properties.Items.AddRange(new object[] {
            resources.GetString("cbostate.Properties.Items"),
            resources.GetString("cbostate.Properties.Items1")});
            this.cbostate.EditValueChanged += new System.EventHandler(this.cbostate_EditValueChanged);
            this.cbostate.TextChanged += new System.EventHandler(this.cbostate_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dDBSend);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // dDBSend
            // 
            this.dDBSend.DropDownControl = this.ppMenuAddcust;
            resources.ApplyResources(this.dDBSend, "dDBSend");
            this.dDBSend.Name = "dDBSend";
            this.dDBSend.ArrowButtonClick += new System.EventHandler(this.dDBSend_ArrowButtonClick);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label8.Name = "label8";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.txtSubject, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.BtStrench, 2, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // txtSubject
            // 
            this.txtSubject.BackColor = System.Drawing.Color.White;
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtSubject, "txtSubject");
            this.txtSubject.MaxRow = 3;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label3.Name = "label3";
            // 
            // BtStrench
            // 
            this.BtStrench.BackColor = System.Drawing.Color.White;
            this.BtStrench.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.BtStrench, "BtStrench");
            this.BtStrench.ImageList = this.imageList1;
            this.BtStrench.Name = "BtStrench";
            this.BtStrench.UseVisualStyleBackColor = false;
            this.BtStrench.Click += new System.EventHandler(this.BtStrench_Click);
            // 
            // EmailShow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "EmailShow";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lsbAttach)).EndInit();
            this.mnuAttach.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppMenuAddcust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbostate.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuAttach;
        private System.Windows.Forms.ToolStripMenuItem btnOpen;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAllAttachs;
        private System.Windows.Forms.FolderBrowserDialog dlgFolder;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private PrivoVik.Client.Controls.CRichTextBox txtTo;
        private PrivoVik.Client.Controls.CRichTextBox txtCc;
        private PrivoVik.Client.Controls.CRichTextBox txtFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PrivoVik.Client.Controls.CRichTextBox txtSubject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BtStrench;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem menuShowAll;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.RichTextBox rtbTextShow;
        private PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl browse;
        private System.Windows.Forms.WebBrowser printBrowser;
        private DevExpress.XtraEditors.ImageListBoxControl lsbAttach;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.DropDownButton DdBReceive;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.PopupMenu ppMenuAddcust;
        private DevExpress.XtraBars.BarButtonItem bbitemaddlinkman;
        private DevExpress.XtraBars.BarButtonItem bbitemaddcust;
        private DevExpress.XtraBars.BarButtonItem bbitemaddsup;
        private DevExpress.XtraBars.BarButtonItem bbaddserver;
        private DevExpress.XtraEditors.PictureEdit PicNew;
        private DevExpress.XtraEditors.ComboBoxEdit cbostate;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.DropDownButton dDBSend;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraBars.BarButtonItem bbitemaddoldcust;
        private DevExpress.XtraBars.BarButtonItem bbitemaddoldsup;
        private DevExpress.XtraBars.BarButtonItem bbaddoldserver;
    }
}
