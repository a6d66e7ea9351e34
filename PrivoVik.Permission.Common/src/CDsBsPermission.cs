/*
 * Describes bs_permission, whose rows carry a parent_id and a control_tag. The tags name its seven
 * columns, and CDsBsPermission builds the DataTable keyed by permission_id. Unlike the data-right
 * schemas, StandardTable here builds a fresh table on every read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	/// <summary>
	/// Holds only constants, and each BN_ value is the table name, a dot, and the bare name.
	/// </summary>
	public sealed class CBsPermissionTags
	{
		public const string PermissionId = "permission_id";
		public const string BN_PermissionId = "bs_permission.permission_id";
		public const string ClassId = "class_id";
		public const string BN_ClassId = "bs_permission.class_id";
		public const string ParentId = "parent_id";
		public const string BN_ParentId = "bs_permission.parent_id";
		public const string PermissionName = "permission_name";
		public const string BN_PermissionName = "bs_permission.permission_name";
		public const string PermissionNameEn = "permission_name_en";
		public const string BN_PermissionNameEn = "bs_permission.permission_name_en";
		public const string PermissionType = "permission_type";
		public const string BN_PermissionType = "bs_permission.permission_type";
		public const string ControlTag = "control_tag";
		public const string BN_ControlTag = "bs_permission.control_tag";
		public const string DefaultTableName = "bs_permission";
	}

	/// <summary>
	/// DataSet Schema : CDsBsPermission 
	/// </summary>
	public partial class CDsBsPermission : CDataSetBase
	{
		/// <summary>
		/// CDsBsPermission 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            table = new DataTable("bs_permission");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			column = new DataColumn("permission_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("class_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("parent_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("permission_name", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("permission_name_en", typeof(System.String));
			table.Columns.Add(column);
			// permission_type is the only Int32 column, so a row must give it a value that
			// converts to Int32, or a null.
			column = new DataColumn("permission_type", typeof(System.Int32));
			table.Columns.Add(column);
			column = new DataColumn("control_tag", typeof(System.String));
			table.Columns.Add(column);

            // The primary key makes permission_id unique and non-null.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsPermissionTags.PermissionId] };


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
				// Not cached: each read returns a new, separate DataTable, so changes one caller
				// makes do not reach another.
				CDsBsPermission ds = new CDsBsPermission();
				return ds.GetStandardTable();
			}
		}
	}
}
