// The application-server stand-in written for this project: its store, one in-memory DataSet whose
// tables take their schema from the typed DataSets (CDataSetBase subclasses) of the Common assemblies.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;

namespace PrivoVik.AppServer
{
	public class Store
	{
		public readonly DataSet Data = new DataSet("AppServerData");
		/// <summary>Lower-case name without underscores (of a table, or of a CDs class without "CDs") -> table.</summary>
		private readonly Dictionary<string, DataTable> m_names = new Dictionary<string, DataTable>();
		private string m_dataFile;

		/// <summary>Views of the store: view table, base table, the flag column that is "T" for the view's rows.</summary>
		private static readonly string[][] FlagViews =
		{
			new[] { "vw_crm_cust", "crm_cust_info", "is_cust" },
			new[] { "vw_crm_supplier", "crm_cust_info", "is_supplier" },
			new[] { "vw_crm_courier", "crm_cust_info", "is_courier" },
			new[] { "vw_crm_forwarder", "crm_cust_info", "is_forwarder" },
			new[] { "vw_crm_custom_broker", "crm_cust_info", "is_custom_broker" },
			new[] { "vw_crm_other", "crm_cust_info", "is_other_cust" },
			new[] { "vw_crm_corporation", "crm_cust_info", null },
		};

		private string[] View(DataTable table)
		{
			foreach (string[] v in FlagViews)
				if (string.Equals(v[0], table.TableName, StringComparison.OrdinalIgnoreCase) && Table(v[1]) != null)
					return v;
			return null;
		}

		/// <summary>The table to read: for a view, its rows taken from the base table (same-named columns).</summary>
		public DataTable Readable(DataTable table)
		{
			string[] v = View(table);
			if (v == null) return table;
			DataTable source = Table(v[1]), result = table.Clone();
			foreach (DataRow row in source.Rows)
			{
				if (row.RowState == DataRowState.Deleted || (v[2] != null && !"T".Equals(row[v[2]] as string)))
					continue;
				DataRow r = result.NewRow();
				foreach (DataColumn c in result.Columns)
					if (source.Columns.Contains(c.ColumnName) && c.DataType == source.Columns[c.ColumnName].DataType)
						r[c] = row[c.ColumnName];
				result.Rows.Add(r);
			}
			return result;
		}

		/// <summary>The table to write rows of the named table to (a view's base table); flag is the view's flag column.</summary>
		public DataTable Writable(string name, out string flag)
		{
			DataTable table = Table(name);
			string[] v = table == null ? null : View(table);
			flag = v == null ? null : v[2];
			return v == null ? table : Table(v[1]);
		}

		public static Store Open(string programFolder, string dataFile)
		{
			Store store = new Store();
			store.m_dataFile = Path.GetFullPath(dataFile ?? Path.Combine(programFolder, "AppServerData.xml"));
			foreach (string dll in Directory.GetFiles(programFolder, "PrivoVik.*.Common.dll"))
				store.AddSchema(dll);
			// the customer editor binds these columns of vw_crm_cust, which the typed crm_cust_info lacks
			foreach (string column in new[] { "declare_addr", "big_cust" })
				if (store.Table("crm_cust_info") != null && !store["crm_cust_info"].Columns.Contains(column))
					store["crm_cust_info"].Columns.Add(column, typeof(string));
			store.Data.EnforceConstraints = false;
			if (File.Exists(store.m_dataFile))
				store.Data.ReadXml(store.m_dataFile, XmlReadMode.IgnoreSchema);
			else
			{
				string seed = Path.Combine(programFolder, "AppServerSeed");
				if (Directory.Exists(seed))
				{
					string[] files = Directory.GetFiles(seed, "*.xml");
					Array.Sort(files, StringComparer.Ordinal);
					foreach (string file in files)
						store.Data.ReadXml(file, XmlReadMode.IgnoreSchema);
				}
			}
			store.Data.AcceptChanges();
			store.Data.EnforceConstraints = true;
			if (!File.Exists(store.m_dataFile))
				store.Save();
			return store;
		}

