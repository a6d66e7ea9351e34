// The application-server stand-in written for this project: the one generic handler behind every
// entity proxy's Select / SelectById / SelectByField / Update, for every table of the store.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace PrivoVik.AppServer
{
	public static class Crud
	{
		public static bool Serves(string method)
		{
			return method == "Select" || method == "SelectById" || method == "SelectByField" || method == "Update";
		}

		public static object Run(Call c)
		{
			return Run(c, null);
		}

		/// <summary>
		/// The entity call on the named table (null: the proxy's own table, CBizX -> CDsX's table); a part's
		/// handler serves a proxy whose table has another name with [Serves("CBizX::Select")] ... Crud.Run(c, "table").
		/// </summary>
		public static object Run(Call c, string tableName)
		{
			DataTable table = c.Store.Readable(tableName == null ? c.Store.TableForClass(c.ClassName) : c.Store[tableName]);
			switch (c.MethodName)
			{
				case "Select":
					{
						string xml = c.Has("criterias") ? c.Str("criterias") : c.Str("criteriaString");
						Criteria criteria = Criteria.Parse(xml);
						Criteria.Group rights = DataRights(c, table);
						if (rights != null)
						{
							Criteria.Group both = new Criteria.Group();
							both.Groups.Add(criteria.Root);
							both.Groups.Add(rights);
							criteria.Root = both;
						}
						int total;
						List<DataRow> rows = Query(table, criteria, out total);
						c.Out["totalRecords"] = total;
						return Result(table, rows, Columns(c, "cols"));
					}
				case "SelectById":
					{
						DataColumn key = Key(table);
						List<DataRow> rows = Matching(table, key, c["keyValue"]);
						return Result(table, rows, Columns(c, "fields"));
					}
				case "SelectByField":
					{
						DataColumn column = Column(table, c.Str("fieldName"));
						List<DataRow> rows = Matching(table, column, c["fieldValue"]);
						return Result(table, rows, Columns(c, "fields"));
					}
				default:
					return Update(c.Store, c["ds"] as DataSet);
			}
		}

		/// <summary>
		/// The data rights of the caller's roles on the table (bs_data_right rows with the query right and a query
		/// condition): a row is shown when it meets the condition of one of them; null when none has one.
		/// </summary>
		public static Criteria.Group DataRights(Call c, DataTable table)
		{
			string user = c.Session == null ? null : c.Session.UserId;
			if (string.IsNullOrEmpty(user))
				return null;
			HashSet<string> roles = new HashSet<string>();
			foreach (DataRow r in Rows.Live(c.Store["bs_role_user"]))
				if (Rows.Text(r["user_id"]) == user) roles.Add(Rows.Text(r["role_id"]));
			Criteria.Group any = new Criteria.Group { And = false };
			foreach (DataRow r in Rows.Live(c.Store["bs_data_right"]))
				if (roles.Contains(Rows.Text(r["role_id"])) && string.Equals(Rows.Text(r["table_name"]), table.TableName, StringComparison.OrdinalIgnoreCase)
					&& Rows.Text(r["can_query"]) == "T" && Rows.Text(r["query_where_condition"]).Trim().Length > 0)
					any.Groups.Add(Criteria.FromSql(Rows.Text(r["query_where_condition"])));
			return any.Groups.Count == 0 ? null : any;
		}

		/// <summary>The rows of a table that meet the criteria, sorted and paged; total is the count before paging.</summary>
		public static List<DataRow> Query(DataTable table, Criteria criteria, out int total)
		{
			List<DataRow> rows = new List<DataRow>();
			foreach (DataRow row in table.Rows)
				if (row.RowState != DataRowState.Deleted && criteria.Root.Test(table, row))
					rows.Add(row);
			total = rows.Count;
			if (criteria.Sorts.Count > 0)
			{
				List<KeyValuePair<DataColumn, bool>> sorts = new List<KeyValuePair<DataColumn, bool>>();
				foreach (KeyValuePair<string, bool> s in criteria.Sorts)
					sorts.Add(new KeyValuePair<DataColumn, bool>(Column(table, s.Key), s.Value));
				rows = StableSort(rows, sorts);
			}
			if (criteria.PageSize > 0)
			{
				int start = Math.Max(0, criteria.Start);
				rows = start >= rows.Count ? new List<DataRow>() : rows.GetRange(start, Math.Min(criteria.PageSize, rows.Count - start));
			}
			return rows;
		}

		private static List<DataRow> StableSort(List<DataRow> rows, List<KeyValuePair<DataColumn, bool>> sorts)
		{
			List<KeyValuePair<int, DataRow>> indexed = new List<KeyValuePair<int, DataRow>>();
			for (int i = 0; i < rows.Count; i++)
				indexed.Add(new KeyValuePair<int, DataRow>(i, rows[i]));
			indexed.Sort((a, b) =>
			{
				foreach (KeyValuePair<DataColumn, bool> s in sorts)
				{
					int r = Compare(a.Value[s.Key], b.Value[s.Key]);
					if (r != 0) return s.Value ? -r : r;
				}
				return a.Key.CompareTo(b.Key);
			});
			return indexed.ConvertAll(p => p.Value);
		}

		/// <summary>Rows whose column equals the value, or one of its values when it is a list "a;b" (or an array);
		/// a string "&lt;&gt;x" gives the rows whose column is not x (020 FrmRole's users "&lt;&gt;T" of deleted).</summary>
		public static List<DataRow> Matching(DataTable table, DataColumn column, object value)
		{
			string not = value as string;
			if (not != null && not.StartsWith("<>"))
			{
				List<DataRow> equal = Matching(table, column, not.Substring(2));
				return Rows.Live(table).Where(r => !equal.Contains(r)).ToList();
			}
			List<object> wanted = new List<object>();
			if (value is object[])
				foreach (object o in (object[])value) wanted.Add(Filter.Convert(Text(o), column));
			else if (value is string)
			{
				foreach (string part in ((string)value).Split(';'))
					if (part.Trim().Length > 0) wanted.Add(Filter.Convert(part.Trim(), column));
			}
			else if (value != null && !(value is DBNull))
				wanted.Add(Filter.Convert(Text(value), column));
			List<DataRow> rows = new List<DataRow>();
			if (value == null || value is DBNull || (value is string && wanted.Count == 0))
			{
				// no value: the rows where the column is null (or, for a string, empty)
				foreach (DataRow row in table.Rows)
					if (row.RowState != DataRowState.Deleted && (row[column] is DBNull || "".Equals(row[column]))) rows.Add(row);
				return rows;
			}
			foreach (DataRow row in table.Rows)
				if (row.RowState != DataRowState.Deleted)
				foreach (object w in wanted)
					if (Compare(row[column], w) == 0) { rows.Add(row); break; }
			return rows;
		}

		private static string Text(object o)
		{
			return o is DateTime ? ((DateTime)o).ToString("o") : Convert.ToString(o, CultureInfo.InvariantCulture);
		}

		/// <summary>Values compared by their type; strings ignore case (as the database's collation did).</summary>
		public static int Compare(object a, object b)
		{
			bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
			if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
			if (a is string || b is string)
				return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
			if (a is IComparable && a.GetType() == b.GetType())
				return ((IComparable)a).CompareTo(b);
			try { return System.Convert.ToDecimal(a).CompareTo(System.Convert.ToDecimal(b)); }
			catch { return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase); }
		}

		public static DataColumn Column(DataTable table, string name)
		{
			string n = name == null ? "" : name.Trim();
			int dot = n.LastIndexOf('.');
			if (dot >= 0 && !table.Columns.Contains(n)) n = n.Substring(dot + 1);
			n = n.Trim('[', ']');
			if (!table.Columns.Contains(n))
				throw new CallException("The table " + table.TableName + " has no column " + name + ".");
			return table.Columns[n];
		}

		public static DataColumn Key(DataTable table)
		{
			if (table.PrimaryKey.Length == 0)
				throw new CallException("The table " + table.TableName + " has no primary key.");
			return table.PrimaryKey[0];
		}

		private static string[] Columns(Call c, string name)
		{
			object v = c[name];
			if (v == null) return null;
			object[] a = v as object[];
			if (a == null) return new string[] { v.ToString() };
			return Array.ConvertAll(a, o => Convert.ToString(o));
		}

		/// <summary>A DataSet with a copy of the rows, all columns or the listed ones ("count(1)" counts them).</summary>
		public static DataSet Result(DataTable table, List<DataRow> rows, string[] cols)
		{
			DataSet ds = new DataSet();
			DataTable result;
			if (cols == null || cols.Length == 0 || (cols.Length == 1 && cols[0] == "*"))
			{
				result = table.Clone();
				ds.Tables.Add(result);
				foreach (DataRow row in rows)
					result.ImportRow(row);
			}
			else
			{
				result = ds.Tables.Add(table.TableName);
				List<DataColumn> source = new List<DataColumn>();
				foreach (string col in cols)
				{
					string n = col.Trim();
					if (n.ToLowerInvariant().StartsWith("count("))
					{
						result.Columns.Add(n, typeof(int));
						source.Add(null);
						continue;
					}
					DataColumn sc = Column(table, n);
					if (result.Columns.Contains(sc.ColumnName)) continue;
					result.Columns.Add(sc.ColumnName, sc.DataType);
					source.Add(sc);
				}
				if (source.Contains(null))
				{
					DataRow r = result.NewRow();
					for (int i = 0; i < source.Count; i++)
						r[i] = source[i] == null ? (object)rows.Count : (rows.Count > 0 ? rows[0][source[i]] : DBNull.Value);
					result.Rows.Add(r);
				}
				else
				{
					foreach (DataRow row in rows)
					{
						DataRow r = result.NewRow();
						for (int i = 0; i < source.Count; i++) r[i] = row[source[i]];
						result.Rows.Add(r);
					}
					DataColumn[] key = table.PrimaryKey;
					if (key.Length > 0 && Array.TrueForAll(key, k => result.Columns.Contains(k.ColumnName)))
						result.PrimaryKey = Array.ConvertAll(key, k => result.Columns[k.ColumnName]);
				}
			}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// Applies the added, changed and deleted rows of every table of ds (header and detail together)
		/// to the store, writes the data file and returns ds with its changes accepted.
		/// </summary>
		public static DataSet Update(Store store, DataSet ds)
		{
			if (ds == null)
				return null;
			try
			{
				foreach (DataTable source in ds.Tables)
				{
					string flag;
					DataTable target = store.Writable(source.TableName, out flag);
					if (target == null)
					{
						if (source.GetChanges() == null) continue;
						throw new CallException("The application server has no table " + source.TableName + ".");
					}
					DataColumn[] key = target.PrimaryKey;
					if (key.Length == 0)
						throw new CallException("The table " + target.TableName + " has no primary key.");
					foreach (DataRow row in source.Rows)
					{
						if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached)
							continue;
						DataRowVersion v = row.RowState == DataRowState.Added ? DataRowVersion.Current : DataRowVersion.Original;
						object[] keyValues = new object[key.Length];
						for (int i = 0; i < key.Length; i++)
						{
							if (!source.Columns.Contains(key[i].ColumnName))
								throw new CallException("The rows of " + source.TableName + " lack their key " + key[i].ColumnName + ".");
							keyValues[i] = row[key[i].ColumnName, v];
							if (keyValues[i] is DBNull)
								throw new CallException("A row of " + source.TableName + " has no " + key[i].ColumnName + ".");
						}
						DataRow existing = target.Rows.Find(keyValues);
						if (row.RowState == DataRowState.Deleted)
						{
							if (existing != null) existing.Delete();
							continue;
						}
						if (existing == null)
						{
							if (row.RowState == DataRowState.Modified)
								throw new CallException("The row " + string.Join(",", Array.ConvertAll(keyValues, Text)) + " of " + target.TableName + " no longer exists.");
							existing = target.NewRow();
							Copy(row, existing);
							if (flag != null && existing[flag] is DBNull) existing[flag] = "T";
							target.Rows.Add(existing);
						}
						else if (row.RowState == DataRowState.Added)
							throw new CallException("The row " + string.Join(",", Array.ConvertAll(keyValues, Text)) + " of " + target.TableName + " exists already.");
						else
							Copy(row, existing);
					}
				}
				store.Save();
			}
			catch
			{
				// the store holds no other pending change (each change is saved and accepted)
				store.Data.RejectChanges();
				throw;
			}
			ds.AcceptChanges();
			return ds;
		}

		private static void Copy(DataRow from, DataRow to)
		{
			foreach (DataColumn c in from.Table.Columns)
			{
				DataColumn t = to.Table.Columns[c.ColumnName];
				if (t == null || t.ReadOnly && to.RowState != DataRowState.Detached) continue;
				object value = from[c];
				if (value is DBNull || t.DataType == c.DataType || t.DataType == typeof(object))
					to[t] = value;
				else
					to[t] = t.DataType == typeof(string) ? Text(value) : System.Convert.ChangeType(value, t.DataType, CultureInfo.InvariantCulture);
			}
		}
	}
}
