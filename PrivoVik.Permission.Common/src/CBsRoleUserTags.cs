/*
 * Defines the column names of bs_role_user in bare and table-qualified forms, and builds an empty
 * DataTable schema for it with three string columns keyed on role_user_id. It also declares the
 * AccessPermitType enum with Allowed and Denied values. Unlike the cached schema properties,
 * StandardTable here builds a new table on each read.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Permission.Common
{
    /// <summary>
    /// 表bs_role_user定义
    /// </summary>
    public sealed class CBsRoleUserTags
	{
		/// <summary>
		/// 默认的DataTable的名称
		/// </summary>
		public const string DefaultTableName = "bs_role_user";

		/// <summary>
		/// 字段定义
		/// </summary>
		public const string RoleUserId = "role_user_id";
        public const string BN_RoleUserId = "bs_role_user.role_user_id";
		public const string RoleId = "role_id";
        public const string BN_RoleId = "bs_role_user.role_id";
		public const string UserId = "user_id";
        public const string BN_UserId = "bs_role_user.user_id";
    }

    public class CDsBsRoleUser : CDataSetBase
    {
        protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable("bs_role_user");
            table.BeginInit();

            DataColumn column;
            column = new DataColumn("role_user_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("role_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("user_id", typeof(System.String));
            table.Columns.Add(column);

            // role_user_id is the only key column, so the same role_id and user_id pair may appear
            // in several rows as long as their role_user_id values differ.
            table.PrimaryKey = new DataColumn[] { table.Columns["role_user_id"] };
            table.EndInit();
            return table;
        }
        public static DataTable StandardTable
        {
            get
            {
                // There is no static cache here, so each read returns a separate table that
                // callers may change without affecting each other.
                CDsBsRoleUser ds = new CDsBsRoleUser();
                return ds.GetStandardTable();
            }
        }
    }
	    /// <summary>
    /// 存取权限类型
    /// </summary>
    public enum AccessPermitType
    {
        /// <summary>
        /// 允许
        /// </summary>
        Allowed,
        /// <summary>
        /// 拒绝
        /// </summary>
        Denied
    }
}
