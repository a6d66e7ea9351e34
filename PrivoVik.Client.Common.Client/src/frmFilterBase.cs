using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Base of the modal filter dialogs: the caller shows the dialog and, after OK, reads the
    /// filter from ParamString (subclasses build it from their fields).
    /// </summary>
    public class frmFilterBase : Form
    {
        private string m_ParamString = string.Empty;
        private Dictionary<GridControl, CGridLayoutManager> m_GridLayouts = new Dictionary<GridControl, CGridLayoutManager>();

        public frmFilterBase()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// The filter as "name=value;..." (CParamString format).
        /// </summary>
        public string ParamString
        {
            get { return m_ParamString; }
            set { m_ParamString = value; }
        }

        /// <summary>
        /// Same as frmBase.SetGridStyle: row colours, and the user's layout restored and saved on close.
        /// </summary>
        public void SetGridStyle(GridControl grid, bool restoreLayout)
        {
            frmBase.SetGridStyle(grid, restoreLayout, m_GridLayouts);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            frmBase.SaveGridLayouts(m_GridLayouts);
            base.OnFormClosed(e);
        }
    }
}
