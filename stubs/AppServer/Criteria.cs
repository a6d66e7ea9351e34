// The application-server stand-in written for this project: reads the criteria XML that 006
// CXmlCriteria.GetXml writes (format and value syntax at the top of 006 CXmlCriteria.cs) and the where
// text of the data rights (FromSql), and tests rows against them in code, so no user text is ever put into
// a DataTable.Select expression.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace PrivoVik.AppServer
{
	public class Criteria
	{
		public Group Root = new Group();
		/// <summary>Sort keys in order: column name, descending.</summary>
		public List<KeyValuePair<string, bool>> Sorts = new List<KeyValuePair<string, bool>>();
		public int Start, PageSize;

		/// <summary>An empty text, or a bare table name (as some callers send), selects everything.</summary>
		public static Criteria Parse(string xml)
		{
			Criteria c = new Criteria();
			if (string.IsNullOrEmpty(xml) || Regex.IsMatch(xml, @"^\s*\w*\s*$"))
				return c;
			XmlDocument doc = new XmlDocument();
			try { doc.LoadXml(xml); }
			catch (XmlException e) { throw new CallException("The criteria are not criteria XML (" + e.Message + "): " + xml); }
			XmlElement root = doc.DocumentElement;
			int.TryParse(root.GetAttribute("Start"), out c.Start);
			int.TryParse(root.GetAttribute("PageSize"), out c.PageSize);
			XmlElement filters = root["Filters"];
			if (filters != null)
				c.Root = Group.Read(filters);
			XmlElement sorts = root["Sorts"];
			if (sorts != null)
			{
				List<KeyValuePair<int, XmlElement>> list = new List<KeyValuePair<int, XmlElement>>();
				foreach (XmlNode n in sorts.ChildNodes)
				{
					XmlElement e = n as XmlElement;
					if (e == null) continue;
					int index;
					int.TryParse(e.GetAttribute("Index"), out index);
					list.Add(new KeyValuePair<int, XmlElement>(index * 10000 + list.Count, e));
				}
				list.Sort((a, b) => a.Key.CompareTo(b.Key));
				foreach (KeyValuePair<int, XmlElement> p in list)
					c.Sorts.Add(new KeyValuePair<string, bool>(p.Value.GetAttribute("Name"), p.Value.GetAttribute("Asc") == "false"));
			}
			return c;
		}

		/// <summary>
		/// The where text that the data-rights screen (020 CtlDataRightConfig) stores beside its criteria, e.g.
		/// "((user_code =N'sales' or user_code  LIKE N'%a%') and email  is not null)", read as a group: parentheses
		/// nest, "and" binds before "or"; a condition is a column, an operator (= &lt;&gt; &lt; &lt;= &gt; &gt;=, LIKE,
		/// is [not] null) and a literal (N'text' or 'text' with '' for a quote, or a number). Each literal becomes
		/// a filter value; text of another shape is refused.
		/// </summary>
		public static Group FromSql(string sql)
		{
			SqlReader reader = new SqlReader(sql);
			Group g = reader.ReadOr();
			reader.Expect(null);
			return g;
		}

		private class SqlReader
		{
			private readonly string m_sql;
			private readonly List<string> m_tokens = new List<string>();
			private int m_next;

			public SqlReader(string sql)
			{
				m_sql = sql;
				Match m = Regex.Match(sql, @"\G\s*(?:(N?'(?:[^']|'')*')|(<=|>=|<>|[=<>()])|([A-Za-z_][\w.]*)|(-?\d+(?:\.\d+)?))\s*");
				int end = 0;
				for (; m.Success && m.Length > 0; m = m.NextMatch())
				{
					m_tokens.Add(m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value + m.Groups[4].Value);
					end = m.Index + m.Length;
				}
				if (end < sql.Length) Fail();
			}

			private string Peek { get { return m_next < m_tokens.Count ? m_tokens[m_next] : null; } }
			private bool IsWord(string word) { return string.Equals(Peek, word, StringComparison.OrdinalIgnoreCase); }
			private string Take() { if (Peek == null) Fail(); return m_tokens[m_next++]; }
			private void Fail() { throw new CallException("The data right's condition is not a condition the data-rights screen writes: " + m_sql); }

			public void Expect(string token)
			{
				if (token == null ? Peek != null : !(Peek == token || IsWord(token))) Fail();
				if (token != null) m_next++;
			}

			public Group ReadOr()
			{
				Group or = new Group { And = false };
				or.Groups.Add(ReadAnd());
				while (IsWord("or")) { m_next++; or.Groups.Add(ReadAnd()); }
				return or.Groups.Count == 1 ? or.Groups[0] : or;
			}

			private Group ReadAnd()
			{
				Group and = new Group();
				for (;;)
				{
					if (Peek == "(") { m_next++; and.Groups.Add(ReadOr()); Expect(")"); }
					else and.Filters.Add(ReadCondition());
					if (!IsWord("and")) return and;
					m_next++;
				}
			}

			private Filter ReadCondition()
			{
				string column = Take();
				if (!Regex.IsMatch(column, @"^[A-Za-z_]")) Fail();
				string value;
				if (IsWord("is"))
				{
					m_next++;
					bool not = IsWord("not");
					if (not) m_next++;
					Expect("null");
					value = not ? "<>[null]" : "=[null]";
				}
				else if (IsWord("like"))
				{
					m_next++;
					value = "?" + Literal(Take());
				}
				else
				{
					string op = Take();
					if (Array.IndexOf(new[] { "=", "<>", "<", "<=", ">", ">=" }, op) < 0) Fail();
					value = op + Literal(Take());
				}
				Filter f = new Filter(column, null);
				f.Values.Add(value);
				return f;
			}

			private string Literal(string token)
			{
				if (Regex.IsMatch(token, @"^-?\d")) return token;
				if (!token.EndsWith("'") || token.Length < 2 || !(token.StartsWith("'") || token.StartsWith("N'"))) Fail();
				string inner = token.Substring(token.IndexOf('\'') + 1);
				return inner.Substring(0, inner.Length - 1).Replace("''", "'");
			}
		}

		public class Group
		{
			public bool And = true, Not;
			public List<Filter> Filters = new List<Filter>();
			public List<Group> Groups = new List<Group>();

			public static Group Read(XmlElement e)
			{
				Group g = new Group();
				g.And = e.GetAttribute("And") != "false";
				g.Not = e.GetAttribute("Not") == "true";
				foreach (XmlNode n in e.ChildNodes)
				{
					XmlElement child = n as XmlElement;
					if (child == null) continue;
					if (child.Name == "Filter")
					{
						Filter f = new Filter(child.GetAttribute("Name"), child.GetAttribute("Value"));
						if (f.Values.Count > 0) g.Filters.Add(f);
					}
					else if (child.Name == "Filters")
						g.Groups.Add(Read(child));
				}
				return g;
			}

			public bool Test(DataTable table, DataRow row)
			{
				bool result = And;
				foreach (Filter f in Filters)
					if (f.Test(table, row) != And) { result = !And; break; }
				if (result == And)
					foreach (Group g in Groups)
						if (g.Test(table, row) != And) { result = !And; break; }
				if (Filters.Count == 0 && Groups.Count == 0)
					result = true;
				return Not ? !result : result;
			}
		}
	}

	/// <summary>One field condition: any of its ';'-separated values matches.</summary>
	public class Filter
	{
		public readonly string Name;
		public readonly List<string> Values = new List<string>();
		private DataColumn m_column;
		private object[] m_converted;

		public Filter(string name, string value)
		{
			Name = name;
			if (value == "=")
				Values.Add(value);
			else
				foreach (string part in (value ?? "").Split(';'))
					if (part.Length > 0) Values.Add(part);
		}

		public bool Test(DataTable table, DataRow row)
		{
			if (m_column == null || m_column.Table != table)
			{
				m_column = Crud.Column(table, Name);
				m_converted = new object[Values.Count];
			}
			object cell = row[m_column];
			for (int i = 0; i < Values.Count; i++)
				if (TestOne(cell, i)) return true;
			return false;
		}

		private bool TestOne(object cell, int i)
		{
			string v = Values[i];
			bool empty = cell is DBNull || (cell is string && ((string)cell).Length == 0);
			if (v == "=[null]") return empty;
			if (v == "<>[null]") return !empty;
			if (v.StartsWith("?"))
			{
				if (m_converted[i] == null)
					m_converted[i] = new Regex("^" + Regex.Escape(v.Substring(1)).Replace("%", ".*").Replace("_", ".") + "$",
						RegexOptions.IgnoreCase | RegexOptions.Singleline);
				return !(cell is DBNull) && ((Regex)m_converted[i]).IsMatch(Text(cell));
			}
			string op = "=";
			foreach (string o in new string[] { "<=", ">=", "<>", "<", ">", "=" })
				if (v.StartsWith(o)) { op = o; v = v.Substring(o.Length); break; }
			if (m_converted[i] == null)
				m_converted[i] = v.Length == 0 && m_column.DataType != typeof(string) ? (object)DBNull.Value : Convert(v, m_column);
			object want = m_converted[i];
			if (want is DBNull)
				return op == "=" ? cell is DBNull : (op == "<>" && !(cell is DBNull));
			if (cell is DBNull)
				return op == "<>" || (op == "=" && v.Length == 0);
			int r = Crud.Compare(cell, want);
			switch (op)
			{
				case "<": return r < 0;
				case "<=": return r <= 0;
				case ">": return r > 0;
				case ">=": return r >= 0;
				case "<>": return r != 0;
				default: return r == 0;
			}
		}

		private static string Text(object o)
		{
			return o is DateTime ? ((DateTime)o).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
				: System.Convert.ToString(o, CultureInfo.InvariantCulture);
		}

		/// <summary>A value's text in the column's type; a fault naming the column when it does not convert.</summary>
		public static object Convert(string text, DataColumn column)
		{
			Type t = column.DataType;
			try
			{
				if (t == typeof(string) || t == typeof(object)) return text;
				if (t == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture);
				if (t == typeof(bool))
				{
					string s = text.Trim().ToUpperInvariant();
					return s == "T" || s == "1" || s == "TRUE" || s == "Y";
				}
				if (t == typeof(Guid)) return new Guid(text);
				return System.Convert.ChangeType(text.Trim(), t, CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				throw new CallException("The value '" + text + "' does not fit the column " + column.ColumnName + " of " + column.Table.TableName + ".");
			}
		}
	}
}
