/*
 * Describes the crm_supplier_group table. Its six columns and their types match the crm_group
 * schema, but the table name differs. There are column-name constants in bare and table-qualified
 * form, and a builder for an empty DataTable keyed on group_id. StandardTable builds a new table
 * on each read.
 */
using System.Data;
using PrivoVik.Common;


namespace  PrivoVik.CRM.Common{

	/// <summary>
	/// 字段名常量类： 
	/// 供应商集团表crm_supplier_group表
	/// </summary>
	public sealed class CCrmSupplierGroupTags
	{
		//内码
		public const string GroupId = "group_id";
		public const string BN_GroupId = "crm_supplier_group.group_id";
		//集团名称
		public const string GroupName = "group_name";
		public const string BN_GroupName = "crm_supplier_group.group_name";
		//集团英文名称
		public const string GroupNameEn = "group_name_en";
		public const string BN_GroupNameEn = "crm_supplier_group.group_name_en";
		//父级集团
		public const string ParentId = "parent_id";
		public const string BN_ParentId = "crm_supplier_group.parent_id";
		//备注
		public const string Remark = "remark";
		public const string BN_Remark = "crm_supplier_group.remark";
		//序号
		public const string GroupIndex = "group_index";
		public const string BN_GroupIndex = "crm_supplier_group.group_index";
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "crm_supplier_group";
	}


	/// <summary>
	///数据集类： 
	/// 供应商集团表crm_supplier_group表
	/// </summary>
	public class CDsCrmSupplierGroup : CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			#region DataTable
			// The table name is the only thing that sets this schema apart from crm_group. DataSet
			// operations that match tables by name treat the two as different tables.
			DataTable dtbl	= new DataTable("crm_supplier_group");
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
			dtbl.Columns.Add(dcl);
			//备注
			dcl	= new DataColumn("remark", typeof(string));
			dtbl.Columns.Add(dcl);
			//序号
			dcl	= new DataColumn("group_index", typeof(int));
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
				// A fresh instance is created only to reach the protected builder. Nothing is
				// cached.
				return new CDsCrmSupplierGroup().GetStandardTable();
			}
		}
	}
}
