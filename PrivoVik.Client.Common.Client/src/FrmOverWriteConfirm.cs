/*
 * Shows one shared modal confirmation dialog with the caller's message and returns the button
 * pressed: Yes, OK for the all button, No or Cancel.
 */
using System.Windows.Forms;

namespace PrivoVik.Client.Common.Client
{
    public partial class FrmOverWriteConfirm : Form
    {
        public FrmOverWriteConfirm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on first ShowForm and then reused, because a dialog closed through a button's
        /// DialogResult is hidden rather than disposed.
        /// </summary>
        static FrmOverWriteConfirm _frm=null;

        private static FrmOverWriteConfirm frm
        {
            get {
                if (_frm == null)
                {
                    _frm = new FrmOverWriteConfirm();
                }
                return _frm;
            }
        }

        public static DialogResult ShowForm(string msg)
        {
            frm.label1.Text = msg;
            return frm.ShowDialog();
        }
    }
}
