/*
 * Describes bs_data_right_role_column, with one row per role, table and column holding view,
 * update and must-input flags. The tags name the columns, and CDsBsDataRightRoleColumn builds a
 * seven-column string DataTable keyed by role_column_id, which is cached after the first
 * StandardTable read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	/// <summary>
	/// CUserColumnPermission filters by RoleId, and the column classes read TableName, ColumnName
	/// and the three flag names from here.
	/// </summary>
	public class CBsDataRightRoleColumnTags
	{
		public const string DefaultTableName = "bs_data_right_role_column";
		public const string RoleColumnId = "role_column_id";
		public const string BN_RoleColumnId = "bs_data_right_role_column.role_column_id";
		public const string RoleId = "role_id";
		public const string BN_RoleId = "bs_data_right_role_column.role_id";
		public const string TableName = "table_name";
		public const string BN_TableName = "bs_data_right_role_column.table_name";
		public const string ColumnName = "column_name";
		public const string BN_ColumnName = "bs_data_right_role_column.column_name";
		public const string CanView = "can_view";
		public const string BN_CanView = "bs_data_right_role_column.can_view";
		public const string CanUpdate = "can_update";
		public const string BN_CanUpdate = "bs_data_right_role_column.can_update";
		public const string MustInput = "must_input";
		public const string BN_MustInput = "bs_data_right_role_column.must_input";
	}

	/// <summary>
	/// DataSet Schema : CDsBsDataRightRoleColumn 
	/// </summary>
	public class CDsBsDataRightRoleColumn : CDataSetBase
	{
		private static DataTable m_StandardTable = null;

		/// <summary>
		/// CDsBsDataRightRoleColumn 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            table = new DataTable("bs_data_right_role_column");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			column = new DataColumn("role_column_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("role_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("table_name", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("column_name", typeof(System.String));
			table.Columns.Add(column);
			// The three flags are strings. CColumnPermission treats a flag as set only when its
			// upper-cased text is "T", so any other text or an empty field counts as unset.
			column = new DataColumn("can_view", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("can_update", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("must_input", typeof(System.String));
			table.Columns.Add(column);

            // Keyed by role_column_id, so nothing here prevents two rows for the same role, table
            // and column; CColumnPermission merges such rows.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsDataRightRoleColumnTags.RoleColumnId] };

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
				// Built once and shared by every later caller.
				if (m_StandardTable == null)
				{
					CDsBsDataRightRoleColumn ds = new CDsBsDataRightRoleColumn();

					m_StandardTable = ds.GetStandardTable();
				}

				return m_StandardTable;
			}
		}
	}
}
