// Replacement for the DevExpress.Data v8.1 types used by this project, written for this project on
// System.Windows.Forms / System.Data (only the surface the parts call).
using System;

namespace DevExpress.Data
{
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
	public enum CacheRowValesMode { Default, CacheAll, Disabled }
}

namespace DevExpress.Data.Filtering
{
	/// <summary>A filter criterion kept as its text (the parts only import this namespace).</summary>
	public class CriteriaOperator
	{
		public CriteriaOperator(string text) { Text = text; }
		public string Text { get; private set; }
		public static CriteriaOperator Parse(string text) { return new CriteriaOperator(text); }
		public override string ToString() { return Text; }
	}
}
