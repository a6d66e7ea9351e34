/*
 * Describes bs_role_permission, which pairs a role_id with a permission_id. The tags name its
 * three columns, and CDsBsRolePermission builds a string DataTable keyed by its own
 * role_permission_id, new on every StandardTable read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	public sealed class CBsRolePermissionTags
	{
		public const string RolePermissionId = "role_permission_id";
		public const string BN_RolePermissionId = "bs_role_permission.role_permission_id";
		public const string RoleId = "role_id";
		public const string BN_RoleId = "bs_role_permission.role_id";
		public const string PermissionId = "permission_id";
		public const string BN_PermissionId = "bs_role_permission.permission_id";
		public const string DefaultTableName = "bs_role_permission";
	}

	/// <summary>
	/// DataSet Schema : CDsBsRolePermission 
	/// </summary>
	public partial class CDsBsRolePermission : CDataSetBase
	{
		/// <summary>
		/// CDsBsRolePermission 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            table = new DataTable("bs_role_permission");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			column = new DataColumn("role_permission_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("role_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("permission_id", typeof(System.String));
			table.Columns.Add(column);

            // The key is role_permission_id, not the role and permission pair, so the schema does
            // not stop the same pair appearing twice.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsRolePermissionTags.RolePermissionId] };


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
				// Not cached; each read returns its own table.
				CDsBsRolePermission ds = new CDsBsRolePermission();
				return ds.GetStandardTable();
			}
		}
	}
}
