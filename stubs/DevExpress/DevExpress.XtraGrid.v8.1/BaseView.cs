// Replacement for the DevExpress v8.1 grid base views, written for this project on System.Windows.Forms:
// BaseView/ColumnView hold the columns, the bound list, row handles (index of the shown row, negative = none),
// focus, selection, sorting, summaries and in-place editing; the rows are drawn by the GridControl's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }
	public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
		public int PrevFocusedRowHandle { get; private set; }
		public int FocusedRowHandle { get; private set; }
	}
	public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
	public class FocusedColumnChangedEventArgs : EventArgs
	{
		public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
		public GridColumn PrevFocusedColumn { get; private set; }
		public GridColumn FocusedColumn { get; private set; }
	}
	public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
	public class ValidateRowEventArgs : EventArgs
	{
		public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
		public int RowHandle { get; private set; }
		public object Row { get; private set; }
		public bool Valid { get; set; }
		public string ErrorText { get; set; }
	}
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object Value { get; private set; }
	}

	public class ViewBaseOptionsLayout { public string LayoutVersion { get; set; } = ""; public bool StoreAppearance { get; set; } public bool StoreAllOptions { get; set; } public bool StoreDataSettings { get; set; } = true; }

	public abstract class BaseView : Component, ISupportInitialize
	{
		GridControl grid;
		int initCount;
		readonly ViewBaseOptionsLayout optionsLayout = new ViewBaseOptionsLayout();
		public GridControl GridControl { get { return grid; } set { grid = value; } }
		public string Name { get; set; }
		public string ViewCaption { get; set; }
		public object Tag { get; set; }
		public ViewBaseOptionsLayout OptionsLayout { get { return optionsLayout; } }
		public bool IsInitializing { get { return initCount > 0; } }
		public virtual void BeginInit() { initCount++; }
		public virtual void EndInit() { if(initCount > 0) initCount--; if(initCount == 0) OnEndInit(); }
		protected virtual void OnEndInit() { }
		public void BeginUpdate() { BeginInit(); }
		public void EndUpdate() { EndInit(); }
		public virtual bool PostEditor() { return true; }
		public virtual void RefreshData() { }
		public virtual void LayoutChanged() { }
		/// <summary>
		/// Both do nothing in this stub, so the settings in OptionsLayout have no effect.
		/// DevExpress writes the view's layout to the XML file and reads it back.
		/// </summary>
		public virtual void SaveLayoutToXml(string xmlFile) { }
		public virtual void RestoreLayoutFromXml(string xmlFile) { }
		public virtual object DataSource { get { return grid == null ? null : grid.DataSource; } }
		public bool IsVisible { get { return grid != null && grid.Visible; } }
		public void Focus() { if(grid != null) { if(grid.DataView.CanFocus) grid.DataView.Focus(); else grid.Focus(); } }
		public void Invalidate() { if(grid != null) grid.Invalidate(true); }
	}

	public partial class ColumnView : BaseView
	{
		public const int InvalidRowHandle = int.MinValue;
		readonly GridColumnCollection columns;
		readonly GridColumnSortInfoCollection sortInfo;
		IList list;
		IBindingList bindingList;
		List<int> rows = new List<int>();
		bool dirty;
		int focusedHandle = InvalidRowHandle;
		object focusedKey;
		GridColumn focusedColumn;
		readonly HashSet<object> selection = new HashSet<object>();
		readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
		internal DataGridView Dgv;
		GridFooter footer;
		List<GridColumn> shown = new List<GridColumn>();
		int syncing, painting;
		bool refreshPosted, rowModified;
		BaseEdit activeEditor;
		int editHandle = InvalidRowHandle;
		GridColumn editColumn;
		DataRowView newRowView;

		public ColumnView()
		{
			columns = new GridColumnCollection(this);
			sortInfo = new GridColumnSortInfoCollection(this);
		}

		public GridColumnCollection Columns { get { return columns; } }
		public GridColumnSortInfoCollection SortInfo { get { return sortInfo; } }
		public int SortedColumnCount { get { return sortInfo.Count; } }
		protected internal virtual GridColumn CreateColumn() { return new GridColumn(); }
		public GridColumn ColumnByName(string name) { return columns.ColumnByName(name); }
		public GridColumn ColumnByFieldName(string fieldName) { return columns.ColumnByFieldName(fieldName); }
		internal IList List { get { return list; } }

		// ---- events
		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event FocusedColumnChangedEventHandler FocusedColumnChanged;
		public event ValidateRowEventHandler ValidateRow;
		public event CellValueChangedEventHandler CellValueChanged;
		public event BaseContainerValidateEditorEventHandler ValidatingEditor;
		public event EventHandler ShownEditor, HiddenEditor, DoubleClick, Click, SelectionChanged, DataSourceChanged;
		public event MouseEventHandler MouseDown, MouseUp, MouseMove;
		public event KeyEventHandler KeyDown, KeyUp;
		public event KeyPressEventHandler KeyPress;

		// ---- data binding
		/// <summary>Binds the view to a list (the rows of a DataView/BindingSource/...; null clears).</summary>
		internal void SetList(IList newList)
		{
			if(bindingList != null) bindingList.ListChanged -= OnListChanged;
			HideEditor();
			list = newList;
			bindingList = newList as IBindingList;
			if(bindingList != null) bindingList.ListChanged += OnListChanged;
			selection.Clear();
			unbound.Clear();
			focusedKey = null;
			dirty = true;
			int old = focusedHandle;
			focusedHandle = InvalidRowHandle;
			EnsureRows();
			if(old != InvalidRowHandle && focusedHandle == InvalidRowHandle) RaiseFocusedRowChanged(old, InvalidRowHandle);
			if(DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
		}
		public override object DataSource { get { return list; } }

		void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if(e.ListChangedType == ListChangedType.Reset) HideEditor();   // the list refilled in place: its rows are new, as in SetList
			if(e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) { dirty = true; PostRefresh(); return; }
			if(e.ListChangedType == ListChangedType.ItemChanged && sortInfo.Count == 0 && e.NewIndex >= 0 && e.NewIndex < (list == null ? 0 : list.Count) && !dirty)
			{
				int h = rows.IndexOf(e.NewIndex);
				if(h >= 0 && Dgv != null && painting == 0) { try { Dgv.InvalidateRow(h); } catch(Exception) { } }
				InvalidateFooter();
				return;
			}
			dirty = true;
			PostRefresh();
		}
		void PostRefresh()
		{
			if(refreshPosted) return;
			if(Dgv != null && Dgv.IsHandleCreated)
			{
				refreshPosted = true;
				// the rows may be mapped again (while painting) before this runs: the grid's lines follow them here
				try { Dgv.BeginInvoke((MethodInvoker)delegate { refreshPosted = false; EnsureRows(); if(painting == 0) SyncGrid(); }); }
				catch(Exception) { refreshPosted = false; }
			}
		}

		static object KeyOf(object item) { DataRowView v = item as DataRowView; return v != null ? (object)v.Row : item; }

		/// <summary>Recomputes the handle→list index map after data changes, keeping the focused row.</summary>
		internal void EnsureRows()
		{
			// a list's listeners are told in turn: one told before this view may read it before it hears of the change
			if(!dirty && rows.Count == (list == null ? 0 : list.Count)) return;
			object focusedKey = this.focusedKey;
			int prev = focusedHandle;
			dirty = false;
			List<int> map = new List<int>();
			int n = list == null ? 0 : list.Count;
			for(int i = 0; i < n; i++) map.Add(i);
			if(sortInfo.Count > 0 && n > 1)
			{
				object[][] keys = new object[n][];
				for(int i = 0; i < n; i++)
				{
					keys[i] = new object[sortInfo.Count];
					for(int s = 0; s < sortInfo.Count; s++)
					{
						GridColumn c = sortInfo[s].Column;
						object v = ValueOfItem(list[i], c);
						keys[i][s] = c.SortMode == ColumnSortMode.DisplayText && c.ColumnEdit != null ? CellText(v, c, c.ColumnEdit) : v;
					}
				}
				map.Sort(delegate(int a, int b)
				{
					for(int s = 0; s < sortInfo.Count; s++)
					{
						int c = CompareValues(keys[a][s], keys[b][s]);
						if(c != 0) return sortInfo[s].SortOrder == ColumnSortOrder.Descending ? -c : c;
					}
					return a.CompareTo(b);
				});
			}
			rows = map;
			int h = InvalidRowHandle;
			if(focusedKey != null) for(int i = 0; i < rows.Count; i++) if(Equals(KeyAt(i), focusedKey)) { h = i; break; }
			if(h == InvalidRowHandle && rows.Count > 0) h = Math.Max(0, Math.Min(prev < 0 ? 0 : prev, rows.Count - 1));
			focusedHandle = h;
			this.focusedKey = h >= 0 ? KeyAt(h) : null;
			if(painting == 0) SyncGrid();
			else PostRefresh();
			if(prev != h || (focusedKey != null && !Equals(focusedKey, h >= 0 ? KeyAt(h) : null))) RaiseFocusedRowChanged(prev, h);
		}
		object KeyAt(int handle) { return KeyOf(list[rows[handle]]); }

		static int CompareValues(object a, object b)
		{
			bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
			if(na || nb) return na == nb ? 0 : (na ? -1 : 1);
			if(a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
			if(IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
			return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
		}
		static bool IsNumber(object o) { return o is int || o is long || o is decimal || o is double || o is float || o is short || o is byte; }

		object ValueOfItem(object item, GridColumn col)
		{
			if(item == null || col == null) return null;
			DataRowView drv = item as DataRowView;
			if(drv != null)
			{
				DataRow r = drv.Row;
				int ci = r.Table.Columns.IndexOf(col.FieldName);
				if(ci >= 0) return r.RowState == DataRowState.Deleted ? r[ci, DataRowVersion.Original] : r[ci];
			}
			else if(item is DataRow)
			{
				DataRow r = (DataRow)item;
				if(r.Table.Columns.Contains(col.FieldName)) return r[col.FieldName];
			}
			else
			{
				PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(col.FieldName, true);
				if(pd != null) return pd.GetValue(item);
			}
			Dictionary<GridColumn, object> d;
			object v;
			return unbound.TryGetValue(KeyOf(item), out d) && d.TryGetValue(col, out v) ? v : null;
		}

		internal Type GetColumnType(GridColumn col)
		{
			DataView dv = list as DataView;
			if(dv != null && dv.Table.Columns.Contains(col.FieldName)) return dv.Table.Columns[col.FieldName].DataType;
			if(list is ITypedList)
			{
				PropertyDescriptor pd = ((ITypedList)list).GetItemProperties(null).Find(col.FieldName, true);
				if(pd != null) return pd.PropertyType;
			}
			return col.UnboundType == UnboundColumnType.Decimal ? typeof(decimal) : typeof(object);
		}

		// ---- rows and handles
		public int RowCount { get { EnsureRows(); return rows.Count; } }
		public int DataRowCount { get { return RowCount; } }
		public bool IsDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
		public bool IsValidRowHandle(int rowHandle) { return IsDataRow(rowHandle); }
		/// <summary>
		/// Rows are never grouped in this stub, and there is no new item row. A handle is therefore
		/// only a position among the shown data rows and equals its visible index. In DevExpress,
		/// group rows and the new item row have negative handles that these methods recognize.
		/// </summary>
		public bool IsGroupRow(int rowHandle) { return false; }
		public bool IsNewItemRow(int rowHandle) { return false; }
		public bool IsEmpty { get { return RowCount == 0; } }
		public int GetDataSourceRowIndex(int rowHandle) { return IsDataRow(rowHandle) ? rows[rowHandle] : -1; }
		public int GetRowHandle(int dataSourceIndex) { EnsureRows(); int h = rows.IndexOf(dataSourceIndex); return h >= 0 ? h : InvalidRowHandle; }
		public int GetVisibleIndex(int rowHandle) { return IsDataRow(rowHandle) ? rowHandle : -1; }
		public int GetVisibleRowHandle(int rowVisibleIndex) { return IsDataRow(rowVisibleIndex) ? rowVisibleIndex : InvalidRowHandle; }
		public object GetRow(int rowHandle) { return IsDataRow(rowHandle) ? list[rows[rowHandle]] : null; }
		public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
		/// <summary>The live DataRow shown at the handle (null for an invalid handle or a non-table source).</summary>
		public DataRow GetDataRow(int rowHandle)
		{
			object o = GetRow(rowHandle);
			DataRowView drv = o as DataRowView;
			return drv != null ? drv.Row : o as DataRow;
		}
		public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

		public int FocusedRowHandle
		{
			get { EnsureRows(); return focusedHandle; }
			set
			{
				EnsureRows();
				int h = value;
				if(h < 0) { if(rows.Count > 0) return; h = InvalidRowHandle; }
				else if(h >= rows.Count) h = rows.Count - 1;
				if(h == focusedHandle) return;
				ChangeFocus(h, focusedColumn);
				SyncCurrentCell();
			}
		}
		public int TopRowIndex
		{
			get { try { return Dgv != null && Dgv.RowCount > 0 ? Dgv.FirstDisplayedScrollingRowIndex : 0; } catch(Exception) { return 0; } }
			set { try { if(Dgv != null && value >= 0 && value < Dgv.RowCount) Dgv.FirstDisplayedScrollingRowIndex = value; } catch(Exception) { } }
		}
		public GridColumn FocusedColumn
		{
			get { return focusedColumn ?? GetVisibleColumn(0); }
			set
			{
				if(focusedColumn == value) return;
				CloseEditor();
				GridColumn prev = focusedColumn;
				focusedColumn = value;
				SyncCurrentCell();
				if(FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prev, value));
			}
		}
		public void MoveNext() { if(FocusedRowHandle + 1 < RowCount) FocusedRowHandle = FocusedRowHandle + 1; }
		public void MovePrev() { if(FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
		public void MoveFirst() { if(RowCount > 0) FocusedRowHandle = 0; }
		public void MoveLast() { if(RowCount > 0) FocusedRowHandle = RowCount - 1; }
		/// <summary>
		/// The invalidate argument is ignored in this stub, which only scrolls the row into view.
		/// DevExpress also redraws the view when it is true.
		/// </summary>
		public void MakeRowVisible(int rowHandle, bool invalidate) { try { if(Dgv != null && IsDataRow(rowHandle) && rowHandle < Dgv.RowCount && !Dgv.Rows[rowHandle].Displayed) Dgv.FirstDisplayedScrollingRowIndex = rowHandle; } catch(Exception) { } }

		void ChangeFocus(int h, GridColumn col)
		{
			int prev = focusedHandle;
			if(prev != h)
			{
				CloseEditor();
				if(!CommitRow(prev)) return;
				if(dirty) { EnsureRows(); if(h >= rows.Count) h = rows.Count - 1; if(h < 0) h = rows.Count > 0 ? 0 : InvalidRowHandle; prev = focusedHandle; }
			}
			focusedHandle = h;
			focusedKey = h >= 0 && h < rows.Count ? KeyAt(h) : null;
			if(!IsMultiSelect) selection.Clear();
			if(prev != h) RaiseFocusedRowChanged(prev, h);
			if(col != focusedColumn)
			{
				GridColumn pc = focusedColumn;
				focusedColumn = col;
				if(FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(pc, col));
			}
		}
		void RaiseFocusedRowChanged(int prev, int h)
		{
			if(GridControl != null && h >= 0) GridControl.SyncPosition(this, rows[h]);
			if(FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, h));
			if(GridControl != null && GridControl.MainView == this) GridControl.UpdateDetail();
		}
		/// <summary>Validates and ends the edit of a row that the user (or AddNewRow) changed; false keeps the focus there.</summary>
		bool CommitRow(int handle)
		{
			if(rowModified && IsDataRow(handle) && ValidateRow != null)
			{
				ValidateRowEventArgs e = new ValidateRowEventArgs(handle, GetRow(handle));
				ValidateRow(this, e);
				if(!e.Valid)
				{
					if(!string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(e.ErrorText);
					return false;
				}
			}
			rowModified = false;
			if(newRowView != null)
			{
				DataRowView nv = newRowView;
				newRowView = null;
				try { nv.EndEdit(); } catch(Exception) { }
			}
			return true;
		}

		// ---- cell values
		public object GetRowCellValue(int rowHandle, GridColumn column) { return ValueOfItem(GetRow(rowHandle), column); }
		public object GetRowCellValue(int rowHandle, string fieldName)
		{
			GridColumn c = columns.ColumnByFieldName(fieldName);
			if(c != null) return GetRowCellValue(rowHandle, c);
			DataRow r = GetDataRow(rowHandle);
			if(r != null) return r.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
			object o = GetRow(rowHandle);
			PropertyDescriptor pd = o == null ? null : TypeDescriptor.GetProperties(o).Find(fieldName, true);
			return pd == null ? null : pd.GetValue(o);
		}
		public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
		public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
		public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
		public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, columns.ColumnByFieldName(fieldName)); }
		public object GetFocusedValue() { return GetFocusedRowCellValue(FocusedColumn); }
		public object EditingValue { get { return activeEditor != null ? activeEditor.EditValue : GetFocusedValue(); } set { if(activeEditor != null) activeEditor.EditValue = value; } }

		/// <summary>Writes a cell value through to the row (DataRow column, property, or the unbound store).</summary>
		public void SetRowCellValue(int rowHandle, GridColumn column, object value)
		{
			object item = GetRow(rowHandle);
			if(item == null || column == null) return;
			DataRow r = GetDataRow(rowHandle);
			if(r != null && r.Table.Columns.Contains(column.FieldName)) r[column.FieldName] = value ?? DBNull.Value;
			else
			{
				PropertyDescriptor pd = r != null ? null : TypeDescriptor.GetProperties(item).Find(column.FieldName, true);
				if(pd != null && !pd.IsReadOnly) pd.SetValue(item, value);
				else
				{
					Dictionary<GridColumn, object> d;
					if(!unbound.TryGetValue(KeyOf(item), out d)) unbound[KeyOf(item)] = d = new Dictionary<GridColumn, object>();
					d[column] = value;
				}
			}
			if(CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
			RefreshRow(rowHandle);
			InvalidateFooter();
		}
		public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value); }
		public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
		public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
		public void SetFocusedValue(object value) { SetFocusedRowCellValue(FocusedColumn, value); }

		/// <summary>The repository item that shows/edits the cell (CustomRowCellEdit may replace the column's).</summary>
		public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
		{
			return column == null ? null : CustomCellEdit(rowHandle, column, column.RealColumnEdit);
		}
		protected virtual RepositoryItem CustomCellEdit(int rowHandle, GridColumn column, RepositoryItem item) { return item; }

		/// <summary>Cell text: the column's DisplayFormat, else the repository item's GetDisplayText.</summary>
		public string GetRowCellDisplayText(int rowHandle, GridColumn column)
		{
			if(column == null) return "";
			object v = GetRowCellValue(rowHandle, column);
			return CellText(v, column, GetRowCellRepositoryItem(rowHandle, column));
		}
		public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, columns.ColumnByFieldName(fieldName)); }
		static string CellText(object v, GridColumn column, RepositoryItem item)
		{
			if(!column.DisplayFormat.IsEmpty && column.DisplayFormat.FormatType != FormatType.None) return column.DisplayFormat.GetDisplayText(v);
			if(item != null && !(item is RepositoryItemCheckEdit))
			{
				try { return item.GetDisplayText(item.DisplayFormat, v) ?? ""; }
				catch(Exception) { }
			}
			if(v == null || v is DBNull) return "";
			if(v is DateTime) { DateTime d = (DateTime)v; return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d") : d.ToString("g"); }
			return Convert.ToString(v, CultureInfo.CurrentCulture);
		}

		internal static bool IsChecked(RepositoryItemCheckEdit ci, object v) { return ci.GetCheckState(v) == CheckState.Checked; }
		static bool SameValue(object a, object b)
		{
			if(a == null || b == null) return a == b;
			if(a.Equals(b)) return true;
			if(IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
			return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
		}

		// ---- refresh / editing cycle
		public override void RefreshData()
		{
			dirty = true; EnsureRows(); if(Dgv != null && painting == 0) Dgv.Invalidate(); InvalidateFooter();
			// an open editor the user has not changed shows what code put in its cell
			if(activeEditor != null && !editModified) { try { activeEditor.EditValue = GetRowCellValue(editHandle, editColumn); } catch(Exception) { } editOpenValue = activeEditor.EditValue; editModified = false; }
		}
		public void RefreshRow(int rowHandle) { if(Dgv != null && painting == 0 && rowHandle >= 0 && rowHandle < Dgv.RowCount) { try { Dgv.InvalidateRow(rowHandle); } catch(Exception) { } } }
		public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }
		public void InvalidateRows() { if(Dgv != null) Dgv.Invalidate(); }
		public void UpdateSummary() { InvalidateFooter(); }
		public void UpdateTotalSummary() { InvalidateFooter(); }
		public void UpdateCurrentRow() { CloseEditor(); if(CommitRow(FocusedRowHandle)) { DataRowView v = GetRow(FocusedRowHandle) as DataRowView; if(v != null && v.IsEdit) v.EndEdit(); } RefreshRow(FocusedRowHandle); }
		public void CancelUpdateCurrentRow() { HideEditor(); if(newRowView != null) { newRowView.CancelEdit(); newRowView = null; } rowModified = false; }
		public BaseEdit ActiveEditor { get { return activeEditor; } }
		public bool IsEditing { get { return activeEditor != null; } }
		public virtual EditorShowMode GetShowEditorMode() { return EditorShowMode.MouseUp; }

		public bool CanEditCell(int rowHandle, GridColumn column)
		{
			if(!CanShowEditor(rowHandle, column) || column.OptionsColumn.ReadOnly) return false;
			RepositoryItem item = GetRowCellRepositoryItem(rowHandle, column);
			return item == null || !item.ReadOnly;
		}
		/// <summary>Whether the cell opens its editor: a read-only column or item opens it read-only.</summary>
		bool CanShowEditor(int rowHandle, GridColumn column) { return column != null && IsDataRow(rowHandle) && IsEditable && column.OptionsColumn.AllowEdit; }
		internal virtual bool IsEditable { get { return true; } }
		internal virtual bool IsMultiSelect { get { return false; } }
		protected virtual bool RaiseShowingEditor() { return true; }

		/// <summary>Opens the cell's editor (made from its repository item) over the focused cell.</summary>
		public void ShowEditor()
		{
			if(activeEditor != null) return;
			int h = FocusedRowHandle;
			GridColumn col = FocusedColumn;
			if(!CanShowEditor(h, col) || Dgv == null) return;
			RepositoryItem item = GetRowCellRepositoryItem(h, col);
			if(!RaiseShowingEditor()) return;
			int ci = shown.IndexOf(col);
			if(ci < 0 || h >= Dgv.RowCount) return;
			BaseEdit editor = CreateEditor(item);
			if(editor == null) return;
			if(!CanEditCell(h, col)) editor.Properties.ReadOnly = true;
			MakeRowVisible(h, false);
			Rectangle rc = Dgv.GetCellDisplayRectangle(ci, h, false);
			if(rc.IsEmpty) rc = new Rectangle(0, 0, col.Width, Dgv.RowTemplate.Height);
			rc.Offset(Dgv.Location);
			if(editor is CheckEdit) { editor.Text = ""; rc.X += (rc.Width - 15) / 2; rc.Width = 15; }   // a check cell shows its box alone, where the closed cell draws it
			editor.Bounds = rc;
			editHandle = h; editColumn = col;
			activeEditor = editor;
			Dgv.Parent.Controls.Add(editor);
			editor.BringToFront();
			object v = GetRowCellValue(h, col);
			try { editor.EditValue = v; } catch(Exception) { }
			editor.IsModified = false;
			editModified = false;
			editOpenValue = editor.EditValue;
			editor.EditValueChanged += OnEditorValueChanged;
			if(editor is CheckEdit) editor.EditValueChanged += OnCheckEditorChanged;
			editor.KeyDown += OnEditorKeyDown;
			editor.Leave += OnEditorLeave;
			editor.Focus();
			if(ShownEditor != null) ShownEditor(this, EventArgs.Empty);
		}
		static BaseEdit CreateEditor(RepositoryItem item)
		{
			BaseEdit e = null;
			try { e = item == null ? new TextEdit() : item.CreateEditor(); }
			catch(Exception) { }
			return e ?? (item is RepositoryItemCheckEdit ? null : new TextEdit());
		}
		void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); if(Dgv != null) Dgv.Focus(); }
			else if(e.KeyCode == Keys.Enter && !e.Control && !e.Shift && !(activeEditor is MemoEdit)) { e.Handled = true; if(CloseEditor() && Dgv != null) Dgv.Focus(); }
		}
		void OnEditorLeave(object sender, EventArgs e) { if(sender == activeEditor) CloseEditor(); }
		void OnCheckEditorChanged(object sender, EventArgs e) { if(sender == activeEditor) PostEditor(); }
		void OnEditorValueChanged(object sender, EventArgs e) { if(sender == activeEditor) editModified = true; }
		bool editModified;
		object editOpenValue;

		/// <summary>
		/// Writes the active editor's value to the row once it changed (an editor left open while code changed
		/// the cell does not write its stale value back); false when ValidatingEditor refused it.
		/// </summary>
		public override bool PostEditor()
		{
			if(activeEditor == null || (!editModified && SameValue(activeEditor.EditValue, editOpenValue)) || !CanEditCell(editHandle, editColumn)) return true;
			object v = activeEditor.EditValue;
			if(ValidatingEditor != null)
			{
				BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(v);
				ValidatingEditor(this, e);
				if(!e.Valid) { if(!string.IsNullOrEmpty(e.ErrorText)) activeEditor.ErrorText = e.ErrorText; return false; }
				v = e.Value;
			}
			object old = GetRowCellValue(editHandle, editColumn);
			if(v == null || (v is string && ((string)v).Length == 0 && GetColumnType(editColumn) != typeof(string))) v = DBNull.Value;
			if(!SameValue(old is DBNull ? null : old, v is DBNull ? null : v) || (old is DBNull) != (v is DBNull))
			{
				try { SetRowCellValue(editHandle, editColumn, v); rowModified = true; }
				catch(Exception ex) { MessageBox.Show(ex.Message); return false; }
			}
			editModified = false;
			return true;
		}
		public void HideEditor()
		{
			BaseEdit ed = activeEditor;
			if(ed == null) return;
			activeEditor = null;
			ed.KeyDown -= OnEditorKeyDown;
			ed.EditValueChanged -= OnCheckEditorChanged;
			ed.EditValueChanged -= OnEditorValueChanged;
			ed.Leave -= OnEditorLeave;
			if(ed.Parent != null) ed.Parent.Controls.Remove(ed);
			if(HiddenEditor != null) HiddenEditor(this, EventArgs.Empty);
			ed.Dispose();
		}
		public bool CloseEditor() { if(activeEditor == null) return true; if(!PostEditor()) return false; HideEditor(); return true; }

		/// <summary>A click on a check cell opens its CheckEdit there and toggles it (its events fire, the row gets the value).</summary>
		void ToggleCheck(int h, GridColumn col)
		{
			if(!CanEditCell(h, col)) return;
			if(h != FocusedRowHandle || col != FocusedColumn) { FocusedRowHandle = h; FocusedColumn = col; }
			ShowEditor();
			CheckEdit ce = activeEditor as CheckEdit;
			if(ce != null) { ce.Toggle(); return; }
			RepositoryItemCheckEdit ci = GetRowCellRepositoryItem(h, col) as RepositoryItemCheckEdit;
			if(ci == null) return;
			object old = GetRowCellValue(h, col);
			ChangingEventArgs e = new ChangingEventArgs(old, ci.GetValueByState(IsChecked(ci, old) ? CheckState.Unchecked : CheckState.Checked));
			ci.RaiseEditValueChanging(this, e);
			if(e.Cancel) return;
			SetRowCellValue(h, col, e.NewValue);
			rowModified = true;
			ci.RaiseCheckedChanged(this, EventArgs.Empty);
			ci.RaiseEditValueChanged(this, EventArgs.Empty);
		}

		// ---- add / delete
		public void AddNewRow()
		{
			CloseEditor();
			IBindingList bl = list as IBindingList;
			if(bl == null || !bl.AllowNew) return;
			if(!CommitRow(FocusedRowHandle)) return;
			object o = bl.AddNew();
			dirty = true;
			EnsureRows();
			for(int i = 0; i < rows.Count; i++) if(list[rows[i]] == o) { FocusedRowHandle = i; break; }
			newRowView = o as DataRowView;
			rowModified = true;
		}
		public void DeleteRow(int rowHandle)
		{
			object o = GetRow(rowHandle);
			if(o == null) return;
			if(rowHandle == focusedHandle) HideEditor();
			DataRowView drv = o as DataRowView;
			if(drv != null) { if(drv == newRowView) newRowView = null; drv.Delete(); }
			else if(list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(o);
			dirty = true;
			EnsureRows();
		}
		public void DeleteSelectedRows()
		{
			List<object> items = new List<object>();
			foreach(int h in GetSelectedRows()) items.Add(GetRow(h));
			foreach(object o in items) { EnsureRows(); for(int i = 0; i < rows.Count; i++) if(list[rows[i]] == o) { DeleteRow(i); break; } }
		}

		// ---- selection
		public int[] GetSelectedRows()
		{
			EnsureRows();
			List<int> r = new List<int>();
			if(!IsMultiSelect) { if(focusedHandle >= 0) r.Add(focusedHandle); return r.ToArray(); }
			for(int i = 0; i < rows.Count; i++) if(selection.Contains(KeyAt(i))) r.Add(i);
			if(r.Count == 0 && focusedHandle >= 0 && selection.Count == 0) r.Add(focusedHandle);
			return r.ToArray();
		}
		public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
		public bool IsRowSelected(int rowHandle) { return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0; }
		public void SelectRow(int rowHandle) { if(!IsDataRow(rowHandle)) return; if(!IsMultiSelect) { FocusedRowHandle = rowHandle; return; } selection.Add(KeyAt(rowHandle)); SyncSelection(); }
		public void UnselectRow(int rowHandle) { if(IsDataRow(rowHandle)) { selection.Remove(KeyAt(rowHandle)); SyncSelection(); } }
		public void SelectAll() { EnsureRows(); for(int i = 0; i < rows.Count; i++) selection.Add(KeyAt(i)); SyncSelection(); }
		public void SelectRange(int startRowHandle, int endRowHandle) { for(int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) if(IsDataRow(i)) selection.Add(KeyAt(i)); SyncSelection(); }
		public void ClearSelection() { selection.Clear(); SyncSelection(); }
		void SyncSelection()
		{
			if(Dgv != null && painting == 0)
			{
				syncing++;
				try { for(int i = 0; i < Dgv.RowCount && i < rows.Count; i++) Dgv.Rows[i].Selected = IsMultiSelect ? selection.Contains(KeyAt(i)) : i == focusedHandle; }
				catch(Exception) { }
				finally { syncing--; }
			}
			if(SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
		}

		// ---- sorting
		internal void SetColumnSort(GridColumn col, ColumnSortOrder order, bool replace)
		{
			sortInfo.Updating = true;
			if(replace) sortInfo.Clear();
			int i = sortInfo.IndexOf(col);
			if(i >= 0) sortInfo.RemoveAt(i);
			if(order != ColumnSortOrder.None) sortInfo.Add(new GridColumnSortInfo(col, order));
			sortInfo.Updating = false;
			sortInfo.Apply();
		}
		internal void OnSortChanged(GridColumn col) { if(columns.Contains(col)) SetColumnSort(col, col.PendingSortOrder, false); }
		public void ClearSorting() { sortInfo.Clear(); }
		internal void ApplySort()
		{
			dirty = true;
			EnsureRows();
			if(Dgv != null) foreach(DataGridViewColumn dc in Dgv.Columns)
				{
					GridColumn c = dc.Tag as GridColumn;
					ColumnSortOrder o = c == null ? ColumnSortOrder.None : c.SortOrder;
					dc.HeaderCell.SortGlyphDirection = o == ColumnSortOrder.Ascending ? SortOrder.Ascending : o == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
				}
			if(Dgv != null) Dgv.Invalidate();
		}

		// ---- summaries
		/// <summary>Sum/Min/Max/Average/Count of the summary's field over the shown rows.</summary>
		internal object CalcSummary(GridSummaryItem item)
		{
			if(item.SummaryType == SummaryItemType.None || item.SummaryType == SummaryItemType.Custom) return null;
			EnsureRows();
			if(item.SummaryType == SummaryItemType.Count) return rows.Count;
			GridColumn col = columns.ColumnByFieldName(item.EffectiveField) ?? item.Column;
			decimal sum = 0; int n = 0; object min = null, max = null;
			for(int h = 0; h < rows.Count; h++)
			{
				object v = col != null && columns.Contains(col) ? GetRowCellValue(h, col) : GetRowCellValue(h, item.EffectiveField);
				if(v == null || v is DBNull) continue;
				if(min == null || CompareValues(v, min) < 0) min = v;
				if(max == null || CompareValues(v, max) > 0) max = v;
				decimal d;
				if(IsNumber(v)) sum += Convert.ToDecimal(v);
				else if(decimal.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) sum += d;
				n++;
			}
			switch(item.SummaryType)
			{
				case SummaryItemType.Sum: return sum;
				case SummaryItemType.Average: return n == 0 ? (object)null : sum / n;
				case SummaryItemType.Min: return min;
				case SummaryItemType.Max: return max;
			}
			return null;
		}
		internal void InvalidateFooter() { if(footer != null && footer.Visible && painting == 0) footer.Invalidate(); }
		internal virtual bool ShowFooterStrip { get { return false; } }
		internal void PaintFooter(Graphics g, Control strip)
		{
			if(Dgv == null) return;
			int x0 = Dgv.RowHeadersVisible ? Dgv.RowHeadersWidth : 0;
			for(int i = 0; i < shown.Count && i < Dgv.ColumnCount; i++)
			{
				GridColumnSummaryItem s = shown[i].SummaryItem;
				if(s.SummaryType == SummaryItemType.None) continue;
				Rectangle rc = Dgv.GetColumnDisplayRectangle(i, false);
				if(rc.Width <= 0) continue;
				Rectangle r = new Rectangle(rc.X, 2, rc.Width - 2, strip.Height - 4);
				g.DrawRectangle(SystemPens.ControlDark, r);
				TextRenderer.DrawText(g, s.GetDisplayText(s.SummaryValue), Dgv.Font, r, SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}

		// ---- columns and their order
		internal void OnColumnAdded(GridColumn c)
		{
			if(c.PendingSortOrder != ColumnSortOrder.None) SetColumnSort(c, c.PendingSortOrder, false);
		}
		internal int GetVisibleIndex(GridColumn c) { return c.visibleIndex < 0 ? -1 : OrderedVisible().IndexOf(c); }
		List<GridColumn> OrderedVisible()
		{
			List<GridColumn> v = new List<GridColumn>();
			foreach(GridColumn c in columns) if(c.visibleIndex >= 0) v.Add(c);
			List<GridColumn> order = new List<GridColumn>(v);
			v.Sort(delegate(GridColumn a, GridColumn b) { int r = a.visibleIndex.CompareTo(b.visibleIndex); return r != 0 ? r : order.IndexOf(a).CompareTo(order.IndexOf(b)); });
			return ArrangeVisible(v);
		}
		/// <summary>Lets a view reorder its visible columns (bands keep their columns together).</summary>
		protected internal virtual List<GridColumn> ArrangeVisible(List<GridColumn> visible) { return visible; }
		internal void SetVisibleIndex(GridColumn c, int index)
		{
			List<GridColumn> v = OrderedVisible();
			v.Remove(c);
			if(index >= 0) v.Insert(Math.Min(index, v.Count), c);
			else c.visibleIndex = -1;
			for(int i = 0; i < v.Count; i++) v[i].visibleIndex = i;
		}
		public GridColumn GetVisibleColumn(int visibleIndex) { List<GridColumn> v = OrderedVisible(); return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null; }
		public IList<GridColumn> VisibleColumns { get { return OrderedVisible(); } }
		protected override void OnEndInit()
		{
			List<GridColumn> v = OrderedVisible();
			for(int i = 0; i < v.Count; i++) v[i].visibleIndex = i;
			RebuildColumns();
		}
		internal void OnColumnChanged(GridColumn c, bool layout)
		{
			if(IsInitializing || Dgv == null) return;
			if(layout) RebuildColumns(); else Dgv.Invalidate();
		}
		public override void LayoutChanged() { RebuildColumns(); }
		public void PopulateColumns()
		{
			IList l = list;
			PropertyDescriptorCollection props = l is ITypedList ? ((ITypedList)l).GetItemProperties(null) : (l != null && l.Count > 0 ? TypeDescriptor.GetProperties(l[0]) : null);
			if(props == null) return;
			foreach(PropertyDescriptor pd in props) if(columns.ColumnByFieldName(pd.Name) == null) columns.AddVisible(pd.Name, pd.Name);
		}
		public void BestFitColumns()
		{
			if(Dgv == null) return;
			syncing++;
			try { Dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); foreach(DataGridViewColumn dc in Dgv.Columns) if(dc.Tag is GridColumn) ((GridColumn)dc.Tag).SetWidthQuiet(dc.Width); }
			catch(Exception) { }
			finally { syncing--; }
		}
		internal void BestFitColumn(GridColumn c)
		{
			int i = shown.IndexOf(c);
			if(Dgv == null || i < 0) return;
			try { Dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.DisplayedCells); c.SetWidthQuiet(Dgv.Columns[i].Width); } catch(Exception) { }
		}
	}
}
