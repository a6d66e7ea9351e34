// Replacement for the DevExpress v8.1 GridView, written for this project on System.Windows.Forms:
// the table view with its options, appearances and the row/cell style and editor events.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
	[Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2, Default = 0 }
	public enum NewItemRowPosition { None, Top, Bottom }

	public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
	public class RowStyleEventArgs : EventArgs
	{
		public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
		public int RowHandle { get; private set; }
		public AppearanceObject Appearance { get; private set; }
	}
	public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
	public class RowCellStyleEventArgs : EventArgs
	{
		public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue) { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public AppearanceObject Appearance { get; private set; }
		public object CellValue { get; private set; }
	}
	public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
	public class CustomRowCellEditEventArgs : EventArgs
	{
		public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public RepositoryItem RepositoryItem { get; set; }
	}

	public class GridOptionsView
	{
		public bool ShowGroupPanel { get; set; } = true;
		public bool ColumnAutoWidth { get; set; } = true;
		public bool ShowFooter { get; set; }
		public bool RowAutoHeight { get; set; }
		public bool ShowDetailButtons { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ShowColumnHeaders { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
		public bool ShowAutoFilterRow { get; set; }
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
		public bool EnableAppearanceEvenRow { get; set; }
		public bool EnableAppearanceOddRow { get; set; }
		public NewItemRowPosition NewItemRowPosition { get; set; }
	}
	public class GridOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AutoExpandAllGroups { get; set; }
		public bool AllowIncrementalSearch { get; set; }
		public DevExpress.Data.CacheRowValesMode CacheValuesOnRowUpdating { get; set; }
		public EditorShowMode EditorShowMode { get; set; }
	}
	public class GridOptionsSelection
	{
		public bool MultiSelect { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceFocusedRow { get; set; } = true;
		public bool InvertSelection { get; set; }
	}
	public class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } public bool EnterMoveNextColumn { get; set; } public bool AutoMoveRowFocus { get; set; } = true; }
	public class GridOptionsDetail { public bool ShowDetailTabs { get; set; } = true; public bool EnableMasterViewMode { get; set; } = true; public bool AllowZoomDetail { get; set; } = true; }
	public class GridOptionsFilter { public bool AllowColumnMRUFilterList { get; set; } = true; public bool AllowFilterEditor { get; set; } = true; public bool AllowMRUFilterList { get; set; } = true; }
	public class GridOptionsMenu { public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; public bool EnableColumnMenu { get; set; } = true; }
	public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowRowSizing { get; set; } public bool AllowGroup { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowColumnMoving { get; set; } = true; public bool AllowColumnResizing { get; set; } = true; }
	public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; public bool PrintHeader { get; set; } = true; public bool PrintFooter { get; set; } = true; }
	public class OptionsLayoutGrid : ViewBaseOptionsLayout { }

	public class GridViewAppearances
	{
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject EvenRow { get; } = new AppearanceObject();
		public AppearanceObject OddRow { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject FooterPanel { get; } = new AppearanceObject();
		public AppearanceObject GroupPanel { get; } = new AppearanceObject();
		public AppearanceObject GroupRow { get; } = new AppearanceObject();
		public AppearanceObject Empty { get; } = new AppearanceObject();
	}

	public class GridView : ColumnView
	{
		readonly GridOptionsView optionsView = new GridOptionsView();
		readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
		readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
		readonly GridViewAppearances appearance = new GridViewAppearances();
		readonly StyleFormatConditionCollection formatConditions = new StyleFormatConditionCollection();
		int rowHeight = -1;

		public GridView() { }
		public GridView(GridControl grid) { GridControl = grid; }

		public GridOptionsView OptionsView { get { return optionsView; } }
		public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
		public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
		public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
		public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
		public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
		public GridViewAppearances Appearance { get { return appearance; } }
		public StyleFormatConditionCollection FormatConditions { get { return formatConditions; } }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public ScrollStyleFlags ScrollStyle { get; set; }
		public string GroupPanelText { get; set; }
		public object Images { get; set; }
		/// <summary>
		/// GroupCount is fixed at 0 in this stub, unlike DevExpress, where it gives the number of
		/// columns the view is grouped by. Likewise, GetChildRowCount gives 0 and GetChildRowHandle
		/// gives InvalidRowHandle for any handle, so code that walks group rows finds none.
		/// </summary>
		public int GroupCount { get { return 0; } }
		public int GetChildRowCount(int rowHandle) { return 0; }
		public int GetChildRowHandle(int rowHandle, int childIndex) { return InvalidRowHandle; }
		/// <summary>
		/// ExpandAllGroups and CollapseAllGroups do nothing in this stub, while in DevExpress they
		/// expand or collapse every group row of the view.
		/// </summary>
		public void ExpandAllGroups() { }
		public void CollapseAllGroups() { }
		public int IndicatorWidth { get; set; } = -1;
		public int RowHeight { get { return rowHeight; } set { rowHeight = value; if(Dgv != null) ApplyViewOptions(Dgv, null); } }
		public int FixedLineWidth { get; set; }
		public int HorzScrollVisibility { get; set; }

		public event RowStyleEventHandler RowStyle;
		public event RowCellStyleEventHandler RowCellStyle;
		public event CustomRowCellEditEventHandler CustomRowCellEdit;
		public event System.ComponentModel.CancelEventHandler ShowingEditor;

		internal override bool ShowFooterStrip { get { return optionsView.ShowFooter; } }
		internal override bool IsEditable { get { return optionsBehavior.Editable && !optionsBehavior.ReadOnly; } }
		internal override bool IsMultiSelect { get { return optionsSelection.MultiSelect; } }
		internal override bool AllowUserSort { get { return OptionsCustomization.AllowSort; } }
		protected override bool RaiseShowingEditor()
		{
			if(ShowingEditor == null) return true;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			ShowingEditor(this, e);
			return !e.Cancel;
		}
		protected override RepositoryItem CustomCellEdit(int rowHandle, GridColumn column, RepositoryItem item)
		{
			if(CustomRowCellEdit == null || !IsDataRow(rowHandle)) return item;
			CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
			CustomRowCellEdit(this, e);
			return e.RepositoryItem;
		}
		protected internal override void CustomizeCellAppearance(int rowHandle, GridColumn column, AppearanceObject app, object value)
		{
			AppearanceObject row = new AppearanceObject();
			Copy(appearance.Row, row);
			if(optionsView.EnableAppearanceEvenRow && rowHandle % 2 == 0) Copy(appearance.EvenRow, row);
			if(optionsView.EnableAppearanceOddRow && rowHandle % 2 == 1) Copy(appearance.OddRow, row);
			foreach(StyleFormatCondition fc in formatConditions)
			{
				if(fc.Column == null || !(fc.ApplyToRow || fc.Column == column)) continue;
				if(fc.Matches(GetRowCellValue(rowHandle, fc.Column))) Copy(fc.Appearance, row);
			}
			if(RowStyle != null)
			{
				RowStyle(this, new RowStyleEventArgs(rowHandle, row));
			}
			Copy(row, app, true);
			if(RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, app, value));
		}
		static void Copy(AppearanceObject from, AppearanceObject to) { Copy(from, to, false); }
		static void Copy(AppearanceObject from, AppearanceObject to, bool keepSet)
		{
			if(from.Options.UseBackColor && !from.BackColor.IsEmpty && !(keepSet && to.Options.UseBackColor)) to.BackColor = from.BackColor;
			if(from.Options.UseForeColor && !from.ForeColor.IsEmpty && !(keepSet && to.Options.UseForeColor)) to.ForeColor = from.ForeColor;
			if(from.Options.UseFont && from.IsFontAssigned && !(keepSet && to.Options.UseFont)) to.Font = from.Font;
		}
		protected internal override void ApplyViewOptions(DataGridView dgv, Control foot)
		{
			dgv.MultiSelect = optionsSelection.MultiSelect;
			dgv.SelectionMode = FocusRectStyle == DrawFocusRectStyle.CellFocus ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
			dgv.RowHeadersVisible = optionsView.ShowIndicator;
			if(IndicatorWidth > 4) dgv.RowHeadersWidth = IndicatorWidth;
			dgv.ColumnHeadersVisible = optionsView.ShowColumnHeaders;
			dgv.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
			if(rowHeight > 0) dgv.RowTemplate.Height = rowHeight;
			if(appearance.Row.Options.UseFont && appearance.Row.IsFontAssigned) dgv.DefaultCellStyle.Font = appearance.Row.Font;
			dgv.AutoSizeColumnsMode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			if(optionsView.ColumnAutoWidth)
				foreach(DataGridViewColumn dc in dgv.Columns) { GridColumn c = dc.Tag as GridColumn; if(c != null) { dc.FillWeight = Math.Max(1, c.Width); if(c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; } }
			if(optionsView.RowAutoHeight) dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
			if(foot != null) foot.Visible = optionsView.ShowFooter;
		}
	}
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnButton, ColumnPanel, ColumnEdge, Footer, RowFooter, GroupPanel, EmptyRow, HScrollBar, VScrollBar, RowDetail, MasterTabPageHeader }

	/// <summary>What lies under a point of the grid (CalcHitInfo).</summary>
	public class GridHitInfo
	{
		public Point HitPoint { get; set; }
		public int RowHandle { get; set; }
		public GridColumn Column { get; set; }
		public GridHitTest HitTest { get; set; }
		public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
		public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
		public bool InColumn { get { return HitTest == GridHitTest.Column; } }
		public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
		public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
		/// <summary>
		/// InGroupRow is always false in this stub, unlike DevExpress, where it is true when the
		/// point lies on a group row.
		/// </summary>
		public bool InGroupRow { get { return false; } }
		public bool IsValid { get { return HitTest != GridHitTest.None; } }
	}
}
