using System.Windows.Forms;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Base of the modal editors (schedules, tasks, users, linkmen ...): shown with ShowDialog by
    /// the subclasses' ShowForm methods, centred on the calling window, in the style's form colour.
    /// </summary>
    public class frmPopEditBase : Form
    {
        public frmPopEditBase()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.BackColor = CStyleUtil.CurrentStyle.FormColor;
        }
    }
}
