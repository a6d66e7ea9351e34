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
			return t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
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
	}
}
