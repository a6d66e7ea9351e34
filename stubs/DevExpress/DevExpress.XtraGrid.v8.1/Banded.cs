// Replacement for the DevExpress v8.1 banded grid views, written for this project on System.Windows.Forms:
// bands group columns under a caption; the columns are shown band after band in the same table.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
	public class BandedGridColumn : GridColumn
	{
		public GridBand OwnerBand { get; internal set; }
		/// <summary>
		/// RowIndex, AutoFillDown and the band's RowCount are only stored in this stub, so a band's
		/// columns always sit side by side in one row. In DevExpress these lay a band's columns out
		/// over several rows.
		/// </summary>
		public int RowIndex { get; set; }
		public int ColVIndex { get { return VisibleIndex; } set { VisibleIndex = value; } }
		public bool AutoFillDown { get; set; }
	}
	public class BandedGridColumnCollection : CollectionBase
	{
		readonly GridBand band;
		internal BandedGridColumnCollection(GridBand band) { this.band = band; }
		public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
		public int Add(BandedGridColumn column) { if(column.OwnerBand != null && column.OwnerBand != band) column.OwnerBand.Columns.Remove(column); column.OwnerBand = band; return List.Contains(column) ? List.IndexOf(column) : List.Add(column); }
		public void AddRange(BandedGridColumn[] columns) { foreach(BandedGridColumn c in columns) Add(c); }
		public bool Contains(BandedGridColumn column) { return List.Contains(column); }
		public void Remove(BandedGridColumn column) { if(List.Contains(column)) { List.Remove(column); column.OwnerBand = null; } }
	}
	public class GridBandOptions { public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; public bool ShowCaption { get; set; } = true; public bool AllowPress { get; set; } = true; public bool FixedWidth { get; set; } }
	public class GridBand
	{
		readonly BandedGridColumnCollection columns;
		readonly GridBandCollection children = new GridBandCollection();
		public GridBand() { columns = new BandedGridColumnCollection(this); }
		public string Name { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; } = 75;
		public int RowCount { get; set; } = 1;
		public bool Visible { get; set; } = true;
		public int VisibleIndex { get; set; }
		public object Tag { get; set; }
		public BandedGridColumnCollection Columns { get { return columns; } }
		public GridBandCollection Children { get { return children; } }
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public GridBandOptions OptionsBand { get; } = new GridBandOptions();
	}
	public class GridBandCollection : CollectionBase
	{
		public GridBand this[int index] { get { return (GridBand)List[index]; } }
		public GridBand this[string name] { get { foreach(GridBand b in List) if(b.Name == name) return b; return null; } }
		public int Add(GridBand band) { return List.Add(band); }
		public GridBand AddBand(string caption) { GridBand b = new GridBand { Caption = caption }; Add(b); return b; }
		public void AddRange(GridBand[] bands) { foreach(GridBand b in bands) Add(b); }
		public bool Contains(GridBand band) { return List.Contains(band); }
		public void Remove(GridBand band) { if(List.Contains(band)) List.Remove(band); }
	}

	public class BandedGridView : GridView
	{
		readonly GridBandCollection bands = new GridBandCollection();
		public BandedGridView() { }
		public BandedGridView(GridControl grid) : base(grid) { }
		public GridBandCollection Bands { get { return bands; } }
		public int BandPanelRowHeight { get; set; }
		public bool ShowBands { get; set; } = true;
		protected internal override GridColumn CreateColumn() { return new BandedGridColumn(); }
		protected internal override List<GridColumn> ArrangeVisible(List<GridColumn> visible)
		{
			List<GridColumn> r = new List<GridColumn>();
			foreach(GridBand b in AllBands(bands))
				if(b.Visible)
					foreach(GridColumn c in visible) if(c is BandedGridColumn && ((BandedGridColumn)c).OwnerBand == b) r.Add(c);
			foreach(GridColumn c in visible) if(!r.Contains(c) && !(c is BandedGridColumn && ((BandedGridColumn)c).OwnerBand != null)) r.Add(c);
			return r;
		}
		static IEnumerable<GridBand> AllBands(GridBandCollection list)
		{
			foreach(GridBand b in list) { yield return b; foreach(GridBand c in AllBands(b.Children)) yield return c; }
		}
	}
	public class AdvBandedGridView : BandedGridView
	{
		public AdvBandedGridView() { }
		public AdvBandedGridView(GridControl grid) : base(grid) { }
	}
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
	public class BandedGridHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { public GridBand Band { get; set; } }
}
