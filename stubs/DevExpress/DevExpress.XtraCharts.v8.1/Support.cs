// Replacement for the DevExpress v8.1 chart helper namespaces (Native, Printing, Designer, Wizard),
// written for this project on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts.Native
{
	/// <summary>Reads chart points from a DataTable, DataView or DataSet (first table).</summary>
	public static class ChartDataHelper
	{
		private static DataView View(object source)
		{
			DataSet ds = source as DataSet;
			if (ds != null) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
			DataTable t = source as DataTable;
			return t != null ? t.DefaultView : source as DataView;
		}

		public static List<string> DistinctValues(object source, string member)
		{
			List<string> result = new List<string>();
			DataView v = View(source);
			if (v == null || !v.Table.Columns.Contains(member)) return result;
			foreach (DataRowView row in v)
			{
				string s = Convert.ToString(row[member], CultureInfo.CurrentCulture);
				if (!result.Contains(s)) result.Add(s);
			}
			return result;
		}

		/// <summary>(argument, value) of each row, in row order; rows whose filterMember column is not
		/// filterValue (when given) and rows without a numeric value are left out.</summary>
		public static List<KeyValuePair<string, double>> GetPoints(object source, string argumentMember, string valueMembers, string filterMember, string filterValue)
		{
			List<KeyValuePair<string, double>> points = new List<KeyValuePair<string, double>>();
			DataView v = View(source);
			string valueMember = (valueMembers ?? "").Split(';')[0].Trim();
			if (v == null || !v.Table.Columns.Contains(valueMember)) return points;
			bool hasArg = !string.IsNullOrEmpty(argumentMember) && v.Table.Columns.Contains(argumentMember);
			int i = 0;
			foreach (DataRowView row in v)
			{
				i++;
				if (filterValue != null && Convert.ToString(row[filterMember], CultureInfo.CurrentCulture) != filterValue) continue;
				object value = row[valueMember];
				if (value == null || value == DBNull.Value) continue;
				double d;
				try { d = Convert.ToDouble(value, CultureInfo.CurrentCulture); }
				catch (FormatException) { continue; }
				catch (InvalidCastException) { continue; }
				points.Add(new KeyValuePair<string, double>(hasArg ? Convert.ToString(row[argumentMember], CultureInfo.CurrentCulture) : i.ToString(CultureInfo.CurrentCulture), d));
			}
			return points;
		}
	}
}

namespace DevExpress.XtraCharts.Printing
{
	public enum PrintSizeMode { None, Stretch, Zoom }

	public class ChartOptionsPrint
	{
		public PrintSizeMode SizeMode { get; set; }
	}

	/// <summary>Prints or previews the chart's picture, scaled to the page width.</summary>
	internal class ChartLink : Link
	{
		private readonly ChartControl chart;
		public ChartLink(ChartControl chart) : base(new PrintingSystem()) { this.chart = chart; }
		protected override Image CreateImage() { return chart.CreateImage(); }
	}
}

namespace DevExpress.XtraCharts.Designer
{
	/// <summary>Lets the user edit a chart's properties in a property grid.</summary>
	public class ChartDesigner
	{
		private readonly ChartControl chart;
		public ChartDesigner(ChartControl chart) { this.chart = chart; }

		public DialogResult ShowDialog()
		{
			using (Form f = new Form { Text = "Chart", Width = 400, Height = 500, StartPosition = FormStartPosition.CenterParent })
			{
				f.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = chart });
				DialogResult result = f.ShowDialog();
				chart.Invalidate();
				return result;
			}
		}
	}
}

namespace DevExpress.XtraCharts.Wizard
{
	public class ChartWizard : DevExpress.XtraCharts.Designer.ChartDesigner
	{
		public ChartWizard(ChartControl chart) : base(chart) { }
	}
}
