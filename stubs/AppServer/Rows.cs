// The application-server stand-in written for this project: the row and filter helpers that the handlers of
// every part share.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace PrivoVik.AppServer
{
	internal static class Rows
	{
		internal static string Text(object o) { return o == null || o is DBNull ? "" : Convert.ToString(o, CultureInfo.InvariantCulture); }

		internal static List<DataRow> Live(DataTable t)
		{
			return t == null ? new List<DataRow>() : t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
		}

		/// <summary>"key|value;key|value" (CParamString) as a dictionary; empty values are left out.</summary>
		internal static Dictionary<string, string> Params(string filter)
		{
			Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string pair in (filter ?? "").Split(';'))
			{
				int bar = pair.IndexOf('|');
				if (bar > 0 && pair.Substring(bar + 1).Trim().Length > 0)
					p[pair.Substring(0, bar).Trim()] = pair.Substring(bar + 1).Trim();
			}
			return p;
		}

		/// <summary>Rows sorted by "index_field" ("asc"/"desc" in "index_type"), else by the default column, newest first.</summary>
		internal static List<DataRow> Sort(List<DataRow> rows, Dictionary<string, string> p, string defaultField)
		{
			string field, type;
			if (!p.TryGetValue("index_field", out field) || rows.Count == 0 || !rows[0].Table.Columns.Contains(field))
				field = defaultField;
			if (rows.Count == 0 || !rows[0].Table.Columns.Contains(field)) return rows;
			bool desc = !p.TryGetValue("index_type", out type) || !type.Equals("asc", StringComparison.OrdinalIgnoreCase);
			List<DataRow> sorted = rows.OrderBy(r => r[field], Comparer<object>.Create(Crud.Compare)).ToList();
			if (desc) sorted.Reverse();
			return sorted;
		}

		/// <summary>A header / lines list (Tables[0] / Tables[1]) whose headers carry the sum of their lines' column under its name.</summary>
		internal static DataSet Total(DataSet ds, string key, string column)
		{
			decimal d;
			ds.Tables[0].Columns.Add(column, typeof(decimal));
			foreach (DataRow r in ds.Tables[0].Rows)
				r[column] = ds.Tables[1].Rows.Cast<DataRow>().Where(l => Text(l[key]) == Text(r[key]))
					.Sum(l => decimal.TryParse(Text(l[column]), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m);
			ds.AcceptChanges();
			return ds;
		}

		internal static List<DataRow> Page(List<DataRow> rows, Dictionary<string, string> p)
		{
			int index, size;
			string s;
			if (!p.TryGetValue("pagesize", out s) || !int.TryParse(s, out size) || size <= 0)
				return rows;
			index = p.TryGetValue("pageindex", out s) && int.TryParse(s, out index) && index > 0 ? index : 1;
			return rows.Skip((index - 1) * size).Take(size).ToList();
		}
	}
}
