// Replacement for the DevExpress v8.1 chart model (series, views, diagrams, titles), written for this
// project on System.Windows.Forms. Members keep what is set; ChartControl draws from them.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
	/// <summary>
	/// Keeps chart settings as plain objects that ChartControl reads when it draws. A series builds
	/// its view object from its ViewType. Setting a series' data members, or adding, removing or
	/// clearing items in a SeriesCollection, invalidates the owning ChartControl, and so does
	/// adding, removing or clearing titles in a ChartTitleCollection. Every other setter only
	/// stores its value.
	/// </summary>
	public enum ViewType { Bar, Bar3D, Pie, Pie3D }
	public enum PieExplodeMode { None, All }
	public enum PointView { Undefined, Argument, Values, ArgumentAndValues }
	public enum NumericFormat { General, Number, Percent }

	public abstract class SeriesViewBase { }
	public class BarSeriesView : SeriesViewBase { }
	public class Bar3DSeriesView : BarSeriesView { }
	public class PieSeriesView : SeriesViewBase { public PieExplodeMode ExplodeMode { get; set; } }
	public class Pie3DSeriesView : PieSeriesView { }

	public class NumericOptions
	{
		public NumericFormat Format { get; set; }
		public int Precision { get; set; }
	}

	public class PointOptions
	{
		public PointOptions() { ValueNumericOptions = new NumericOptions(); PointView = PointView.Values; }
		public PointView PointView { get; set; }
		public NumericOptions ValueNumericOptions { get; private set; }
	}

	public class SeriesLabel
	{
		public SeriesLabel() { Visible = true; }
		public bool Visible { get; set; }
	}

	public class SeriesBase
	{
		private string argumentDataMember, valueDataMembers;
		internal ChartControl Owner;

		public SeriesBase() : this(ViewType.Bar) { }
		internal SeriesBase(ViewType viewType)
		{
			ViewType = viewType;
			View = viewType == ViewType.Bar ? new BarSeriesView() : viewType == ViewType.Bar3D ? new Bar3DSeriesView()
				: viewType == ViewType.Pie ? (SeriesViewBase)new PieSeriesView() : new Pie3DSeriesView();
			Label = new SeriesLabel();
			PointOptions = new PointOptions();
		}

		internal ViewType ViewType;
		public SeriesViewBase View { get; private set; }
		public SeriesLabel Label { get; private set; }
		public PointOptions PointOptions { get; private set; }
		public string ArgumentDataMember { get { return argumentDataMember; } set { argumentDataMember = value; Changed(); } }
		/// <summary>Value column name(s), separated by ';'; the first one is drawn.</summary>
		public string ValueDataMembersSerializable { get { return valueDataMembers; } set { valueDataMembers = value; Changed(); } }

		internal void Changed() { if (Owner != null) Owner.Invalidate(); }
	}

	public class SeriesTemplate : SeriesBase { }

	public class Series : SeriesBase
	{
		public Series() { Name = ""; }
		public Series(string name, ViewType viewType) : base(viewType) { Name = name; }
		public string Name { get; set; }
	}

	public class SeriesCollection : Collection<Series>
	{
		private readonly ChartControl owner;
		internal SeriesCollection(ChartControl owner) { this.owner = owner; }
		public void AddRange(Series[] items) { foreach (Series s in items) Add(s); }
		protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Owner = owner; owner.Invalidate(); }
		protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.Invalidate(); }
		protected override void ClearItems() { foreach (Series s in this) s.Owner = null; base.ClearItems(); owner.Invalidate(); }
	}

	public class ChartTitle
	{
		public ChartTitle() { Visible = true; Alignment = StringAlignment.Center; TextColor = Color.Black; Text = ""; }
		public string Text { get; set; }
		public Font Font { get; set; }
		public Color TextColor { get; set; }
		public StringAlignment Alignment { get; set; }
		public bool Antialiasing { get; set; }
		public int Indent { get; set; }
		public bool Visible { get; set; }
	}

	/// <summary>Titles of the chart; a title already in the list is not added twice.</summary>
	public class ChartTitleCollection : Collection<ChartTitle>
	{
		private readonly ChartControl owner;
		internal ChartTitleCollection(ChartControl owner) { this.owner = owner; }
		public void AddRange(ChartTitle[] items) { foreach (ChartTitle t in items) if (!Contains(t)) Add(t); }
		protected override void InsertItem(int index, ChartTitle item) { base.InsertItem(index, item); owner.Invalidate(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
		protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
	}

	public class Legend
	{
		public Legend() { Visible = true; }
		public bool Visible { get; set; }
	}

	public class AxisTitle
	{
		public AxisTitle() { TextColor = Color.Black; Alignment = StringAlignment.Center; Text = ""; }
		public bool Visible { get; set; }
		public string Text { get; set; }
		public Color TextColor { get; set; }
		public bool Antialiasing { get; set; }
		public Font Font { get; set; }
		public StringAlignment Alignment { get; set; }
	}

	public class AxisLabel
	{
		public AxisLabel() { Visible = true; TextColor = Color.Black; }
		public bool Visible { get; set; }
		public Font Font { get; set; }
		public int Angle { get; set; }
		public bool Staggered { get; set; }
		public Color TextColor { get; set; }
		public bool Antialiasing { get; set; }
	}

	public class Axis
	{
		public Axis() { Title = new AxisTitle(); Label = new AxisLabel(); }
		public AxisTitle Title { get; private set; }
		public AxisLabel Label { get; private set; }
	}

	public abstract class Diagram { }

	public class SimpleDiagram : Diagram { }

	public class XYDiagram : Diagram
	{
		public XYDiagram() { AxisX = new Axis(); AxisY = new Axis(); }
		public Axis AxisX { get; private set; }
		public Axis AxisY { get; private set; }
	}

	public class XYDiagram3D : Diagram
	{
		public XYDiagram3D() { AxisX = new Axis(); AxisY = new Axis(); }
		public Axis AxisX { get; private set; }
		public Axis AxisY { get; private set; }
		public int PerspectiveAngle { get; set; }
	}
}
