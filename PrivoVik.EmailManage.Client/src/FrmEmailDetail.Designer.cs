namespace PrivoVik.EmailManage.Client
{
    partial class FrmEmailDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailDetail));
            this.toolbar = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNewEmail = new System.Windows.Forms.ToolStripButton();
            this.btnReply = new System.Windows.Forms.ToolStripButton();
            this.btnReplyAll = new System.Windows.Forms.ToolStripButton();
            this.btnForward = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnAddress = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.emailShow1 = new PrivoVik.EmailManage.Client.EmailShowDetail();
            this.toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.AccessibleDescription = null;
            this.toolbar.AccessibleName = null;
            resources.ApplyResources(this.toolbar, "toolbar");
            this.toolbar.BackgroundImage = null;
            this.toolbar.Font = null;
            this.toolbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbar.IsStyleControl = true;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewEmail,
            this.btnReply,
            this.btnReplyAll,
            this.btnForward,
            this.btnDelete,
            this.btnClear,
            this.toolStripSeparator2,
            this.btnPrint,
            this.btnAddress,
            this.toolStripSeparator7,
            this.btnClose});
            this.toolbar.Name = "toolbar";
            // 
            // btnNewEmail
            // 
            this.btnNewEmail.AccessibleDescription = null;
            this.btnNewEmail.AccessibleName = null;
            resources.ApplyResources(this.btnNewEmail, "btnNewEmail");
            this.btnNewEmail.BackgroundImage = null;
            this.btnNewEmail.Name = "btnNewEmail";
            this.btnNewEmail.Click += new System.EventHandler(this.btnNewEmail_ButtonClick);
            // 
            // btnReply
            // 
            this.btnReply.AccessibleDescription = null;
            this.btnReply.AccessibleName = null;
            resources.ApplyResources(this.btnReply, "btnReply");
            this.btnReply.BackgroundImage = null;
            this.btnReply.Name = "btnReply";
            this.btnReply.Click += new System.EventHandler(this.btnReply_ButtonClick);
            // 
            // btnReplyAll
            // 
            this.btnReplyAll.AccessibleDescription = null;
            this.btnReplyAll.AccessibleName = null;
            resources.ApplyResources(this.btnReplyAll, "btnReplyAll");
            this.btnReplyAll.BackgroundImage = null;
            this.btnReplyAll.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.全部回复;
            this.btnReplyAll.Name = "btnReplyAll";
            this.btnReplyAll.Click += new System.EventHandler(this.btnReplyAll_Click);
            // 
            // btnForward
            // 
            this.btnForward.AccessibleDescription = null;
            this.btnForward.AccessibleName = null;
            resources.ApplyResources(this.btnForward, "btnForward");
            this.btnForward.BackgroundImage = null;
            this.btnForward.Name = "btnForward";
            this.btnForward.Click += new System.EventHandler(this.btnForward_ButtonClick);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = null;
            this.btnDelete.AccessibleName = null;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackgroundImage = null;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleDescription = null;
            this.btnClear.AccessibleName = null;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackgroundImage = null;
            this.btnClear.Name = "btnClear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleDescription = null;
            this.btnPrint.AccessibleName = null;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackgroundImage = null;
            this.btnPrint.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.打印;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAddress
            // 
            this.btnAddress.AccessibleDescription = null;
            this.btnAddress.AccessibleName = null;
            resources.ApplyResources(this.btnAddress, "btnAddress");
            this.btnAddress.BackgroundImage = null;
            this.btnAddress.Name = "btnAddress";
            this.btnAddress.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AccessibleDescription = null;
            this.toolStripSeparator7.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // emailShow1
            // 
            this.emailShow1.AccessibleDescription = null;
            this.emailShow1.AccessibleName = null;
            resources.ApplyResources(this.emailShow1, "emailShow1");
            this.emailShow1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.emailShow1.BackgroundImage = null;
            this.emailShow1.Font = null;
            this.emailShow1.Name = "emailShow1";
            // 
            // FrmEmailDetail
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.emailShow1);
            this.Controls.Add(this.toolbar);
            this.Font = null;
            this.Name = "FrmEmailDetail";
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAddress;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnNewEmail;
        private System.Windows.Forms.ToolStripButton btnReply;
        private System.Windows.Forms.ToolStripButton btnForward;
        private System.Windows.Forms.ToolStripButton btnReplyAll;
        private EmailShowDetail emailShow1;
    }
}
