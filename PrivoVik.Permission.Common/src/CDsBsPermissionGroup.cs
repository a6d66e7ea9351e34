/*
 * Describes bs_permission_group, whose groups carry a parent_id and an is_module marker. The tags
 * name its seven columns, and CDsBsPermissionGroup builds a string DataTable keyed by group_id,
 * returning a new one on every StandardTable read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Permission.Common
{
	/// <summary>
	/// Each constant is a column name, and the BN_ forms add the bs_permission_group prefix for
	/// places where the name must be qualified.
	/// </summary>
	public sealed class CBsPermissionGroupTags
	{
		public const string GroupId = "group_id";
		public const string BN_GroupId = "bs_permission_group.group_id";
		public const string GroupName = "group_name";
		public const string BN_GroupName = "bs_permission_group.group_name";
		public const string GroupNameEn = "group_name_en";
		public const string BN_GroupNameEn = "bs_permission_group.group_name_en";
		public const string Remark = "remark";
		public const string BN_Remark = "bs_permission_group.remark";
		public const string ClassId = "class_id";
		public const string BN_ClassId = "bs_permission_group.class_id";
		public const string ParentId = "parent_id";
		public const string BN_ParentId = "bs_permission_group.parent_id";
		public const string IsModule = "is_module";
		public const string BN_IsModule = "bs_permission_group.is_module";
		public const string DefaultTableName = "bs_permission_group";
	}

	/// <summary>
	/// DataSet Schema : CDsBsPermissionGroup 
	/// </summary>
	public class CDsBsPermissionGroup : CDataSetBase
	{
		/// <summary>
		/// CDsBsPermissionGroup 标准化列集合
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
        {
            DataTable table;

            #region 构建DataTable

            table = new DataTable("bs_permission_group");

            table.BeginInit();

            // 配置列集合
            DataColumn column;
			
			column = new DataColumn("group_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("group_name", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("group_name_en", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("remark", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("class_id", typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn("parent_id", typeof(System.String));
			table.Columns.Add(column);
			// is_module is a string column, not a Boolean, so its values are text.
			column = new DataColumn("is_module", typeof(System.String));
			table.Columns.Add(column);

            // group_id is the primary key, so every row needs a unique, non-null value.
            table.PrimaryKey = new DataColumn[] { table.Columns[CBsPermissionGroupTags.GroupId] };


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
				// Not cached: every read builds a separate table.
				CDsBsPermissionGroup ds = new CDsBsPermissionGroup();
				return ds.GetStandardTable();
			}
		}
	}
}
