/*
 * Describes the crm_group table with six column-name constants and a builder for an empty
 * DataTable keyed on group_id. StandardTable builds a new table on every read by calling the
 * protected builder through a fresh instance.
 */
using System.Data;
using PrivoVik.Common;

namespace  PrivoVik.CRM.Common{

	/// <summary>
	/// 字段名常量类： 
	/// crm_group表
	/// </summary>
	public sealed class CCrmGroupTags
	{
		//内码
		public const string GroupId = "group_id";
		public const string BN_GroupId = "crm_group.group_id";
		//集团名称
		public const string GroupName = "group_name";
		public const string BN_GroupName = "crm_group.group_name";
		//集团英文名称
		public const string GroupNameEn = "group_name_en";
		public const string BN_GroupNameEn = "crm_group.group_name_en";
		//父级集团
		public const string ParentId = "parent_id";
		public const string BN_ParentId = "crm_group.parent_id";
		//备注
		public const string Remark = "remark";
		public const string BN_Remark = "crm_group.remark";
		//序号
		public const string GroupIndex = "group_index";
		public const string BN_GroupIndex = "crm_group.group_index";
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "crm_group";
	}


	/// <summary>
	///数据集类： 
	/// crm_group表
	/// </summary>
	public class CDsCrmGroup : CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			#region DataTable
			DataTable dtbl	= new DataTable("crm_group");
			dtbl.BeginInit();
			//内码
			DataColumn dcl	= new DataColumn("group_id", typeof(string));
			dtbl.Columns.Add(dcl);
			//集团名称
			dcl	= new DataColumn("group_name", typeof(string));
			dtbl.Columns.Add(dcl);
			//集团英文名称
			dcl	= new DataColumn("group_name_en", typeof(string));
			dtbl.Columns.Add(dcl);
			//父级集团
			dcl	= new DataColumn("parent_id", typeof(string));
			// parent_id is a plain string column with no relation or constraint. Nothing here
			// checks that it names an existing group_id.
			dtbl.Columns.Add(dcl);
			//备注
			dcl	= new DataColumn("remark", typeof(string));
			dtbl.Columns.Add(dcl);
			//序号
			dcl	= new DataColumn("group_index", typeof(int));
			// group_index is the only integer column. Assigned values must convert to int or be
			// DBNull.
			dtbl.Columns.Add(dcl);

			// 主键
			dtbl.PrimaryKey = new DataColumn []{dtbl.Columns["group_id"]};
			dtbl.EndInit();
			#endregion
			return dtbl;
		}

		public static DataTable StandardTable 
		{
			get
			{
				// No caching takes place, so each caller gets its own empty table.
				return new CDsCrmGroup().GetStandardTable();
			}
		}
	}
}
