using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Base of the screens that frmMainForm embeds in its tabs: Init and LoadData receive the
    /// menu parameter and the navigation arguments, CanClose guards closing, grid layouts are
    /// restored when a grid is styled and saved when the form closes.
    /// </summary>
    public class frmBase : Form
    {
        private frmMainForm m_MainFrom;
        private string m_MenuName;
        private bool m_IsClosed;
        private Dictionary<GridControl, CGridLayoutManager> m_GridLayouts = new Dictionary<GridControl, CGridLayoutManager>();

        public frmBase()
        {
        }

        /// <summary>
        /// The main window holding this form; set by frmMainForm.Run and AddForm.
        /// </summary>
        public frmMainForm MainFrom
        {
            get { return m_MainFrom ?? frmMainForm.pMainWin; }
            set { m_MainFrom = value; }
        }

        /// <summary>
        /// The menu this form was opened by (empty for forms added by AddForm).
        /// </summary>
        public string MenuName
        {
            get { return m_MenuName; }
            set { m_MenuName = value; }
        }

        /// <summary>
        /// True once the form has closed; stays false while CanClose refuses.
        /// </summary>
        public bool IsClosed
        {
            get { return m_IsClosed; }
        }

        /// <summary>
        /// Called once after the form is embedded, with the menu parameter ("class=...;...").
        /// </summary>
        public virtual void Init(string args)
        {
        }

        /// <summary>
        /// Called after Init and on every navigation to this form, with "parameter;args".
        /// </summary>
        public virtual void LoadData(string args)
        {
        }

        /// <summary>
        /// False keeps the form open (unsaved data the user wants to keep).
        /// </summary>
        public virtual bool CanClose()
        {
            return true;
        }

        /// <summary>
        /// The arguments the navigate menus pass to the screen they open.
        /// </summary>
        public virtual string GetNavigateParameter()
        {
            return string.Empty;
        }

        /// <summary>
        /// Opens (or brings forward and reloads) the screen of a menu in the main window.
        /// </summary>
        public void NavigateForm(string menuName, string args)
        {
            if (MainFrom != null)
            {
                MainFrom.NavigateForm(menuName, args);
            }
        }

        /// <summary>
        /// Renames the selected tab of the main window.
        /// </summary>
        public void settabname(string tabname)
        {
            if (MainFrom != null)
            {
                MainFrom.settabname(tabname);
            }
        }

        /// <summary>
        /// Applies the row colours of the current style; with restoreLayout the user's saved layout
        /// of the grid is restored now and saved again when the form closes.
        /// </summary>
        public void SetGridStyle(GridControl grid, bool restoreLayout)
        {
            SetGridStyle(grid, restoreLayout, m_GridLayouts);
        }

        internal static void SetGridStyle(GridControl grid, bool restoreLayout, Dictionary<GridControl, CGridLayoutManager> layouts)
        {
            if (grid == null)
            {
                return;
            }
            CGridLayoutManager.SetGridStyle(grid);
            if (restoreLayout && !layouts.ContainsKey(grid))
            {
                CGridLayoutManager manager = new CGridLayoutManager();
                manager.RestoreGridLayout(grid);
                layouts[grid] = manager;
            }
        }

        internal static void SaveGridLayouts(Dictionary<GridControl, CGridLayoutManager> layouts)
        {
            foreach (KeyValuePair<GridControl, CGridLayoutManager> pair in layouts)
            {
                if (!pair.Key.IsDisposed)
                {
                    pair.Value.SaveGridLayout(pair.Key);
                }
            }
            layouts.Clear();
        }

        /// <summary>
        /// Colours the form and its tool strips and trees with the current style.
        /// </summary>
        public void InitContorlBackColor(Form frm)
        {
            if (frm == null)
            {
                return;
            }
            frm.BackColor = CStyleUtil.CurrentStyle.FormColor;
            InitContorlBackColor(frm.Controls);
        }

        private static void InitContorlBackColor(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is ToolStrip)
                {
                    c.BackColor = CStyleUtil.CurrentStyle.ToolStripColor;
                }
                else if (c is TreeView)
                {
                    c.BackColor = CStyleUtil.CurrentStyle.TreeColor;
                }
                InitContorlBackColor(c.Controls);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && !CanClose())
            {
                e.Cancel = true;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            SaveGridLayouts(m_GridLayouts);
            m_IsClosed = true;
            base.OnFormClosed(e);
        }
    }
}
