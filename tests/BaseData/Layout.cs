using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>
    /// What the user would see wrong on a shown screen: a control outside its parent's client area, two visible
    /// siblings on each other (a splitter may lie on the edge of the Fill panel beside it), a label, button, group,
    /// tab page, check edit, toolbar or menu item without a caption or captioned with a number, a visible grid
    /// column without a caption or captioned with a field name of its bound table (a plain DataGridView's too). Every
    /// visible page of each tab control is looked at (the page shown first is shown again after); panels, groups, tab
    /// pages and user controls are looked into, editors and grids are not.
    /// What shows nothing is passed over: a control of no size (Mono gives it one pixel), a blank label or button
    /// that is a rule line or an empty cell of a layout; a button's image is its caption.
    /// </summary>
    public class Layout
    {
        private readonly List<string> m_faults = new List<string>();
        private readonly HashSet<ToolStrip> m_menus = new HashSet<ToolStrip>();
        private readonly string[] m_blank;

        private Layout(string[] blank) { m_blank = blank; }

        /// <param name="blank">The controls and items that rightly show no caption (e.g. values the code writes), by name.</param>
        public static List<string> Faults(Control screen, params string[] blank)
        {
            Layout layout = new Layout(blank);
            layout.Check(screen, screen.GetType().Name);
            return layout.m_faults;
        }

        /// <summary>The captions found wrong alone (no place of a control), once the screen has drawn.</summary>
        public static List<string> CaptionFaults(Control screen)
        {
            Application.DoEvents();
            return Faults(screen).Where(f => f.Contains(" captioned")).ToList();
        }

        /// <summary>For Ui.Dialogs: notes the faults of the dialog, then cancels it.</summary>
        public static Action<Form> Check(List<string> faults)
        {
            return f => { faults.AddRange(Faults(f)); f.DialogResult = DialogResult.Cancel; };
        }

        /// <summary>A user control in a form of its size, as a screen holds it.</summary>
        public static Form Host(UserControl c)
        {
            Form f = new Form();
            f.ClientSize = c.Size;
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            return f;
        }

        private void Check(Control parent, string path)
        {
            Menu(parent.ContextMenuStrip, path + "/menu");
            XtraTabControl xtraTabs = parent as XtraTabControl;
            TabControl tabs = parent as TabControl;
            if (xtraTabs != null || tabs != null)
            {
                Action<Control> select = p => { if (xtraTabs != null) xtraTabs.SelectedTabPage = (XtraTabPage)p; else tabs.SelectedTab = (TabPage)p; };
                Control first = xtraTabs != null ? (Control)xtraTabs.SelectedTabPage : tabs.SelectedTab;
                foreach (Control page in parent.Controls.Cast<Control>().Where(p => p is XtraTabPage && ((XtraTabPage)p).PageVisible || p is TabPage).ToList())
                {
                    select(page);
                    Application.DoEvents();
                    CheckChildren(parent, new[] { page }, path);
                }
                select(first);
                Application.DoEvents();
                return;
            }
            if (parent is Salamander.Windows.Forms.CollapsiblePanel)
                ((Salamander.Windows.Forms.CollapsiblePanel)parent).PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            CheckChildren(parent, parent.Controls.Cast<Control>().Where(c => c.Visible && (c.Width > 1 || c.Height > 1)).ToList(), path);
        }

        private void CheckChildren(Control parent, IList<Control> shown, string path)
        {
            for (int i = 0; i < shown.Count; i++)
            {
                Control c = shown[i];
                string name = path + "/" + (c.Name.Length > 0 ? c.Name : c.GetType().Name);
                if (!parent.ClientRectangle.Contains(c.Bounds))
                    m_faults.Add(name + " " + c.Bounds + " outside " + parent.ClientRectangle);
                foreach (Control o in shown.Skip(i + 1).Where(o => o.Bounds.IntersectsWith(c.Bounds)))
                    if (!(c is Splitter && o.Dock == DockStyle.Fill || o is Splitter && c.Dock == DockStyle.Fill))
                        m_faults.Add(name + " " + c.Bounds + " on " + o.Name + " " + o.Bounds);
                if (c is Label || c is ButtonBase || c is GroupBox || c is XtraTabPage || c is TabPage || c is CheckEdit
                    || c is GroupControl && ((GroupControl)c).ShowCaption)
                    if (!(c is Label || c is ButtonBase) || ShowsText(c))
                        Caption(c.Text, name);
                if (c is ToolStrip && m_menus.Add((ToolStrip)c))
                    Items(((ToolStrip)c).Items, name);
                if (c is GridControl && ((GridControl)c).MainView is ColumnView)
                {
                    ColumnView view = (ColumnView)((GridControl)c).MainView;
                    ITypedList fields = view.DataSource as ITypedList;
                    foreach (GridColumn col in view.Columns)
                        if (col.Visible)
                        {
                            Caption(col.Caption, name + "/" + col.Name);
                            if (fields != null && fields.GetItemProperties(null).Find(col.Caption.Trim(), false) != null)
                                m_faults.Add(name + "/" + col.FieldName + " captioned with the field name \"" + col.Caption + "\"");
                        }
                }
                DataGridView table = c as DataGridView;
                ITypedList tableFields = table == null ? null : table.DataSource as ITypedList ?? (table.DataSource as IListSource)?.GetList() as ITypedList;
                if (tableFields != null)
                    foreach (DataGridViewColumn col in table.Columns)
                        if (col.Visible && tableFields.GetItemProperties(null).Find(col.HeaderText.Trim(), false) != null)
                            m_faults.Add(name + "/" + col.DataPropertyName + " captioned with the field name \"" + col.HeaderText + "\"");
                if (c is Panel || c is GroupBox || c is ContainerControl || c is XtraTabControl || c is TabControl)
                    Check(c, name);
                else
                    Menu(c.ContextMenuStrip, name + "/menu");
            }
        }

        private void Menu(ContextMenuStrip menu, string path)
        {
            if (menu != null && m_menus.Add(menu))
                Items(menu.Items, path);
        }

        private void Items(ToolStripItemCollection items, string path)
        {
            foreach (ToolStripItem item in items)
            {
                if (!item.Available || item is ToolStripSeparator || item is ToolStripControlHost)
                    continue;
                Caption(item.Text, path + "/" + item.Name);
                if (item is ToolStripDropDownItem)
                    Items(((ToolStripDropDownItem)item).DropDownItems, path + "/" + item.Name);
            }
        }

        /// <summary>Whether a label or button is more than a rule line (lower than half a line of text) or an empty cell
        /// (no width), and shows no image in place of a caption.</summary>
        private static bool ShowsText(Control c)
        {
            ButtonBase b = c as ButtonBase;
            return c.Width > 0 && c.Height * 2 >= c.Font.Height && (b == null || b.Image == null && (b.ImageList == null || b.ImageIndex < 0));
        }

        private void Caption(string text, string path)
        {
            string t = (text ?? "").Trim();
            if ((t.Length == 0 || t.All(char.IsDigit)) && !m_blank.Any(b => path.EndsWith("/" + b)))
                m_faults.Add(path + " captioned \"" + t + "\"");
        }
    }
}
