/*
 * Builds a tool-window popup that opens under an editor, loads its lookup rows once, binds them
 * through a DataView to a grid, and narrows them with a RowFilter built from the search box. The
 * editor's mask box copies typed text into the search box and passes arrow, Enter and Esc keys to
 * the list. Because the popup is shown without activation, focus can stay in the editor while the
 * list handles navigation. Picks go back through the DSetValue callback. ApplyFilter and
 * MarkSelected return early while m_View is null, so they take effect only after Bind has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Common;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// Drop-down list of a CLookUpEdit: a search box over a grid of the lookup rows, shown under
    /// the editor. Drop-down tables show their rows from the server (SearchData); dialog tables
    /// show the rows picked before, kept in LookUpData\&lt;Name&gt;.xml (LoadLocalData). Text
    /// typed in the editor filters the rows on key and display text; Enter or a double click
    /// picks the row. With multi-select, rows are ticked and every tick passes all ticked rows;
    /// Enter closes the list with them.
    /// </summary>
    public class CLookUpPopup : Form
    {
        /// <summary>
        /// This is the bool column that Bind adds for multi-select ticks; PickCurrent and Accept
        /// query it with Select("Selected = true").
        /// </summary>
        private const string SelectedColumn = "Selected";

        private CLookUpEdit m_Edit;
        private CLookUpCodeDataManager m_DataManager;
        private DSetValue m_SetValue;
        private DGetKeyValue m_GetKeyValue;
        private DGetTextValue m_GetTextValue;
        private bool m_MultiSelect;
        private bool m_HasLoadLocalData;
        private bool m_HasSearched;
        /// <summary>
        /// It is set by any key press in the editor and cleared when a single row is picked. While
        /// it is set, the editor's text becomes the filter, so reopening after a pick shows all
        /// rows instead of filtering on the picked text.
        /// </summary>
        private bool m_Typed;
        /// <summary>
        /// It keeps the rows across openings: SearchData clears and refills it, LoadLocalData
        /// merges into it, and Bind reads the table named TableName.
        /// </summary>
        private DataSet m_DataSource = new DataSet();
        private DataView m_View;
        private TextBox txtSearch;
        private DataGridView grdList;

        public CLookUpPopup(CLookUpEdit edit, CLookUpCodeDataManager dataManager, DSetValue setValue, bool multiSelect,
            DGetKeyValue getKeyValue, DGetTextValue getTextValue)
        {
            m_Edit = edit;
            m_DataManager = dataManager;
            m_SetValue = setValue;
            m_MultiSelect = multiSelect;
            m_GetKeyValue = getKeyValue;
            m_GetTextValue = getTextValue;

            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            txtSearch = new TextBox();
            txtSearch.Dock = DockStyle.Top;
            txtSearch.TextChanged += delegate { ApplyFilter(); };
            txtSearch.KeyDown += new KeyEventHandler(List_KeyDown);
            grdList = new DataGridView();
            grdList.Dock = DockStyle.Fill;
            grdList.AutoGenerateColumns = false;
            grdList.AllowUserToAddRows = false;
            grdList.AllowUserToDeleteRows = false;
            grdList.RowHeadersVisible = false;
            grdList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdList.MultiSelect = false;
            // Header clicks report RowIndex -1, so only double clicks on cells pick a row.
            grdList.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) PickCurrent(); };
            grdList.KeyDown += new KeyEventHandler(List_KeyDown);
            Controls.Add(grdList);
            Controls.Add(txtSearch);
            // The width is at least the editor's width; without table info the form keeps its
            // default size.
            if (m_DataManager.TableInfo != null)
                Size = new Size(Math.Max(m_DataManager.TableInfo.Width, m_Edit.Width), m_DataManager.TableInfo.Height);

            m_Edit.MaskBox.KeyPress += delegate { m_Typed = true; };
            // Copying the text fires txtSearch.TextChanged, which filters again. Text changes made
            // in code without a key press leave the filter alone.
            m_Edit.MaskBox.TextChanged += delegate { if (Visible && m_Typed) txtSearch.Text = m_GetTextValue(); };
            m_Edit.MaskBox.KeyDown += new KeyEventHandler(Edit_KeyDown);
            // while the list is open, Enter and Esc are its keys, not the dialog's accept and cancel buttons
            m_Edit.MaskBox.PreviewKeyDown += delegate(object s, PreviewKeyDownEventArgs e) { if (Visible && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)) e.IsInputKey = true; };
            // Each handler checks the other side, so moving focus between the editor and the list
            // keeps the list open. It hides only when focus leaves both.
            m_Edit.Leave += delegate { if (!ContainsFocus) Visible = false; };
            Deactivate += delegate { if (!m_Edit.ContainsFocus) Visible = false; };
            // the list closed, the editor has the keys again (a click in the list took them)
            VisibleChanged += delegate { if (!Visible && ContainsFocus) m_Edit.Focus(); };
        }

        /// <summary>
        /// Rows of the list; the table is named after the lookup's TableName.
        /// </summary>
        public DataSet DataSource
        {
            get { return m_DataSource; }
        }

        public bool HasLoadLocalData
        {
            get { return m_HasLoadLocalData; }
        }

        /// <summary>
        /// The editor keeps focus and caret, so typing continues there while the list filters.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Shows the list under the editor, filtered by what the user typed there.
        /// </summary>
        public void ShowForm()
        {
            CLookUpTableInfo info = m_DataManager.TableInfo;
            // Each source loads only once per popup; later openings reuse the rows unless
            // SearchData or LoadLocalData is called directly.
            if (info.IsDropDown && !m_HasSearched)
                SearchData();
            else if (!info.IsDropDown && !m_HasLoadLocalData)
                LoadLocalData();
            txtSearch.Text = m_Typed ? m_GetTextValue() : "";
            MarkSelected();
            // Owning the popup by the editor's form keeps it above that form. The owner is
            // assigned only when it changes.
            Form owner = m_Edit.FindForm();
            if (owner != null && Owner != owner)
                Owner = owner;
            // The list's top-left corner goes at the editor's bottom-left corner, in screen
            // coordinates.
            Location = m_Edit.PointToScreen(new Point(0, m_Edit.Height));
            Show();
        }

        /// <summary>
        /// Reads the lookup's rows from the server again (all pages of the drop-down size).
        /// </summary>
        public void SearchData()
        {
            // Paging restarts at page 1, and the server gets empty search arguments because
            // filtering happens in ApplyFilter on the client.
            m_DataManager.PageIndex = 1;
            DataSet ds = m_DataManager.SearchData("", "");
            m_HasSearched = true;
            // Clear drops every row but keeps tables and columns, including Selected, so a null
            // result leaves an empty list.
            m_DataSource.Clear();
            if (ds != null)
                m_DataSource.Merge(ds);
            Bind();
        }

        /// <summary>
        /// Adds the rows picked before (LookUpData\&lt;Name&gt;.xml) to the list.
        /// </summary>
        public void LoadLocalData()
        {
            m_HasLoadLocalData = true;
            CLookUpTableInfo info = m_DataManager.TableInfo;
            string file = CApp.StartupPath + "LookUpData\\" + info.Name + ".xml";
            if (File.Exists(file))
            {
                DataSet ds = new DataSet();
                // With the table present, reading into a row-less clone with IgnoreSchema gives
                // the file's rows the existing column types, so Merge adds them to that table.
                // Otherwise the file's own or inferred schema creates the table.
                if (m_DataSource.Tables.Contains(info.TableName))
                {
                    ds = m_DataSource.Clone();
                    ds.ReadXml(file, XmlReadMode.IgnoreSchema);
                }
                else
                {
                    ds.ReadXml(file);
                }
                m_DataSource.Merge(ds);
            }
            Bind();
        }

        private void Bind()
        {
            CLookUpTableInfo info = m_DataManager.TableInfo;
            // A missing table, such as after a null result or with no file, is created empty so
            // the grid still binds.
            DataTable table = m_DataSource.Tables[info.TableName];
            if (table == null)
                table = m_DataSource.Tables.Add(info.TableName);
            // The tick column is added once, and every row already present starts unticked.
            if (m_MultiSelect && !table.Columns.Contains(SelectedColumn))
            {
                DataColumn selected = new DataColumn(SelectedColumn, typeof(bool));
                selected.DefaultValue = false;
                table.Columns.Add(selected);
                foreach (DataRow row in table.Rows)
                    row[SelectedColumn] = false;
            }
            // AutoGenerateColumns is off, so each Bind rebuilds the columns and shows only fields
            // the table has.
            grdList.Columns.Clear();
            if (m_MultiSelect)
                AddColumn(SelectedColumn, "选择", 40, true);
            // Visible configured grid columns are shown in their order; without them the key and
            // display fields are shown at width 120.
            GridColumn[] columns = info.GetGridColumns();
            if (columns != null)
            {
                foreach (GridColumn gc in columns)
                {
                    if (gc.Visible && table.Columns.Contains(gc.FieldName))
                        AddColumn(gc.FieldName, gc.Caption, gc.Width, false);
                }
            }
            else
            {
                foreach (string field in new string[] { info.KeyField, info.DisplayField })
                {
                    if (table.Columns.Contains(field))
                        AddColumn(field, field, 120, false);
                }
            }
            // A new view is made per Bind, and the current search text is applied to it at once.
            m_View = new DataView(table);
            grdList.DataSource = m_View;
            ApplyFilter();
        }

        private void AddColumn(string field, string caption, int width, bool check)
        {
            // Only the tick column is editable; the text columns are read-only.
            DataGridViewColumn column = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            column.DataPropertyName = field;
            column.Name = field;
            column.HeaderText = caption;
            // A width of zero or less falls back to 100.
            column.Width = width > 0 ? width : 100;
            column.ReadOnly = !check;
            grdList.Columns.Add(column);
        }

        /// <summary>
        /// Keeps the rows whose key or display text contains the search text.
        /// </summary>
        private void ApplyFilter()
        {
            if (m_View == null)
                return;
            CLookUpTableInfo info = m_DataManager.TableInfo;
            // Converting to String lets numeric keys match too, and the terms are joined with OR.
            // For example, typing a'b* on the key field gives Convert([key], 'System.String') LIKE
            // '%a''b[*]%'. Empty text gives an empty filter, which shows every row.
            string text = txtSearch.Text.Trim();
            List<string> parts = new List<string>();
            if (text != "")
            {
                string like = EscapeLike(text);
                foreach (string field in new string[] { info.KeyField, info.DisplayField, info.DisplayFieldEn })
                {
                    if (!string.IsNullOrEmpty(field) && m_View.Table.Columns.Contains(field))
                        parts.Add("Convert([" + field + "], 'System.String') LIKE '%" + like + "%'");
                }
            }
            m_View.RowFilter = string.Join(" OR ", parts.ToArray());
        }

        private static string EscapeLike(string text)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in text)
            {
                // In DataView filters * and % are wildcards, so they and the brackets are wrapped
                // in brackets to match literally. A single quote is doubled so it stays inside the
                // string literal.
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ticks the rows whose keys the editor holds (multi-select).
        /// </summary>
        private void MarkSelected()
        {
            DataTable table = m_View == null ? null : m_View.Table;
            if (!m_MultiSelect || table == null)
                return;
            // The editor's keys form a ;-separated list compared as strings, so "1" matches a
            // numeric key of 1. A null key value is treated as empty.
            List<string> keys = new List<string>((m_GetKeyValue() ?? "").Split(';'));
            foreach (DataRow row in table.Rows)
            {
                // Reading a deleted row's values throws, so deleted rows are skipped.
                if (row.RowState != DataRowState.Deleted)
                    row[SelectedColumn] = keys.Contains(Convert.ToString(row[m_DataManager.TableInfo.KeyField]));
            }
        }

        private DataRow CurrentRow
        {
            get
            {
                if (grdList.CurrentRow == null)
                    return null;
                // The grid row is mapped back to its DataRow through the bound DataRowView. Under
                // a filter, grid and table indexes differ.
                DataRowView drv = grdList.CurrentRow.DataBoundItem as DataRowView;
                return drv == null ? null : drv.Row;
            }
        }

        /// <summary>
        /// Single select: passes the row and closes. Multi-select: toggles the row's tick and
        /// passes every ticked row.
        /// </summary>
        private void PickCurrent()
        {
            DataRow row = CurrentRow;
            if (row == null)
                return;
            if (m_MultiSelect)
            {
                // DBNull and false both count as unticked, so the first pick ticks the row.
                row[SelectedColumn] = !(row[SelectedColumn] is bool && (bool)row[SelectedColumn]);
                DataRow[] rows = m_View.Table.Select(SelectedColumn + " = true");
                // Null is passed when no row is left ticked, and the list stays open for more
                // ticks.
                m_SetValue(rows.Length > 0 ? rows : null);
                return;
            }
            // The flag is cleared before the value is set, so the editor text changed by
            // m_SetValue is not copied into the search box.
            m_Typed = false;
            Visible = false;
            m_SetValue(new DataRow[] { row });
        }

        /// <summary>
        /// Multi-select: closes the list, passing the rows ticked (a tick clicked in its box too, whose row the grid
        /// still holds in its edit).
        /// </summary>
        private void Accept()
        {
            // EndEdit commits a checkbox still being edited to the row view, and EndCurrentEdit
            // commits the row view to its DataRow, so Select sees the tick.
            grdList.EndEdit();
            grdList.BindingContext[m_View].EndCurrentEdit();
            DataRow[] rows = m_View.Table.Select(SelectedColumn + " = true");
            m_SetValue(rows.Length > 0 ? rows : null);
            Visible = false;
        }

        private void MoveCurrent(int step)
        {
            if (grdList.Rows.Count == 0)
                return;
            // With no current row the first row is chosen. Otherwise the index moves by step and
            // is clamped; for example, Up on row 0 stays on row 0.
            int index = grdList.CurrentRow == null ? 0 : grdList.CurrentRow.Index + step;
            index = Math.Max(0, Math.Min(grdList.Rows.Count - 1, index));
            // Setting CurrentCell, here on the last column, moves the highlighted row.
            grdList.CurrentCell = grdList.Rows[index].Cells[grdList.Columns.Count - 1];
        }

        /// <summary>
        /// Editor keys reach the list only while it is shown, so with the list closed, arrows and
        /// Enter act normally in the editor.
        /// </summary>
        private void Edit_KeyDown(object sender, KeyEventArgs e)
        {
            if (Visible)
                List_KeyDown(sender, e);
        }

        private void List_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    MoveCurrent(1);
                    break;
                case Keys.Up:
                    MoveCurrent(-1);
                    break;
                case Keys.Enter:
                    if (m_MultiSelect)
                        Accept();
                    else
                        PickCurrent();
                    break;
                case Keys.Escape:
                    // Esc closes without passing a value. In multi-select, MarkSelected resets the
                    // ticks from the editor's keys when the list next opens.
                    Visible = false;
                    break;
                // Other keys return unsuppressed and still type in the editor or search box.
                // Handled keys set SuppressKeyPress, which also stops their KeyPress event.
                default:
                    return;
            }
            e.SuppressKeyPress = true;
        }
    }
}