		private void AddSchema(string dll)
		{
			Type[] types;
			try { types = Assembly.LoadFrom(dll).GetTypes(); }
			catch (ReflectionTypeLoadException e) { types = e.Types; }
			catch (Exception e) { Console.Error.WriteLine("skipped " + dll + ": " + e.Message); return; }
			foreach (Type t in types)
			{
				if (t == null || t.IsAbstract || !IsDataSetBase(t) || t.GetConstructor(Type.EmptyTypes) == null)
					continue;
				DataTable source;
				try
				{
					DataSet ds = (DataSet)Activator.CreateInstance(t);
					source = ds.Tables.Count > 0 ? ds.Tables[0] : (DataTable)t.GetMethod("GetStandardTable",
						BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(ds, null);
				}
				catch (Exception e) { Console.Error.WriteLine("skipped " + t.FullName + ": " + e.Message); continue; }
				if (source == null || source.TableName == "")
					continue;
				DataTable table = Data.Tables.Contains(source.TableName) ? Data.Tables[source.TableName] : null;
				if (table == null)
				{
					table = source.Clone();
					table.Constraints.Clear();
					if (source.PrimaryKey.Length > 0)
						table.PrimaryKey = Array.ConvertAll(source.PrimaryKey, c => table.Columns[c.ColumnName]);
					foreach (DataColumn c in table.Columns)
						c.Expression = "";
					Data.Tables.Add(table);
				}
				else
				{
					foreach (DataColumn c in source.Columns)
						if (!table.Columns.Contains(c.ColumnName))
							table.Columns.Add(c.ColumnName, c.DataType);
					if (table.PrimaryKey.Length == 0 && source.PrimaryKey.Length > 0)
						table.PrimaryKey = Array.ConvertAll(source.PrimaryKey, c => table.Columns[c.ColumnName]);
				}
				string cls = t.Name.StartsWith("CDs") ? t.Name.Substring(3) : t.Name;
				m_names[Norm(cls)] = table;
				if (!m_names.ContainsKey(Norm(table.TableName)))
					m_names[Norm(table.TableName)] = table;
			}
		}

		private static bool IsDataSetBase(Type t)
		{
			for (Type b = t.BaseType; b != null; b = b.BaseType)
				if (b.FullName == "PrivoVik.Common.CDataSetBase")
					return true;
			return false;
		}

		private static string Norm(string name)
		{
			return name.Replace("_", "").ToLowerInvariant();
		}

		/// <summary>The table a proxy class serves: CBizBsUser -> CDsBsUser's table (bs_user), else by name.</summary>
		public DataTable TableForClass(string className)
		{
			string name = className.StartsWith("CBiz") ? className.Substring(4) : className;
			DataTable table;
			if (m_names.TryGetValue(Norm(name), out table))
				return table;
			throw new CallException("The application server has no table for " + className + ".");
		}

		/// <summary>A table by its name (case-insensitive); null when there is none.</summary>
		public DataTable Table(string name)
		{
			if (Data.Tables.Contains(name))
				return Data.Tables[name];
			DataTable table;
			return m_names.TryGetValue(Norm(name), out table) ? table : null;
		}

		/// <summary>A table that must exist.</summary>
		public DataTable this[string name]
		{
			get
			{
				DataTable t = Table(name);
				if (t == null) throw new CallException("The application server has no table " + name + ".");
				return t;
			}
		}

		/// <summary>Writes every table to the data file (through a temporary file).</summary>
		public void Save()
		{
			Data.AcceptChanges();
			string tmp = m_dataFile + ".tmp";
			Data.WriteXml(tmp, XmlWriteMode.IgnoreSchema);
			if (File.Exists(m_dataFile)) File.Delete(m_dataFile);
			File.Move(tmp, m_dataFile);
		}
	}
}
