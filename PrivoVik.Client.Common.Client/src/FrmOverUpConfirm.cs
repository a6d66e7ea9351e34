/*
 * Asks one three-way question with a per-call message and returns the DialogResult of the button
 * pressed. The static ShowForm keeps the dialog in _frm, builds a new one only when none exists or
 * the old one was disposed, writes the message into the label, then shows it modally.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Asks whether an opened attachment, edited in its program, is uploaded again: Yes uploads,
    /// No keeps the stored file, Cancel stops. One instance is reused, like FrmOverWriteConfirm.
    /// </summary>
    public class FrmOverUpConfirm : Form
    {
        private static FrmOverUpConfirm _frm;
        private Label label1;

        public FrmOverUpConfirm()
        {
            this.label1 = new Label();
            this.label1.SetBounds(12, 12, 356, 48);
            this.Controls.Add(this.label1);
            this.Controls.Add(NewButton("是", DialogResult.Yes, 116));
            this.Controls.Add(NewButton("否", DialogResult.No, 204));
            Button cancel = NewButton("取消", DialogResult.Cancel, 292);
            this.Controls.Add(cancel);
            // Pressing Escape clicks this button, so the dialog also ends with Cancel that way.
            this.CancelButton = cancel;
            this.ClientSize = new Size(380, 104);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "确认";
        }

        /// <summary>
        /// All three buttons sit in one row at y=68 and are 76 wide. Left edges of 116, 204 and 292
        /// leave 12-pixel gaps, and the last ends at 368, 12 short of the 380 client width. Setting
        /// DialogResult lets a click end ShowDialog with that value.
        /// </summary>
        private static Button NewButton(string text, DialogResult result, int left)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.SetBounds(left, 68, 76, 26);
            return button;
        }

        public static DialogResult ShowForm(string msg)
        {
            // A dialog closed after ShowDialog is hidden rather than disposed, so it is normally
            // reused. A new one is built only if something disposed it.
            if (_frm == null || _frm.IsDisposed)
            {
                _frm = new FrmOverUpConfirm();
            }
            _frm.label1.Text = msg;
            return _frm.ShowDialog();
        }
    }
}
