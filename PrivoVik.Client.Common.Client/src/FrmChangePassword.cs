/*
 * Builds a fixed-size password dialog in code and, on OK, checks the inputs locally before one
 * call to the server's ChangePassword. Every failure, whether local, thrown or returned by the
 * server, is written to the red message label and leaves the dialog open. Only a call that returns
 * with an empty message sets DialogResult to OK and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Changes the password of the logged-in user through CBizUserLogin::ChangePassword; the
    /// server checks the old password. A refusal is shown on the form.
    /// </summary>
    public class FrmChangePassword : Form
    {
        private TextBox txtOldPassword;
        private TextBox txtNewPassword;
        private TextBox txtConfirmPassword;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public FrmChangePassword()
        {
            // AddRow adds each caption label and text box to Controls itself, so only the message
            // label and the buttons are added later through AddRange; the rows sit 30 pixels
            // apart.
            this.txtOldPassword = AddRow("原密码:", "txtOldPassword", 20);
            this.txtNewPassword = AddRow("新密码:", "txtNewPassword", 50);
            this.txtConfirmPassword = AddRow("确认新密码:", "txtConfirmPassword", 80);

            this.lblMessage = new Label();
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.SetBounds(20, 110, 300, 30);

            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            this.btnOK.SetBounds(150, 146, 80, 26);
            // The OK button has no DialogResult, so a failed check keeps the dialog open;
            // btnOK_Click sets DialogResult itself, and only on success.
            this.btnOK.Click += new EventHandler(btnOK_Click);

            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.SetBounds(240, 146, 80, 26);
            // Cancel closes the dialog through its DialogResult alone, without a handler.
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { this.lblMessage, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 186);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmChangePassword";
            this.Text = "修改密码";
        }

        private TextBox AddRow(string caption, string name, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.SetBounds(20, top, 90, 22);
            TextBox text = new TextBox();
            text.Name = name;
            // Every row is masked, the old password included.
            text.PasswordChar = '*';
            text.SetBounds(116, top, 204, 22);
            this.Controls.Add(label);
            this.Controls.Add(text);
            return text;
        }

        /// <summary>
        /// The form is cached by the console: each showing starts empty.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                this.txtOldPassword.Text = this.txtNewPassword.Text = this.txtConfirmPassword.Text = "";
                this.lblMessage.Text = "";
                this.txtOldPassword.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The previous message is cleared first so a stale error does not stay beside a new
            // attempt.
            this.lblMessage.Text = "";
            // An empty confirmation is not tested here: with a non-empty new password it fails the
            // mismatch check below.
            if (this.txtOldPassword.Text.Length == 0 || this.txtNewPassword.Text.Length == 0)
            {
                this.lblMessage.Text = CMsgUtil.GetMessage(CMessageDef.PasswordIsEmpty, null);
                return;
            }
            if (this.txtNewPassword.Text != this.txtConfirmPassword.Text)
            {
                this.lblMessage.Text = "两次输入的新密码不一致!";
                return;
            }
            // Both catch branches return, so the code after the try block runs only when
            // ChangePassword returned normally and the out parameter was assigned.
            string message;
            try
            {
                IBizUserLogin biz = (IBizUserLogin)CApp.CreateObject("PrivoVik.BaseData.Server.CBizUserLogin");
                biz.ChangePassword(this.txtOldPassword.Text, this.txtNewPassword.Text, out message);
            }
            catch (CommonException ex)
            {
                // A CommonException carries a message id and arguments that CMsgUtil turns into
                // text; any other exception shows its raw message.
                this.lblMessage.Text = CMsgUtil.GetMessage(ex.Message, ex.Arguments);
                return;
            }
            catch (Exception ex)
            {
                this.lblMessage.Text = ex.Message;
                return;
            }
            // A non-empty message is the server's refusal, used as a message id; the old password
            // is selected so that typing replaces it.
            if (!string.IsNullOrEmpty(message))
            {
                this.lblMessage.Text = CMsgUtil.GetMessage(message, null);
                this.txtOldPassword.SelectAll();
                this.txtOldPassword.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
