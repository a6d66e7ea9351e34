// Replacement for the DevExpress v8.1 grid columns, written for this project on System.Windows.Forms:
// a column binds a field of the rows by FieldName and keeps caption, order, width, format, editor and summary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool ReadOnly { get; set; }
		public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
		public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
		public bool AllowMove { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool AllowFocus { get; set; } = true;
		public bool FixedWidth { get; set; }
		public bool ShowCaption { get; set; } = true;
		public bool ShowInCustomizationForm { get; set; } = true;
	}
	public class OptionsColumnFilter
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowAutoFilter { get; set; } = true;
		public bool ImmediateUpdateAutoFilter { get; set; } = true;
	}

	/// <summary>A footer summary of a column; <see cref="SummaryValue"/> is computed over the view's rows.</summary>
	public class GridSummaryItem
	{
		SummaryItemType summaryType = SummaryItemType.None;
		string fieldName = "", displayFormat = "";
		internal GridColumn Column;
		internal ColumnView View { get { return Column != null ? Column.View : null; } }
		public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; Changed(); } }
		public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
		public string DisplayFormat { get { return displayFormat; } set { displayFormat = value ?? ""; Changed(); } }
		public object Tag { get; set; }
		void Changed() { if(View != null) View.UpdateSummary(); }
		/// <summary>The summary over the current rows of the view (null when there is nothing to sum).</summary>
		public object SummaryValue { get { return View == null ? null : View.CalcSummary(this); } }
		public string GetDisplayText(object value)
		{
			if(value == null) return "";
			string f = displayFormat;
			if(f.Length == 0) f = summaryType == SummaryItemType.Count ? "{0}" : "{0:#,##0.##}";
			try { return f.IndexOf('{') >= 0 ? string.Format(f, value) : (value is IFormattable ? ((IFormattable)value).ToString(f, null) : value.ToString()); }
			catch(FormatException) { return value.ToString(); }
		}
		internal string EffectiveField { get { return fieldName.Length > 0 ? fieldName : (Column != null ? Column.FieldName : ""); } }
	}
	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem() { }
		public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
	}

	public class GridColumn : Component
	{
		string fieldName = "", caption = "", name = "";
		bool visible;
		internal int visibleIndex = -1;
		int width = 75;
		RepositoryItem columnEdit;
		ColumnSortOrder sortOrder = ColumnSortOrder.None;
		internal ColumnView view;
		readonly FormatInfo displayFormat = new FormatInfo(), groupFormat = new FormatInfo();
		readonly OptionsColumn optionsColumn = new OptionsColumn();
		readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
		readonly GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();
		readonly AppearanceObject appearanceCell = new AppearanceObject(), appearanceHeader = new AppearanceObject();

		public GridColumn()
		{
			summaryItem.Column = this;
			displayFormat.Changed += delegate { Changed(false); };
		}

		public ColumnView View { get { return view; } }
		public string Name { get { return Site != null ? Site.Name : name; } set { name = value ?? ""; } }
		public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(true); } }
		public string Caption { get { return caption; } set { caption = value ?? ""; Changed(true); } }
		public string CustomizationCaption { get; set; }
		public string ToolTip { get; set; }
		/// <summary>Caption shown in the header: the caption, or the field name when there is none.</summary>
		public string GetTextCaption() { return caption.Length > 0 ? caption : fieldName; }
		public int Width { get { return width; } set { if(width == value) return; width = Math.Max(MinWidth, value); Changed(true); } }
		public int MinWidth { get; set; } = 20;
		public int AbsoluteIndex { get { return view == null ? -1 : view.Columns.IndexOf(this); } }
		public bool Visible
		{
			get { return view != null ? visibleIndex >= 0 : visible; }
			set
			{
				visible = value;
				if(value == (visibleIndex >= 0)) return;
				if(view == null || view.IsInitializing) visibleIndex = value ? int.MaxValue / 2 + Math.Max(0, AbsoluteIndex) : -1;
				else view.SetVisibleIndex(this, value ? int.MaxValue : -1);
				Changed(true);
			}
		}
		public int VisibleIndex
		{
			get { return view == null || view.IsInitializing ? visibleIndex : view.GetVisibleIndex(this); }
			set
			{
				visible = value >= 0;
				if(view == null || view.IsInitializing) visibleIndex = value;
				else view.SetVisibleIndex(this, value);
				Changed(true);
			}
		}
		public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(true); } }
		static readonly RepositoryItemCheckEdit boolEdit = new RepositoryItemCheckEdit();
		/// <summary>The editor the view uses: ColumnEdit, or a check box for a bool column without one, as DevExpress gives it.</summary>
		public RepositoryItem RealColumnEdit { get { return columnEdit ?? (ColumnType == typeof(bool) ? boolEdit : null); } }
		public FormatInfo DisplayFormat { get { return displayFormat; } }
		public FormatInfo GroupFormat { get { return groupFormat; } }
		public OptionsColumn OptionsColumn { get { return optionsColumn; } }
		public OptionsColumnFilter OptionsFilter { get { return optionsFilter; } }
		public GridColumnSummaryItem SummaryItem { get { return summaryItem; } }
		public AppearanceObject AppearanceCell { get { return appearanceCell; } }
		public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
		public ColumnSortMode SortMode { get; set; }
		public ColumnFilterMode FilterMode { get; set; }
		public ColumnSortOrder SortOrder
		{
			get { if(view == null) return sortOrder; int i = view.SortInfo.IndexOf(this); return i < 0 ? ColumnSortOrder.None : view.SortInfo[i].SortOrder; }
			set { sortOrder = value; if(view != null) view.OnSortChanged(this); }
		}
		internal ColumnSortOrder PendingSortOrder { get { return sortOrder; } }
		internal void SetWidthQuiet(int w) { width = w; }
		/// <summary>
		/// SortIndex can only be read in this stub, unlike DevExpress, where assigning it also
		/// moves the column within the sort order.
		/// </summary>
		public int SortIndex { get { return view == null ? -1 : view.SortInfo.IndexOf(this); } }
		/// <summary>
		/// Grouping is not supported here: GroupIndex always reads -1 and any value assigned to it
		/// is dropped, unlike DevExpress, where a value of 0 or more groups the rows by this
		/// column.
		/// </summary>
		public int GroupIndex { get { return -1; } set { } }
		public UnboundColumnType UnboundType { get; set; }
		public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
		public Type ColumnType { get { return view == null ? typeof(object) : view.GetColumnType(this); } }
		public object Tag { get; set; }
		public bool ReadOnly { get { return optionsColumn.ReadOnly; } }
		public void BestFit() { if(view != null) view.BestFitColumn(this); }
		void Changed(bool layout) { if(view != null) view.OnColumnChanged(this, layout); }
		public override string ToString() { return GetTextCaption(); }
	}

	public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
	{
		readonly ColumnView view;
		public GridColumnCollection(ColumnView view) { this.view = view; }
		public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
		/// <summary>The column bound to <paramref name="fieldName"/> (null when none is).</summary>
		public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
		public GridColumn ColumnByFieldName(string fieldName) { foreach(GridColumn c in List) if(string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
		public GridColumn ColumnByName(string name) { foreach(GridColumn c in List) if(c.Name == name) return c; return null; }
		public int Add(GridColumn column) { return List.Add(column); }
		public GridColumn Add() { GridColumn c = view != null ? view.CreateColumn() : new GridColumn(); Add(c); return c; }
		public GridColumn AddField(string fieldName) { GridColumn c = Add(); c.FieldName = fieldName; c.Visible = true; return c; }
		public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = AddField(fieldName); c.Caption = caption; return c; }
		public void AddRange(GridColumn[] columns) { foreach(GridColumn c in columns) if(!List.Contains(c)) Add(c); }
		public bool Contains(GridColumn column) { return List.Contains(column); }
		public int IndexOf(GridColumn column) { return List.IndexOf(column); }
		public void Remove(GridColumn column) { if(List.Contains(column)) List.Remove(column); }
		protected override void OnInsertComplete(int index, object value)
		{
			GridColumn c = (GridColumn)value;
			c.view = view;
			if(view != null) { view.OnColumnAdded(c); view.OnColumnChanged(c, true); }
		}
		protected override void OnRemoveComplete(int index, object value)
		{
			GridColumn c = (GridColumn)value;
			c.view = null;
			if(view != null) view.OnColumnChanged(c, true);
		}
		protected override void OnClear() { foreach(GridColumn c in List) c.view = null; }
		protected override void OnClearComplete() { if(view != null) { view.SortInfo.Clear(); view.OnColumnChanged(null, true); } }
		IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach(GridColumn c in List) yield return c; }
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
		public GridColumn Column { get; private set; }
		public ColumnSortOrder SortOrder { get; private set; }
	}
	/// <summary>The sorted columns of a view, in sort priority.</summary>
	public class GridColumnSortInfoCollection : CollectionBase
	{
		readonly ColumnView view;
		internal bool Updating;
		public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
		public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
		public int IndexOf(GridColumn column) { for(int i = 0; i < Count; i++) if(this[i].Column == column) return i; return -1; }
		public void Add(GridColumn column, ColumnSortOrder order) { Add(new GridColumnSortInfo(column, order)); }
		public int Add(GridColumnSortInfo info)
		{
			int i = IndexOf(info.Column);
			if(i >= 0) InnerList.RemoveAt(i);
			int r = InnerList.Add(info);
			Apply();
			return r;
		}
		public void AddRange(GridColumnSortInfo[] infos) { Updating = true; foreach(GridColumnSortInfo s in infos) Add(s); Updating = false; Apply(); }
		public new void Clear() { InnerList.Clear(); Apply(); }
		public void ClearAndAddRange(GridColumnSortInfo[] infos) { InnerList.Clear(); AddRange(infos); }
		internal void Apply()
		{
			if(Updating) return;
			for(int i = InnerList.Count - 1; i >= 0; i--) if(this[i].SortOrder == ColumnSortOrder.None) InnerList.RemoveAt(i);
			if(view != null) view.ApplySort();
		}
	}
}
