/*
 * Shows the attachments of the "share" business type in a form with refresh and close buttons.
 * Init must run before the form is used: it wires the button and control events, puts the
 * attachment control in email mode when args is "email", and loads the attachments. In email mode,
 * the control's close-button event copies the control's attachment list into getattach and ends
 * the dialog with OK.
 */
namespace PrivoVik.BaseData.Client
{
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Permission.Common;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmAttachment : frmBase
    {
        private IContainer components;
        private ctlAttachment ctlAttachment1;
        private CToolStrip tlbMenu;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnClose;
        private DataRow _drw;
        public string[] getattach;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAttachment));
            this.ctlAttachment1 = new ctlAttachment();
            this.tlbMenu = new CToolStrip();
            this.btnRefresh = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.tlbMenu.SuspendLayout();
            base.SuspendLayout();
            this.ctlAttachment1.AccessibleDescription = null;
            this.ctlAttachment1.AccessibleName = null;
            resources.ApplyResources(this.ctlAttachment1, "ctlAttachment1");
            this.ctlAttachment1.BackgroundImage = null;
            this.ctlAttachment1.BizType = "share";
            this.ctlAttachment1.Font = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.tlbMenu.AccessibleDescription = null;
            this.tlbMenu.AccessibleName = null;
            resources.ApplyResources(this.tlbMenu, "tlbMenu");
            this.tlbMenu.BackgroundImage = null;
            this.tlbMenu.Font = null;
            this.tlbMenu.IsStyleControl = false;
            this.tlbMenu.Items.AddRange(new ToolStripItem[] { this.btnRefresh, this.btnClose });
            this.tlbMenu.Name = "tlbMenu";
            this.btnRefresh.AccessibleDescription = null;
            this.btnRefresh.AccessibleName = null;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackgroundImage = null;
            this.btnRefresh.Image = Properties.Resources.刷新;
            this.btnRefresh.Name = "btnRefresh";
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Image = Properties.Resources.关闭3;
            this.btnClose.Name = "btnClose";
            base.AccessibleDescription = null;
            base.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            base.Controls.Add(this.ctlAttachment1);
            base.Controls.Add(this.tlbMenu);
            this.Font = null;
            base.Icon = null;
            base.Name = "FrmAttachment";
            base.Tag = "FrmAttachment";
            this.tlbMenu.ResumeLayout(false);
            this.tlbMenu.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public FrmAttachment()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Lazily builds one row in an empty DataTable, adds it and accepts changes. The same row
        /// is then passed on every load and refresh.
        /// </summary>
        private DataRow drw
        {
            get
            {
                if (this._drw == null)
                {
                    DataTable table = new DataTable();
                    this._drw = table.NewRow();
                    table.Rows.Add(this._drw);
                    table.AcceptChanges();
                }
                return this._drw;
            }
        }

        public override void Init(string args)
        {
            base.Init(args);
            this.InitEvent();
            if (args == "email")
            {
                this.ctlAttachment1.isemailcall = true;
            }
            else
            {
                this.ctlAttachment1.isemailcall = false;
            }
            // Permission keys are built from the form Tag, for example
            // "FrmAttachment.mnuAttachmentDown", so download and delete rights follow that Tag
            // value.
            this.ctlAttachment1.GetAttachmentInfo("share", this.drw, false, CPermissionUtil.GrantControlPermission(base.Tag + ".mnuAttachmentDown"), CPermissionUtil.GrantControlPermission(base.Tag + ".mnuAttachmentDelete"));
        }

        private void InitEvent()
        {
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ctlAttachment1.OneMailCloseButtonClick += new EventHandler(this.ctlAttachment1_OneMailCloseButtonClick);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads with the same shared row through the overload that takes no permission
            // arguments.
            this.ctlAttachment1.GetAttachmentInfo("share", this.drw, false);
        }

        private void ctlAttachment1_OneMailCloseButtonClick(object sender, EventArgs e)
        {
            string[] getAttachments = this.ctlAttachment1.GetAttachments;
            this.getattach = getAttachments;
            // Setting DialogResult closes a modal form, so the caller can then read getattach.
            base.DialogResult = DialogResult.OK;
        }
    }
}
