/*
 * Describes bs_role. The tags name its six columns, among them office_id and office_code, and
 * CDsBsRole builds a string DataTable keyed by role_id; StandardTable builds a new copy on every
 * read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	/// <summary>
	/// The bare role_id name here is the same as the role_id columns of bs_data_right and
	/// bs_data_right_role_column.
	/// </summary>
	public sealed class CBsRoleTags
	{
		public const string RoleId = "role_id";
		public const string BN_RoleId = "bs_role.role_id";
		public const string RoleName = "role_name";
		public const string BN_RoleName = "bs_role.role_name";
		public const string RoleNameEn = "role_name_en";
		public const string BN_RoleNameEn = "bs_role.role_name_en";
		public const string OfficeId = "office_id";
		public const string BN_OfficeId = "bs_role.office_id";
		public const string OfficeCode = "office_code";
		public const string BN_OfficeCode = "bs_role.office_code";
		public const string Remark = "remark";
		public const string BN_Remark = "bs_role.remark";
		public const string DefaultTableName = "bs_role";
	}

	/// <summary>
	/// DataSet Schema : CDsBsRole 
	/// </summary>
	public partial class CDsBsRole : CDataSetBase
	{
		/// <summary>
		/// CDsBsRole 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            table = new DataTable("bs_role");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			column = new DataColumn("role_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("role_name", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("role_name_en", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("office_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("office_code", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("remark", typeof(System.String));
			table.Columns.Add(column);

            // As the primary key, role_id becomes unique and non-null.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsRoleTags.RoleId] };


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
				// Each read makes a new table, so callers share no state through it.
				CDsBsRole ds = new CDsBsRole();
				return ds.GetStandardTable();
			}
		}
	}
}
