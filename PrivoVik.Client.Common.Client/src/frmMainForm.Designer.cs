using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using PrivoVik.Client.Controls;

using PrivoVik.Common;

namespace PrivoVik.Client.Common.Client
{
    partial class frmMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 控件变量
        private Panel pnlOutLookBar;
        protected TabControl tabControl1;
        protected NavBarControl navBarControl1;
        private CollapsibleSplitter collapsibleSplitter1;
        private PictureBox pcbBackGroud;
        private ContextMenuStrip mnuTabPage;
        private ToolStripMenuItem mnuCloseOther;
        private ToolStripMenuItem mnuCloseAll;
        private ToolStripMenuItem mnuClose;
        private Panel pnlButtom;
        private Panel pnlForms;
        protected MenuStrip mnuMainMenuStrip;
        private Label lblUser;
        private ToolStripMenuItem mnuUser;
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainForm));
            this.pnlOutLookBar = new System.Windows.Forms.Panel();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.mnuTabPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCloseOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.pcbBackGroud = new System.Windows.Forms.PictureBox();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.lblUser = new System.Windows.Forms.Label();
            this.pnlForms = new System.Windows.Forms.Panel();
            this.mnuMainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlOutLookBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.mnuTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbBackGroud)).BeginInit();
            this.pnlButtom.SuspendLayout();
            this.pnlForms.SuspendLayout();
            this.mnuMainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOutLookBar
            // 
            this.pnlOutLookBar.Controls.Add(this.navBarControl1);
            this.pnlOutLookBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOutLookBar.Location = new System.Drawing.Point(0, 24);
            this.pnlOutLookBar.Name = "pnlOutLookBar";
            this.pnlOutLookBar.Size = new System.Drawing.Size(143, 365);
            this.pnlOutLookBar.TabIndex = 1;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = null;
            this.navBarControl1.AllowDrop = false;
            this.navBarControl1.BackColor = System.Drawing.SystemColors.Window;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 143;
            this.navBarControl1.Size = new System.Drawing.Size(143, 365);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.XP2ViewInfoRegistrator();
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(546, 24);
            this.tabControl1.TabIndex = 3;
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
            this.collapsibleSplitter1.Size = new System.Drawing.Size(4, 365);
            this.collapsibleSplitter1.TabIndex = 5;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.MSDotNet;
            // 
            // pcbBackGroud
            // 
            this.pcbBackGroud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbBackGroud.Image = global::PrivoVik.Client.Common.Client.Properties.Resources.zaldevan_logo;
            this.pcbBackGroud.Location = new System.Drawing.Point(0, 0);
            this.pcbBackGroud.Name = "pcbBackGroud";
            this.pcbBackGroud.Size = new System.Drawing.Size(546, 341);
            this.pcbBackGroud.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbBackGroud.TabIndex = 6;
            this.pcbBackGroud.TabStop = false;
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.tabControl1);
            this.pnlButtom.Controls.Add(this.lblUser);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(147, 365);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(546, 24);
            this.pnlButtom.TabIndex = 7;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUser.Location = new System.Drawing.Point(546, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(0, 12);
            this.lblUser.TabIndex = 4;
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlForms
            // 
            this.pnlForms.Controls.Add(this.pcbBackGroud);
            this.pnlForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForms.Location = new System.Drawing.Point(147, 24);
            this.pnlForms.Name = "pnlForms";
            this.pnlForms.Size = new System.Drawing.Size(546, 341);
            this.pnlForms.TabIndex = 8;
            // 
            // mnuMainMenuStrip
            // 
            this.mnuMainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUser});
            this.mnuMainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenuStrip.Name = "mnuMainMenuStrip";
            this.mnuMainMenuStrip.Size = new System.Drawing.Size(693, 24);
            this.mnuMainMenuStrip.TabIndex = 9;
            this.mnuMainMenuStrip.Text = "menuStrip1";
            // 
            // mnuUser
            // 
            this.mnuUser.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(12, 20);
            // 
            // frmMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 389);
            this.Controls.Add(this.pnlForms);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.pnlOutLookBar);
            this.Controls.Add(this.mnuMainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMainMenuStrip;
            this.Name = "frmMainForm";
            this.Text = "frmMainForm";
            this.pnlOutLookBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.mnuTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbBackGroud)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            this.pnlButtom.PerformLayout();
            this.pnlForms.ResumeLayout(false);
            this.mnuMainMenuStrip.ResumeLayout(false);
            this.mnuMainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
