using System;
using System.Collections;
using System.Data;
using System.IO;

namespace PrivoVik.Network.Shared
{
	/// <summary>
	/// Serialisable form of a DataSet: its XML schema (tables, columns, keys, relations) and,
	/// per table, each row's state with its original and current values.
	/// </summary>
	[Serializable]
	public class DataSetSurrogate1
	{
		private string m_schema;
		private string[] m_tableNames;
		// Per table: row states, original values, current values (null where the state has none).
		private DataRowState[][] m_states;
		private object[][][] m_original;
		private object[][][] m_current;

		public DataSetSurrogate1(DataSet ds)
		{
			StringWriter sw = new StringWriter();
			ds.WriteXmlSchema(sw);
			m_schema = sw.ToString();
			int n = ds.Tables.Count;
			m_tableNames = new string[n];
			m_states = new DataRowState[n][];
			m_original = new object[n][][];
			m_current = new object[n][][];
			for (int t = 0; t < n; t++)
			{
				DataTable table = ds.Tables[t];
				int rows = table.Rows.Count;
				m_tableNames[t] = table.TableName;
				m_states[t] = new DataRowState[rows];
				m_original[t] = new object[rows][];
				m_current[t] = new object[rows][];
				for (int r = 0; r < rows; r++)
				{
					DataRow row = table.Rows[r];
					m_states[t][r] = row.RowState;
					if (row.HasVersion(DataRowVersion.Original))
						m_original[t][r] = GetValues(row, DataRowVersion.Original);
					if (row.HasVersion(DataRowVersion.Current))
						m_current[t][r] = GetValues(row, DataRowVersion.Current);
				}
			}
		}

		private static void SetValues(DataRow row, object[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				DataColumn column = row.Table.Columns[i];
				if (column.Expression.Length == 0 && !Equals(row[i], values[i]))
					row[i] = values[i];
			}
		}

		private static object[] GetValues(DataRow row, DataRowVersion version)
		{
			object[] values = new object[row.Table.Columns.Count];
			for (int i = 0; i < values.Length; i++)
				values[i] = row[i, version];
			return values;
		}

		public DataSet ConvertToDataSet()
		{
			DataSet ds = new DataSet();
			ds.ReadXmlSchema(new StringReader(m_schema));
			bool enforce = ds.EnforceConstraints;
			ds.EnforceConstraints = false;
			for (int t = 0; t < m_tableNames.Length; t++)
			{
				DataTable table = ds.Tables[m_tableNames[t]];
				for (int r = 0; r < m_states[t].Length; r++)
				{
					DataRowState state = m_states[t][r];
					DataRow row = table.NewRow();
					SetValues(row, m_original[t][r] != null ? m_original[t][r] : m_current[t][r]);
					table.Rows.Add(row);
					if (state == DataRowState.Added)
						continue;
					row.AcceptChanges();
					if (state == DataRowState.Modified)
						SetValues(row, m_current[t][r]);
					else if (state == DataRowState.Deleted)
						row.Delete();
				}
			}
			ds.EnforceConstraints = enforce;
			return ds;
		}
	}
}
