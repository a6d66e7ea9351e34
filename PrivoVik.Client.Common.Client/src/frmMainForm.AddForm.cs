using System.Windows.Forms;

namespace PrivoVik.Client.Common.Client
{
    public partial class frmMainForm
    {
        /// <summary>
        /// Adds a form, already loaded by the caller, as a tab.
        /// </summary>
        public void AddForm(Form frm)
        {
            AddForm(frm, null, false);
        }

        /// <summary>
        /// Adds a form as a tab and loads it with the arguments.
        /// </summary>
        public void AddForm(Form frm, string agrs)
        {
            AddForm(frm, agrs, true);
        }
    }
}
