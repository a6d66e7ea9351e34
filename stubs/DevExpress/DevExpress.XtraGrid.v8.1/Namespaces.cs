// Replacement for the DevExpress v8.1 grid, written for this project on System.Windows.Forms:
// the card and layout views (imported by the parts, shown as tables) and the small types of the
// remaining namespaces that the parts import.
using System;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
	public class CardView : ColumnView
	{
		public CardView() { }
		public CardView(GridControl grid) { GridControl = grid; }
		public string CardCaptionFormat { get; set; }
		public int CardWidth { get; set; } = 200;
	}
}
namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
	public class CardHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { }
}
namespace DevExpress.XtraGrid.Views.Layout
{
	public class LayoutView : ColumnView
	{
		public LayoutView() { }
		public LayoutView(GridControl grid) { GridControl = grid; }
		public string CardCaptionFormat { get; set; }
	}
}
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
	public class LayoutViewHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { }
}
namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
	public class BaseHitInfo { public System.Drawing.Point HitPoint { get; set; } }
}
namespace DevExpress.XtraGrid.Localization
{
	/// <summary>Texts of the grid; <see cref="Active"/> may be replaced by a derived localizer.</summary>
	public class GridLocalizer
	{
		static GridLocalizer active = new GridLocalizer();
		public static GridLocalizer Active { get { return active; } set { active = value ?? new GridLocalizer(); } }
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
	}
	public enum GridStringId { MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuFooterSum, MenuFooterCount, FindControlFindButton }
}
namespace DevExpress.XtraGrid.Registrator
{
	/// <summary>Names a kind of view (the parts only import this namespace).</summary>
	public class BaseViewInfoRegistrator { public virtual string ViewName { get { return "GridView"; } } }
}
namespace DevExpress.XtraGrid.Layout
{
	/// <summary>Options of a saved grid layout (the parts only import this namespace).</summary>
	public class GridLayoutOptions { public bool StoreAppearance { get; set; } }
}
namespace DevExpress.XtraGrid.StyleFormatConditions
{
	public class StyleFormatConditionCollectionBase : DevExpress.XtraGrid.StyleFormatConditionCollection { }
}
namespace DevExpress.XtraGrid.Repository
{
	/// <summary>The grid shown in the drop-down of a grid lookup (the parts only import this namespace).</summary>
	public class GridLookUpViewInfo { public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; } }
}
