/*
 * Builds an error dialog in code from one exception: a short message, a hidden detail box holding
 * the full exception text, a toggle button and OK. ShowFormForError is the entry point; it writes
 * the error to the log, shows the dialog modally and disposes it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Shows an unhandled error: the message (a server error's text by its message id) and, on
    /// request, the details; the error is written to the program's log.
    /// </summary>
    public class FrmErrorReport : Form
    {
        private Label lblMessage;
        private TextBox txtDetail;
        private Button btnDetail;
        private Button btnOK;

        public FrmErrorReport(Exception ex)
        {
            CommonException ce = ex as CommonException;
            this.lblMessage = new Label();
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = ce != null ? CMsgUtil.GetMessage(ce.Message, ce.Arguments) : ex.Message;
            this.lblMessage.SetBounds(12, 12, 416, 60);

            this.txtDetail = new TextBox();
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Multiline = true;
            this.txtDetail.ReadOnly = true;
            this.txtDetail.ScrollBars = ScrollBars.Both;
            // ToString gives the exception type, message and stack trace, with any inner
            // exceptions.
            this.txtDetail.Text = ex.ToString();
            this.txtDetail.Visible = false;
            // The box lies below the collapsed client height of 114, so it sits outside the form
            // until the form grows.
            this.txtDetail.SetBounds(12, 112, 416, 200);

            this.btnDetail = new Button();
            this.btnDetail.Text = "详细信息";
            this.btnDetail.SetBounds(258, 78, 80, 26);
            this.btnDetail.Click += new EventHandler(btnDetail_Click);

            this.btnOK = new Button();
            this.btnOK.Text = "确定";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.SetBounds(348, 78, 80, 26);

            this.Controls.AddRange(new Control[] { this.lblMessage, this.txtDetail, this.btnDetail, this.btnOK });
            // OK is both the accept and the cancel button, so Enter and Esc both close the dialog
            // with OK.
            this.AcceptButton = this.CancelButton = this.btnOK;
            this.ClientSize = new Size(440, 114);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = CMsgUtil.GetMessage(CMessageDef.Title_Error, null);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            this.txtDetail.Visible = !this.txtDetail.Visible;
            // 324 is the box top 112 plus its height 200 plus a 12 pixel margin; 114 hides the box
            // again.
            this.ClientSize = new Size(440, this.txtDetail.Visible ? 324 : 114);
        }

        /// <summary>
        /// Logs the error and shows it modally.
        /// </summary>
        public static void ShowFormForError(Exception ex)
        {
            // A null exception shows nothing.
            if (ex == null)
            {
                return;
            }
            // A failure of the logger is swallowed so that the error is still shown.
            try
            {
                LoggerFactory.Instance.Logger.WriteLog(ex);
            }
            catch
            {
            }
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (FrmErrorReport frm = new FrmErrorReport(ex))
            {
                frm.ShowDialog();
            }
        }
    }
}
