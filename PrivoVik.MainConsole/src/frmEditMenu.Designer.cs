namespace PrivoVik.MainConsole
{
    partial class frmEditMenu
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlOutLookBar = new System.Windows.Forms.Panel();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.mnuTabPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCloseOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.mnuMainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.lklAddGroup = new System.Windows.Forms.LinkLabel();
            this.lklEditGroupName = new System.Windows.Forms.LinkLabel();
            this.lklDeleteGroup = new System.Windows.Forms.LinkLabel();
            this.lklAddItem = new System.Windows.Forms.LinkLabel();
            this.lklDeleteItem = new System.Windows.Forms.LinkLabel();
            this.lklSave = new System.Windows.Forms.LinkLabel();
            this.bteIMGName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtFileName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCaption = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlOutLookBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.mnuTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteIMGName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOutLookBar
            // 
            this.pnlOutLookBar.Controls.Add(this.navBarControl1);
            this.pnlOutLookBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOutLookBar.Location = new System.Drawing.Point(0, 24);
            this.pnlOutLookBar.Name = "pnlOutLookBar";
            this.pnlOutLookBar.Size = new System.Drawing.Size(143, 367);
            this.pnlOutLookBar.TabIndex = 1;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = null;
            this.navBarControl1.BackColor = System.Drawing.SystemColors.Window;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 143;
            this.navBarControl1.Size = new System.Drawing.Size(143, 367);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.Office3ViewInfoRegistrator();
            // 
            // mnuTabPage
            // 
            this.mnuTabPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCloseOther,
            this.mnuCloseAll,
            this.mnuClose});
            this.mnuTabPage.Name = "mnuTabPage";
            this.mnuTabPage.Size = new System.Drawing.Size(119, 70);
            // 
            // mnuCloseOther
            // 
            this.mnuCloseOther.Name = "mnuCloseOther";
            this.mnuCloseOther.Size = new System.Drawing.Size(118, 22);
            this.mnuCloseOther.Text = "关闭其它";
            // 
            // mnuCloseAll
            // 
            this.mnuCloseAll.Name = "mnuCloseAll";
            this.mnuCloseAll.Size = new System.Drawing.Size(118, 22);
            this.mnuCloseAll.Text = "关闭所有";
            // 
            // mnuClose
            // 
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(118, 22);
            this.mnuClose.Text = "关闭";
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.collapsibleSplitter1.ControlToHide = this.pnlOutLookBar;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(143, 24);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(4, 367);
            this.collapsibleSplitter1.TabIndex = 5;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // mnuMainMenuStrip
            // 
            this.mnuMainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenuStrip.Name = "mnuMainMenuStrip";
            this.mnuMainMenuStrip.Size = new System.Drawing.Size(695, 24);
            this.mnuMainMenuStrip.TabIndex = 0;
            this.mnuMainMenuStrip.Text = "menuStrip1";
            // 
            // lklAddGroup
            // 
            this.lklAddGroup.AutoSize = true;
            this.lklAddGroup.Location = new System.Drawing.Point(189, 44);
            this.lklAddGroup.Name = "lklAddGroup";
            this.lklAddGroup.Size = new System.Drawing.Size(41, 12);
            this.lklAddGroup.TabIndex = 1;
            this.lklAddGroup.TabStop = true;
            this.lklAddGroup.Text = "新增组";
            this.lklAddGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lklEditGroupName
            // 
            this.lklEditGroupName.AutoSize = true;
            this.lklEditGroupName.Location = new System.Drawing.Point(189, 70);
            this.lklEditGroupName.Name = "lklEditGroupName";
            this.lklEditGroupName.Size = new System.Drawing.Size(53, 12);
            this.lklEditGroupName.TabIndex = 2;
            this.lklEditGroupName.TabStop = true;
            this.lklEditGroupName.Text = "修改组名";
            // 
            // lklDeleteGroup
            // 
            this.lklDeleteGroup.AutoSize = true;
            this.lklDeleteGroup.Location = new System.Drawing.Point(189, 96);
            this.lklDeleteGroup.Name = "lklDeleteGroup";
            this.lklDeleteGroup.Size = new System.Drawing.Size(41, 12);
            this.lklDeleteGroup.TabIndex = 3;
            this.lklDeleteGroup.TabStop = true;
            this.lklDeleteGroup.Text = "删除组";
            // 
            // lklAddItem
            // 
            this.lklAddItem.AutoSize = true;
            this.lklAddItem.Location = new System.Drawing.Point(189, 122);
            this.lklAddItem.Name = "lklAddItem";
            this.lklAddItem.Size = new System.Drawing.Size(53, 12);
            this.lklAddItem.TabIndex = 4;
            this.lklAddItem.TabStop = true;
            this.lklAddItem.Text = "新增菜单";
            // 
            // lklDeleteItem
            // 
            this.lklDeleteItem.AutoSize = true;
            this.lklDeleteItem.Location = new System.Drawing.Point(189, 148);
            this.lklDeleteItem.Name = "lklDeleteItem";
            this.lklDeleteItem.Size = new System.Drawing.Size(53, 12);
            this.lklDeleteItem.TabIndex = 5;
            this.lklDeleteItem.TabStop = true;
            this.lklDeleteItem.Text = "删除菜单";
            // 
            // lklSave
            // 
            this.lklSave.AutoSize = true;
            this.lklSave.Location = new System.Drawing.Point(189, 174);
            this.lklSave.Name = "lklSave";
            this.lklSave.Size = new System.Drawing.Size(29, 12);
            this.lklSave.TabIndex = 6;
            this.lklSave.TabStop = true;
            this.lklSave.Text = "保存";
            // 
            // bteIMGName
            // 
            this.bteIMGName.Location = new System.Drawing.Point(269, 229);
            this.bteIMGName.Name = "bteIMGName";
            this.bteIMGName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteIMGName.Size = new System.Drawing.Size(136, 21);
            this.bteIMGName.TabIndex = 9;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(269, 175);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Properties.RegexExpress = null;
            this.txtFileName.RegexExpress = null;
            this.txtFileName.Size = new System.Drawing.Size(136, 21);
            this.txtFileName.TabIndex = 7;
            // 
            // txtCaption
            // 
            this.txtCaption.Location = new System.Drawing.Point(269, 202);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Properties.RegexExpress = null;
            this.txtCaption.RegexExpress = null;
            this.txtCaption.Size = new System.Drawing.Size(136, 21);
            this.txtCaption.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "添加新的菜单组";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(269, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "修改选中的菜单组名称";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(269, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "删除选中的菜单组及其菜单项";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(269, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(173, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "在选中菜单组下添加新的菜单项";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(269, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "删除选中的菜单项";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(420, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 26;
            this.label6.Text = "菜单配置的文件名";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(420, 207);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 27;
            this.label7.Text = "菜单配置的描述";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(420, 234);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 28;
            this.label8.Text = "菜单配置的图标";
            // 
            // frmEditMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 391);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCaption);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lklSave);
            this.Controls.Add(this.lklDeleteItem);
            this.Controls.Add(this.bteIMGName);
            this.Controls.Add(this.lklAddItem);
            this.Controls.Add(this.lklDeleteGroup);
            this.Controls.Add(this.lklEditGroupName);
            this.Controls.Add(this.lklAddGroup);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.pnlOutLookBar);
            this.Controls.Add(this.mnuMainMenuStrip);
            this.MainMenuStrip = this.mnuMainMenuStrip;
            this.Name = "frmEditMenu";
            this.ShowIcon = false;
            this.Text = "frmMainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlOutLookBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.mnuTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bteIMGName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaption.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlOutLookBar;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.ContextMenuStrip mnuTabPage;
        private System.Windows.Forms.ToolStripMenuItem mnuCloseOther;
        private System.Windows.Forms.ToolStripMenuItem mnuCloseAll;
        private System.Windows.Forms.ToolStripMenuItem mnuClose;
        private System.Windows.Forms.MenuStrip mnuMainMenuStrip;
        private System.Windows.Forms.LinkLabel lklAddGroup;
        private System.Windows.Forms.LinkLabel lklEditGroupName;
        private System.Windows.Forms.LinkLabel lklDeleteGroup;
        private System.Windows.Forms.LinkLabel lklAddItem;
        private System.Windows.Forms.LinkLabel lklDeleteItem;
        private System.Windows.Forms.LinkLabel lklSave;
        private DevExpress.XtraEditors.ButtonEdit bteIMGName;
        private PrivoVik.Client.Controls.CTextEdit txtFileName;
        private PrivoVik.Client.Controls.CTextEdit txtCaption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
