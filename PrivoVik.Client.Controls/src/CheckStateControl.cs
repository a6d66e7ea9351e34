using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrivoVik.Client.Controls
{
    public enum CheckStateControl
    {
        None,
        Up,
        Down,
        /// <summary>
        /// Covers both Up and Down.
        /// </summary>
        UpAndDonw,
        // The name the role screen's function tree sets: both directions.
        ThreeState = UpAndDonw
    }
}
