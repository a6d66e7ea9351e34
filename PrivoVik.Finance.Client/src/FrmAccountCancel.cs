/*
 * Shows a fixed-size modal dialog with an editable note box and a reason box. The caller can set
 * the note, the note label and the caption before showing it, then read the note and the trimmed
 * reason afterwards. The dialog closes with OK only when a non-blank reason has been entered.
 */
using System;
using System.Windows.Forms;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// Asks for the note and the reason of a forced settlement (or of its undoing).
    /// </summary>
    public class FrmAccountCancel : Form
    {
        private Label lblMarks = new Label();
        private TextBox txtMarks = new TextBox();
        private Label lblReson = new Label();
        private TextBox txtReson = new TextBox();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public FrmAccountCancel()
        {
            this.Text = "强制结款";
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = this.MaximizeBox = false;
            lblMarks.SetBounds(10, 10, 400, 18);
            lblMarks.Text = "备注:";
            txtMarks.SetBounds(10, 30, 400, 70);
            txtMarks.Multiline = true;
            lblReson.SetBounds(10, 108, 400, 18);
            lblReson.Text = "原因:";
            txtReson.SetBounds(10, 128, 400, 50);
            txtReson.Multiline = true;
            btnOk.SetBounds(240, 190, 80, 26);
            btnOk.Text = "确定";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.SetBounds(330, 190, 80, 26);
            btnCancel.Text = "取消";
            // Cancel closes the dialog without any check. OK has no preset DialogResult, so it
            // closes only through btnOk_Click.
            btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new Control[] { lblMarks, txtMarks, lblReson, txtReson, btnOk, btnCancel });
        }

        /// <summary>The note, pre-filled by the caller and editable.</summary>
        public string marks
        {
            get { return txtMarks.Text; }
            set { txtMarks.Text = value; }
        }

        /// <summary>The reason the user typed.</summary>
        public string reson
        {
            // The reason is trimmed, so text made only of spaces counts as empty and is refused.
            get { return txtReson.Text.Trim(); }
        }

        public string text1
        {
            set { lblMarks.Text = value; }
        }

        public string Captionname
        {
            set { this.Text = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            // The reason is cleared on every showing, so a reused instance never carries over the
            // last reason. The note is not cleared and must be set by the caller each time.
            txtReson.Text = "";
            base.OnShown(e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A forced settlement without a reason is refused.
            if (reson.Length == 0)
            {
                MessageBox.Show(this, "请输入原因!", this.Text);
                txtReson.Focus();
                return;
            }
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
