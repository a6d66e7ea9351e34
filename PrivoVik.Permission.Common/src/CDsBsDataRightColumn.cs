/*
 * Describes bs_data_right_column, the list of controlled columns and their descriptions. The tags
 * give the column names, and CDsBsDataRightColumn builds a five-column string DataTable keyed by
 * column_id, which StandardTable caches after the first read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	/// <summary>
	/// CColumnPermissionUtil reads TableName, ColumnName and ColumnDesc from here to build its
	/// table.column keys and descriptions.
	/// </summary>
	public class CBsDataRightColumnTags
	{
		public const string DefaultTableName = "bs_data_right_column";
		public const string ColumnId = "column_id";
		public const string BN_ColumnId = "bs_data_right_column.column_id";
		public const string ColumnName = "column_name";
		public const string BN_ColumnName = "bs_data_right_column.column_name";
		public const string TableName = "table_name";
		public const string BN_TableName = "bs_data_right_column.table_name";
		public const string ColumnDesc = "column_desc";
		public const string BN_ColumnDesc = "bs_data_right_column.column_desc";
		public const string ColumnDescEn = "column_desc_en";
		public const string BN_ColumnDescEn = "bs_data_right_column.column_desc_en";
	}

	/// <summary>
	/// DataSet Schema : CDsBsDataRightColumn 
	/// </summary>
	public class CDsBsDataRightColumn : CDataSetBase
	{
		private static DataTable m_StandardTable = null;

		/// <summary>
		/// CDsBsDataRightColumn 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            table = new DataTable("bs_data_right_column");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			column = new DataColumn("column_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("column_name", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("table_name", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("column_desc", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("column_desc_en", typeof(System.String));
			table.Columns.Add(column);

            // The key is column_id, not the table and column pair, so the schema lets the same
            // pair appear in more than one row.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsDataRightColumnTags.ColumnId] };

            table.EndInit();

            #endregion

            return table;
		}

		/// <summary>
		/// 标准化DataTable对象
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				// Built once; every later read returns this same instance.
				if (m_StandardTable == null)
				{
					CDsBsDataRightColumn ds = new CDsBsDataRightColumn();

					m_StandardTable = ds.GetStandardTable();
				}

				return m_StandardTable;
			}
		}
	}
}
