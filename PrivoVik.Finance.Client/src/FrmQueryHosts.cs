using System.Windows.Forms;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Finance.Client
{
    /// <summary>The screen of the sale query totals (menu fi.SaleQueryTotal): hosts ctlSaleQueryTotal.</summary>
    public class FrmSaleQueryTotal : frmBase
    {
        public FrmSaleQueryTotal()
        {
            ctlSaleQueryTotal query = new ctlSaleQueryTotal();
            query.Name = "ctlSaleQueryTotal";
            query.Dock = DockStyle.Fill;
            this.Controls.Add(query);
        }
    }

    /// <summary>The screen of the purchase pay status (menu fi.PurchasePayStatus): hosts UctlPurchasePayStatus.</summary>
    public class FrmPurchasePayStatus : frmBase
    {
        public FrmPurchasePayStatus()
        {
            UctlPurchasePayStatus status = new UctlPurchasePayStatus();
            status.Name = "uctlPurchasePayStatus";
            status.Dock = DockStyle.Fill;
            this.Controls.Add(status);
        }
    }
}
