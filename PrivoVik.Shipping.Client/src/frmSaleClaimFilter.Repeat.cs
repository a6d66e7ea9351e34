/*
 * Partial claim filter form whose constructor only runs the designer-generated
 * InitializeComponent.
 */
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Shipping.Client
{
    public partial class frmSaleClaimFilter : CFormEditFilter
    {
        public frmSaleClaimFilter()
        {
            InitializeComponent();

        }


    }
}
