/*
 * Describes the bs_data_right table. CBsDataRightTags gives each column name in bare and
 * table-qualified form, and CDsBsDataRight builds a DataTable of those fifteen string columns
 * keyed by right_id. StandardTable builds that table once and hands the same instance to every
 * caller after that.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	/// <summary>
	/// These constants match the column literals in GetStandardTable. Renaming a column means
	/// changing both, because the primary key is found through RightId.
	/// </summary>
	public class CBsDataRightTags
	{
		public const string DefaultTableName = "bs_data_right";
		public const string RightId = "right_id";
		public const string BN_RightId = "bs_data_right.right_id";
		public const string RoleId = "role_id";
		public const string BN_RoleId = "bs_data_right.role_id";
		public const string TableName = "table_name";
		public const string BN_TableName = "bs_data_right.table_name";
		public const string CanQuery = "can_query";
		public const string BN_CanQuery = "bs_data_right.can_query";
		public const string CanNew = "can_new";
		public const string BN_CanNew = "bs_data_right.can_new";
		public const string CanModify = "can_modify";
		public const string BN_CanModify = "bs_data_right.can_modify";
		public const string CanDelete = "can_delete";
		public const string BN_CanDelete = "bs_data_right.can_delete";
		public const string QueryCondition = "query_condition";
		public const string BN_QueryCondition = "bs_data_right.query_condition";
		public const string NewCondition = "new_condition";
		public const string BN_NewCondition = "bs_data_right.new_condition";
		public const string ModifyCondition = "modify_condition";
		public const string BN_ModifyCondition = "bs_data_right.modify_condition";
		public const string DeleteCondition = "delete_condition";
		public const string BN_DeleteCondition = "bs_data_right.delete_condition";
		public const string QueryWhereCondition = "query_where_condition";
		public const string BN_QueryWhereCondition = "bs_data_right.query_where_condition";
		public const string NewWhereCondition = "new_where_condition";
		public const string BN_NewWhereCondition = "bs_data_right.new_where_condition";
		public const string ModifyWhereCondition = "modify_where_condition";
		public const string BN_ModifyWhereCondition = "bs_data_right.modify_where_condition";
		public const string DeleteWhereCondition = "delete_where_condition";
		public const string BN_DeleteWhereCondition = "bs_data_right.delete_where_condition";
	}

	/// <summary>
	/// DataSet Schema : CDsBsDataRight 
	/// </summary>
	public class CDsBsDataRight : CDataSetBase
	{
		/// <summary>
		/// Holds the StandardTable cache, which is null until the first read.
		/// </summary>
		private static DataTable m_StandardTable = null;

		/// <summary>
		/// CDsBsDataRight 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            // Each call builds a new table whose literal name equals
            // CBsDataRightTags.DefaultTableName.
            table = new DataTable("bs_data_right");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			// The order here becomes the order of table.Columns. All fifteen columns are strings,
			// so flags such as can_query hold text, not Booleans.
			column = new DataColumn("right_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("role_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("table_name", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("can_query", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("can_new", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("can_modify", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("can_delete", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("query_condition", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("new_condition", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("modify_condition", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("delete_condition", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("query_where_condition", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("new_where_condition", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("modify_where_condition", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("delete_where_condition", typeof(System.String));
			table.Columns.Add(column);

            // Setting PrimaryKey makes right_id unique and non-null, so adding a row with a
            // repeated or missing right_id throws.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsDataRightTags.RightId] };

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
				// Only the first read builds the table. Later reads return the same DataTable, so
				// rows or columns one caller adds are seen by all the others.
				if (m_StandardTable == null)
				{
					// This instance exists only to call the protected GetStandardTable.
					CDsBsDataRight ds = new CDsBsDataRight();

					m_StandardTable = ds.GetStandardTable();
				}

				return m_StandardTable;
			}
		}
	}
}
