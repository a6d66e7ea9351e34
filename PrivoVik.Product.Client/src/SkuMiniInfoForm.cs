using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.Product.Client
{
    /// <summary>
    /// Written for this project (missing in the first commit): the one floating SKU info panel
    /// that the quotation and sale-order editors refresh with ShowInfo while it is visible;
    /// its body is UctlPrdAttri (fields, attributes and picture of the SKU).
    /// </summary>
    public class SkuMiniInfoForm : Form
    {
        private static SkuMiniInfoForm mForm;
        private UctlPrdAttri uctlPrdAttri1 = new UctlPrdAttri();

        public static SkuMiniInfoForm GetForm()
        {
            if (mForm == null || mForm.IsDisposed)
                mForm = new SkuMiniInfoForm();
            return mForm;
        }

        private SkuMiniInfoForm()
        {
            Text = "产品信息";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 420);
            uctlPrdAttri1.Dock = DockStyle.Fill;
            Controls.Add(uctlPrdAttri1);
        }

        public void ShowInfo(string skuId)
        {
            uctlPrdAttri1.GetSkuInfo(skuId);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // closing only hides the panel, so the editors keep the one instance
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
