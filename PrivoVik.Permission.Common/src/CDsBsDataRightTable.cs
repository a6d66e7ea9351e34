/*
 * Describes bs_data_right_table, the list of tables under column control. The tags name its four
 * columns, and CDsBsDataRightTable builds a string DataTable keyed by table_name, which
 * StandardTable builds once and reuses.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	/// <summary>
	/// CColumnPermissionUtil reads TableName from this table to decide which tables have column
	/// rules at all.
	/// </summary>
	public class CBsDataRightTableTags
	{
		public const string DefaultTableName = "bs_data_right_table";
		public const string TableName = "table_name";
		public const string BN_TableName = "bs_data_right_table.table_name";
		public const string TableDescript = "table_descript";
		public const string BN_TableDescript = "bs_data_right_table.table_descript";
		public const string TableDescriptEn = "table_descript_en";
		public const string BN_TableDescriptEn = "bs_data_right_table.table_descript_en";
		public const string SystemNo = "system_no";
		public const string BN_SystemNo = "bs_data_right_table.system_no";
	}

	/// <summary>
	/// DataSet Schema : CDsBsDataRightTable 
	/// </summary>
	public class CDsBsDataRightTable : CDataSetBase
	{
		private static DataTable m_StandardTable = null;

		/// <summary>
		/// CDsBsDataRightTable 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            table = new DataTable("bs_data_right_table");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			column = new DataColumn("table_name", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("table_descript", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("table_descript_en", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("system_no", typeof(System.String));
			table.Columns.Add(column);

            // The key here is the table name itself, so each table can appear at most once.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsDataRightTableTags.TableName] };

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
				// Only the first read builds it, and the same instance comes back afterwards.
				if (m_StandardTable == null)
				{
					CDsBsDataRightTable ds = new CDsBsDataRightTable();

					m_StandardTable = ds.GetStandardTable();
				}

				return m_StandardTable;
			}
		}
	}
}
