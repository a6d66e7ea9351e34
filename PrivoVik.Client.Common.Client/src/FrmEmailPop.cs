/*
 * Builds a borderless, top-most pop-up in code and places it by hand. ShowForm stores the row and
 * slot, fills the labels from columns that may be absent and moves the form to its slot. Closing,
 * by either link, goes through CloseForm, which hides the form, clears its own entry in
 * CSchedulePopUtil.frmEmailPops and disposes it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Mail toast at the lower right of the screen (slot index stacks them upwards): the mailbox,
    /// the result of receiving and the subject; "View" opens the mail when the row names one.
    /// </summary>
    public class FrmEmailPop : Form
    {
        /// <summary>
        /// The size is used both for ClientSize and for working out where each slot sits on screen.
        /// </summary>
        private const int PopWidth = 197;
        private const int PopHeight = 112;

        private DataRow drwEmail;
        private int idx;
        private Label lblAddr;
        private Label lblInfo;
        private LinkLabel lklView;
        private LinkLabel lklClose;

        public FrmEmailPop()
        {
            this.lblAddr = new Label();
            this.lblAddr.Font = new Font(this.Font, FontStyle.Bold);
            this.lblAddr.SetBounds(6, 6, PopWidth - 12, 18);
            this.lblInfo = new Label();
            this.lblInfo.SetBounds(6, 26, PopWidth - 12, 58);
            this.lklView = new LinkLabel();
            this.lklView.Text = "查看";
            this.lklView.SetBounds(6, 88, 60, 18);
            // LinkClicked comes at the end of the link's mouse-up, so the pop-up may be disposed there
            this.lklView.LinkClicked += new LinkLabelLinkClickedEventHandler(lklView_Click);
            this.lklClose = new LinkLabel();
            this.lklClose.Text = "关闭";
            this.lklClose.SetBounds(PopWidth - 50, 88, 44, 18);
            this.lklClose.LinkClicked += new LinkLabelLinkClickedEventHandler(lklClose_Click);
            this.Controls.AddRange(new Control[] { this.lblAddr, this.lblInfo, this.lklView, this.lklClose });
            this.BackgroundImage = Properties.Resources.AlarmPop_BG;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ClientSize = new Size(PopWidth, PopHeight);
        }

        /// <summary>
        /// Shows the receiving result of one mailbox (a CDsEmailInfoResult row) in slot index.
        /// </summary>
        public void ShowForm(DataRow drw, int index)
        {
            this.drwEmail = drw;
            this.idx = index;
            this.lblAddr.Text = Value("emailaddr");
            string subject = Value("subject");
            // The subject is added on a second line only when it is not empty.
            this.lblInfo.Text = Value("info") + (subject.Length > 0 ? "\r\n" + subject : "");
            // View is enabled only when email_id is non-empty; a missing column gives an empty
            // string and so a disabled link.
            this.lklView.Enabled = Value("email_id").Length > 0;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Slots are exactly one pop-up high apart: with a working area whose bottom is 1040,
            // slot 0 has its top at 928 and slot 1 at 816, each 217 pixels in from the right edge.
            this.Location = new Point(area.Right - PopWidth - 20, area.Bottom - PopHeight - index * PopHeight);
            this.Show();
        }

        private string Value(string column)
        {
            // A missing column yields an empty string instead of an exception, and a DBNull value
            // also converts to an empty string.
            return drwEmail.Table.Columns.Contains(column) ? drwEmail[column].ToString() : "";
        }

        private void CloseForm()
        {
            this.Visible = false;
            // The entry is cleared only if the index is in range and the slot still holds this
            // form, so a pop-up that has since taken the slot is left in place.
            if (idx >= 0 && idx < CSchedulePopUtil.frmEmailPops.Length && CSchedulePopUtil.frmEmailPops[idx] == this)
            {
                CSchedulePopUtil.frmEmailPops[idx] = null;
            }
            this.Dispose();
        }

        private void lklView_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The row is kept in a local because CloseForm disposes the form before the mail is
            // opened.
            DataRow drw = this.drwEmail;
            this.CloseForm();
            CSchedulePopUtil.CurrentUtil.ViewEmailBiz(null, drw);
        }

        private void lklClose_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.CloseForm();
        }
    }
}
