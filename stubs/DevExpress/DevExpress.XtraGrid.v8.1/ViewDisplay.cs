// Replacement for the DevExpress v8.1 grid views, written for this project on System.Windows.Forms:
// how a ColumnView shows its rows in the GridControl's DataGridView (virtual mode) and handles the user's acts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
	public partial class ColumnView
	{
		internal void Attach(GridControl grid, DataGridView dgv, GridFooter foot)
		{
			if(Dgv == dgv) { RebuildColumns(); return; }
			Detach();
			GridControl = grid;
			Dgv = dgv;
			footer = foot;
			footer.View = this;
			dgv.CellValueNeeded += OnCellValueNeeded;
			dgv.CellFormatting += OnCellFormatting;
			dgv.CellPainting += OnCellPainting;
			dgv.CurrentCellChanged += OnCurrentCellChanged;
			dgv.SelectionChanged += OnDgvSelectionChanged;
			dgv.CellMouseClick += OnCellMouseClick;
			dgv.ColumnHeaderMouseClick += OnHeaderClick;
			dgv.ColumnWidthChanged += OnColumnWidthChanged;
			dgv.ColumnDisplayIndexChanged += OnColumnDisplayIndexChanged;
			dgv.RowValidating += OnRowValidating;
			dgv.Scroll += OnScroll;
			dgv.DoubleClick += OnDgvDoubleClick;
			dgv.Click += OnDgvClick;
			dgv.MouseDown += OnDgvMouseDown;
			dgv.MouseUp += OnDgvMouseUp;
			dgv.MouseMove += OnDgvMouseMove;
			dgv.KeyDown += OnDgvKeyDown;
			dgv.KeyUp += OnDgvKeyUp;
			dgv.KeyPress += OnDgvKeyPress;
			dgv.HandleCreated += OnDgvHandleCreated;
			if(dgv is GridDataView) ((GridDataView)dgv).EditorKey = OnEditorDialogKey;
			RebuildColumns();
		}
		internal void Detach()
		{
			DataGridView dgv = Dgv;
			if(dgv == null) return;
			HideEditor();
			dgv.CellValueNeeded -= OnCellValueNeeded;
			dgv.CellFormatting -= OnCellFormatting;
			dgv.CellPainting -= OnCellPainting;
			dgv.CurrentCellChanged -= OnCurrentCellChanged;
			dgv.SelectionChanged -= OnDgvSelectionChanged;
			dgv.CellMouseClick -= OnCellMouseClick;
			dgv.ColumnHeaderMouseClick -= OnHeaderClick;
			dgv.ColumnWidthChanged -= OnColumnWidthChanged;
			dgv.ColumnDisplayIndexChanged -= OnColumnDisplayIndexChanged;
			dgv.RowValidating -= OnRowValidating;
			dgv.Scroll -= OnScroll;
			dgv.DoubleClick -= OnDgvDoubleClick;
			dgv.Click -= OnDgvClick;
			dgv.MouseDown -= OnDgvMouseDown;
			dgv.MouseUp -= OnDgvMouseUp;
			dgv.MouseMove -= OnDgvMouseMove;
			dgv.KeyDown -= OnDgvKeyDown;
			dgv.KeyUp -= OnDgvKeyUp;
			dgv.KeyPress -= OnDgvKeyPress;
			dgv.HandleCreated -= OnDgvHandleCreated;
			if(dgv is GridDataView) ((GridDataView)dgv).EditorKey = null;
			if(footer != null) footer.View = null;
			Dgv = null;
			footer = null;
		}

		/// <summary>Options the DataGridView takes from the view (multi-select, read-only look, row height ...).</summary>
		protected internal virtual void ApplyViewOptions(DataGridView dgv, Control foot) { }

		/// <summary>Recreates the DataGridView's columns from the visible GridColumns, in VisibleIndex order.</summary>
		internal void RebuildColumns()
		{
			if(Dgv == null || IsInitializing) return;
			HideEditor();
			syncing++;
			try
			{
				Dgv.RowCount = 0;
				Dgv.Columns.Clear();
				shown = OrderedVisible();
				foreach(GridColumn c in shown)
				{
					DataGridViewColumn dc = c.RealColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
					dc.Tag = c;
					dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
					dc.HeaderText = c.GetTextCaption();
					dc.Width = Math.Max(5, c.Width);
					dc.SortMode = DataGridViewColumnSortMode.Programmatic;
					dc.ToolTipText = c.ToolTip;
					ColumnSortOrder o = c.SortOrder;
					if(c.AppearanceHeader.Options.UseTextOptions && c.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center) dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					Dgv.Columns.Add(dc);
					dc.HeaderCell.SortGlyphDirection = o == ColumnSortOrder.Ascending ? SortOrder.Ascending : o == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
				}
				ApplyViewOptions(Dgv, footer);
			}
			finally { syncing--; }
			SyncGrid();
		}

		/// <summary>Brings the DataGridView's row count, focus and selection in line with the view.</summary>
		void SyncGrid()
		{
			if(Dgv == null || IsInitializing) return;
			syncing++;
			try
			{
				int n = Dgv.ColumnCount == 0 ? 0 : rows.Count;
				if(Dgv.RowCount != n) { Dgv.RowCount = 0; Dgv.RowCount = n; }
				Dgv.Invalidate();
			}
			catch(InvalidOperationException)
			{
				// the grid refuses row changes inside some of its own events: do it right after
				if(Dgv.IsHandleCreated) Dgv.BeginInvoke((MethodInvoker)SyncGrid);
			}
			finally { syncing--; }
			syncing++;
			try { ApplyViewOptions(Dgv, footer); } catch(Exception) { }
			finally { syncing--; }
			SyncCurrentCell();
			if(IsMultiSelect) SyncSelection();
			InvalidateFooter();
		}
		void SyncCurrentCell()
		{
			if(Dgv == null || syncing > 0 || painting > 0) return;
			syncing++;
			try
			{
				int ci = Math.Max(0, shown.IndexOf(focusedColumn));
				if(focusedHandle >= 0 && focusedHandle < Dgv.RowCount && ci < Dgv.ColumnCount)
				{
					DataGridViewCell cell = Dgv[ci, focusedHandle];
					if(Dgv.CurrentCell != cell) Dgv.CurrentCell = cell;
					if(!IsMultiSelect) Dgv.Rows[focusedHandle].Selected = true;
				}
				else if(Dgv.CurrentCell != null && focusedHandle < 0) Dgv.CurrentCell = null;
			}
			catch(Exception) { }
			finally { syncing--; }
		}

		void OnDgvHandleCreated(object sender, EventArgs e) { EnsureRows(); }
		bool OnEditorDialogKey(Keys keyData)
		{
			if(activeEditor == null || !activeEditor.ContainsFocus) return false;
			Keys k = keyData & Keys.KeyCode;
			if(k == Keys.Escape) { HideEditor(); Dgv.Focus(); return true; }
			if(k == Keys.Enter && keyData == Keys.Enter && !(activeEditor is MemoEdit)) { if(CloseEditor()) Dgv.Focus(); return true; }
			if(k == Keys.Tab) return !CloseEditor();
			return false;
		}
		GridColumn ColumnAt(int index) { return index >= 0 && index < shown.Count ? shown[index] : null; }

		void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			painting++;
			try
			{
				if(e.RowIndex >= rows.Count) return;
				GridColumn c = ColumnAt(e.ColumnIndex);
				if(c == null) return;
				RepositoryItem item = GetRowCellRepositoryItem(e.RowIndex, c);
				object v = GetRowCellValue(e.RowIndex, c);
				RepositoryItemCheckEdit ci = item as RepositoryItemCheckEdit;
				if(Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.Value = ci != null ? IsChecked(ci, v) : v is bool && (bool)v;
				else e.Value = CellText(v, c, item);
			}
			catch(Exception) { }
			finally { painting--; }
		}

		/// <summary>Appearance of a cell: view row colours, the column's cell appearance, format conditions,
		/// then the RowStyle/RowCellStyle handlers.</summary>
		protected internal virtual void CustomizeCellAppearance(int rowHandle, GridColumn column, AppearanceObject app, object value) { }
		void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			painting++;
			try
			{
				GridColumn c = ColumnAt(e.ColumnIndex);
				if(c == null || e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
				AppearanceObject app = new AppearanceObject();
				if(c.AppearanceCell.Options.UseBackColor) app.BackColor = c.AppearanceCell.BackColor;
				if(c.AppearanceCell.Options.UseForeColor) app.ForeColor = c.AppearanceCell.ForeColor;
				if(c.AppearanceCell.Options.UseFont) app.Font = c.AppearanceCell.Font;
				if(c.AppearanceCell.Options.UseTextOptions) app.TextOptions.HAlignment = c.AppearanceCell.TextOptions.HAlignment;
				CustomizeCellAppearance(e.RowIndex, c, app, GetRowCellValue(e.RowIndex, c));
				if(app.Options.UseBackColor && !app.BackColor.IsEmpty) { e.CellStyle.BackColor = app.BackColor; }
				if(app.Options.UseForeColor && !app.ForeColor.IsEmpty) { e.CellStyle.ForeColor = app.ForeColor; e.CellStyle.SelectionForeColor = app.ForeColor; }
				if(app.Options.UseFont && app.IsFontAssigned) e.CellStyle.Font = app.Font;
				HorzAlignment ha = app.TextOptions.HAlignment;
				if(ha == HorzAlignment.Default && !(c.RealColumnEdit is RepositoryItemCheckEdit))
				{
					Type t = GetColumnType(c);
					if(t == typeof(decimal) || t == typeof(double) || t == typeof(int) || t == typeof(long) || t == typeof(float) || t == typeof(short)) ha = HorzAlignment.Far;
				}
				if(ha == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				else if(ha == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			catch(Exception) { }
			finally { painting--; }
		}

		/// <summary>A check item given to a text column per cell (CustomRowCellEdit) is drawn as a check box.</summary>
		void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if(e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= rows.Count || Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
			painting++;
			try
			{
				GridColumn c = ColumnAt(e.ColumnIndex);
				RepositoryItemCheckEdit ci = c == null ? null : GetRowCellRepositoryItem(e.RowIndex, c) as RepositoryItemCheckEdit;
				if(ci == null) return;
				e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
				Rectangle r = e.CellBounds;
				ControlPaint.DrawCheckBox(e.Graphics, r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13, IsChecked(ci, GetRowCellValue(e.RowIndex, c)) ? ButtonState.Checked : ButtonState.Normal);
				e.Handled = true;
			}
			catch(Exception) { }
			finally { painting--; }
		}

		void OnCurrentCellChanged(object sender, EventArgs e)
		{
			if(syncing > 0 || Dgv == null) return;
			DataGridViewCell cell = Dgv.CurrentCell;
			int h = cell == null ? InvalidRowHandle : cell.RowIndex;
			GridColumn c = cell == null ? focusedColumn : ColumnAt(cell.ColumnIndex);
			if(h == focusedHandle && c == focusedColumn) return;
			ChangeFocus(h < 0 && rows.Count > 0 ? focusedHandle : h, c);
			if(focusedHandle != h) SyncCurrentCell();
		}
		void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			if(syncing > 0 || e.RowIndex != focusedHandle) return;
			if(!CloseEditor()) { e.Cancel = true; return; }
			if(!CommitRow(e.RowIndex)) e.Cancel = true;
		}
		void OnDgvSelectionChanged(object sender, EventArgs e)
		{
			if(syncing > 0 || Dgv == null || !IsMultiSelect) return;
			selection.Clear();
			foreach(DataGridViewRow r in Dgv.SelectedRows) if(r.Index >= 0 && r.Index < rows.Count) selection.Add(KeyAt(r.Index));
			if(SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
		}
		void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if(e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
			GridColumn c = ColumnAt(e.ColumnIndex);
			if(c == null) return;
			if(GetRowCellRepositoryItem(e.RowIndex, c) is RepositoryItemCheckEdit) { ToggleCheck(e.RowIndex, c); return; }
			if(e.RowIndex == focusedHandle && c == FocusedColumn && CanShowEditor(e.RowIndex, c) && Dgv.IsHandleCreated)
				Dgv.BeginInvoke((MethodInvoker)ShowEditor);
		}
		void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			GridColumn c = ColumnAt(e.ColumnIndex);
			if(c == null || e.Button != MouseButtons.Left || c.OptionsColumn.AllowSort == DefaultBoolean.False || !AllowUserSort) return;
			CloseEditor();
			// A left click on a header switches the column between ascending and descending, and
			// holding Shift keeps the other columns' sorting. Unlike DevExpress, a Ctrl+click does
			// not clear the column's sort in this stub.
			ColumnSortOrder o = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
			SetColumnSort(c, o, (Control.ModifierKeys & Keys.Shift) == 0);
		}
		internal virtual bool AllowUserSort { get { return true; } }
		void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if(syncing > 0) return;
			GridColumn c = e.Column.Tag as GridColumn;
			if(c != null) c.SetWidthQuiet(e.Column.Width);
			InvalidateFooter();
		}
		void OnColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if(syncing > 0 || Dgv == null) return;
			foreach(DataGridViewColumn dc in Dgv.Columns) { GridColumn c = dc.Tag as GridColumn; if(c != null) c.visibleIndex = dc.DisplayIndex; }
			InvalidateFooter();
		}
		void OnScroll(object sender, ScrollEventArgs e) { if(activeEditor != null) CloseEditor(); InvalidateFooter(); }
		void OnDgvDoubleClick(object sender, EventArgs e) { if(DoubleClick != null) DoubleClick(this, e); }
		void OnDgvClick(object sender, EventArgs e) { if(Click != null) Click(this, e); }
		MouseEventArgs ToGrid(MouseEventArgs e)
		{
			if(GridControl == null || Dgv == null) return e;
			Point p = GridControl.PointToClient(Dgv.PointToScreen(e.Location));
			return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
		}
		void OnDgvMouseDown(object sender, MouseEventArgs e) { if(MouseDown != null) MouseDown(this, ToGrid(e)); }
		void OnDgvMouseUp(object sender, MouseEventArgs e) { if(MouseUp != null) MouseUp(this, ToGrid(e)); }
		void OnDgvMouseMove(object sender, MouseEventArgs e) { if(MouseMove != null) MouseMove(this, ToGrid(e)); }
		void OnDgvKeyDown(object sender, KeyEventArgs e)
		{
			if(KeyDown != null) KeyDown(this, e);
			if(e.Handled) return;
			GridColumn fc = FocusedColumn;
			if(e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Enter && CanEditCell(focusedHandle, fc) && activeEditor == null))
			{
				if(GetRowCellRepositoryItem(focusedHandle, fc) is RepositoryItemCheckEdit) ToggleCheck(focusedHandle, fc);
				else ShowEditor();
				e.Handled = true;
			}
			else if(e.KeyCode == Keys.Space && GetRowCellRepositoryItem(focusedHandle, fc) is RepositoryItemCheckEdit) { ToggleCheck(focusedHandle, fc); e.Handled = true; }
		}
		void OnDgvKeyUp(object sender, KeyEventArgs e) { if(KeyUp != null) KeyUp(this, e); }
		void OnDgvKeyPress(object sender, KeyPressEventArgs e) { if(KeyPress != null) KeyPress(this, e); }

		/// <summary>What lies at a point given in GridControl client coordinates.</summary>
		public GridHitInfo CalcHitInfo(Point pt)
		{
			GridHitInfo hi = new GridHitInfo { HitPoint = pt, RowHandle = InvalidRowHandle };
			if(Dgv == null || GridControl == null) return hi;
			Point p = Dgv.PointToClient(GridControl.PointToScreen(pt));
			DataGridView.HitTestInfo t = Dgv.HitTest(p.X, p.Y);
			// Only the DataGridView's own areas are mapped here. So unlike DevExpress, this stub
			// never reports Row, ColumnButton, ColumnEdge, GroupPanel, RowFooter, RowDetail or
			// MasterTabPageHeader. Footer is reported only for a point outside the DataGridView's
			// client area that falls inside the visible footer.
			switch(t.Type)
			{
				case DataGridViewHitTestType.Cell:
					hi.RowHandle = t.RowIndex; hi.Column = ColumnAt(t.ColumnIndex); hi.HitTest = GridHitTest.RowCell; break;
				case DataGridViewHitTestType.RowHeader:
					hi.RowHandle = t.RowIndex; hi.HitTest = GridHitTest.RowIndicator; break;
				case DataGridViewHitTestType.ColumnHeader:
					hi.Column = ColumnAt(t.ColumnIndex); hi.HitTest = GridHitTest.Column; break;
				case DataGridViewHitTestType.TopLeftHeader:
					hi.HitTest = GridHitTest.ColumnPanel; break;
				case DataGridViewHitTestType.HorizontalScrollBar:
					hi.HitTest = GridHitTest.HScrollBar; break;
				case DataGridViewHitTestType.VerticalScrollBar:
					hi.HitTest = GridHitTest.VScrollBar; break;
				default:
					hi.HitTest = Dgv.ClientRectangle.Contains(p) ? GridHitTest.EmptyRow : (footer != null && footer.Visible && footer.Bounds.Contains(pt) ? GridHitTest.Footer : GridHitTest.None); break;
			}
			return hi;
		}
		public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
	}
}
