/*
 * Describes the crm_contact_record table in two matching forms. The first is a set of string
 * constants for each column, both bare and qualified by table name. The second is a builder that
 * creates an empty DataTable with thirteen columns and record_id as its primary key. The builder
 * overrides a hook of CDataSetBase. The static StandardTable property reaches that hook by
 * creating a new instance, so every read returns a separate table. The constants and the builder
 * are kept in step only by hand.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace  PrivoVik.CRM.Common{

	/// <summary>
	/// 字段名常量类： 
	/// crm_contact_record表
	/// </summary>
	public sealed class CCrmContactRecordTags
	{
		//内码
		public const string RecordId = "record_id";
		/// <summary>
		/// Each BN_ constant is the table-qualified form of the bare constant above it, for example
		/// "crm_contact_record.record_id".
		/// </summary>
		public const string BN_RecordId = "crm_contact_record.record_id";
		//客户内码
		public const string CustId = "cust_id";
		public const string BN_CustId = "crm_contact_record.cust_id";
		//客户名称
		public const string CustName = "cust_name";
		public const string BN_CustName = "crm_contact_record.cust_name";
		//联络员工内码
		public const string UserId = "user_id";
		public const string BN_UserId = "crm_contact_record.user_id";
		//联络员工代码
		public const string UserCode = "user_code";
		public const string BN_UserCode = "crm_contact_record.user_code";
		//联络类型
		public const string ContactType = "contact_type";
		public const string BN_ContactType = "crm_contact_record.contact_type";
		//联络时间
		public const string ContactTime = "contact_time";
		public const string BN_ContactTime = "crm_contact_record.contact_time";
		//输入员工id
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "crm_contact_record.input_user_id";
		//输入员工代码
		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "crm_contact_record.input_user_code";
		//主题
		public const string ContactTitle = "contact_title";
		public const string BN_ContactTitle = "crm_contact_record.contact_title";
		//通话描述
		public const string ContactContent = "contact_content";
		public const string BN_ContactContent = "crm_contact_record.contact_content";
		//联系人ID
		public const string LinkmanId = "linkman_id";
		public const string BN_LinkmanId = "crm_contact_record.linkman_id";
		//联系人姓名
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "crm_contact_record.linkman_name";
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "crm_contact_record";
	}


	/// <summary>
	///数据集类： 
	/// crm_contact_record表
	/// </summary>
	public class CDsCrmContactRecord : CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			#region DataTable
			// The builder uses string literals, not the Tags constants, so renaming a column means
			// changing both places.
			DataTable dtbl	= new DataTable("crm_contact_record");
			dtbl.BeginInit();
			//内码
			DataColumn dcl	= new DataColumn("record_id", typeof(string));
			dtbl.Columns.Add(dcl);
			//客户内码
			dcl	= new DataColumn("cust_id", typeof(string));
			dtbl.Columns.Add(dcl);
			//客户名称
			dcl	= new DataColumn("cust_name", typeof(string));
			dtbl.Columns.Add(dcl);
			//联络员工内码
			dcl	= new DataColumn("user_id", typeof(string));
			dtbl.Columns.Add(dcl);
			//联络员工代码
			dcl	= new DataColumn("user_code", typeof(string));
			dtbl.Columns.Add(dcl);
			//联络类型
			dcl	= new DataColumn("contact_type", typeof(string));
			dtbl.Columns.Add(dcl);
			//联络时间
			dcl	= new DataColumn("contact_time", typeof(DateTime));
			dtbl.Columns.Add(dcl);
			//输入员工id
			dcl	= new DataColumn("input_user_id", typeof(string));
			dtbl.Columns.Add(dcl);
			//输入员工代码
			dcl	= new DataColumn("input_user_code", typeof(string));
			dtbl.Columns.Add(dcl);
			//主题
			dcl	= new DataColumn("contact_title", typeof(string));
			dtbl.Columns.Add(dcl);
			//通话描述
			dcl	= new DataColumn("contact_content", typeof(string));
			dtbl.Columns.Add(dcl);
			//联系人ID
			dcl	= new DataColumn("linkman_id", typeof(string));
			dtbl.Columns.Add(dcl);
			//联系人姓名
			dcl	= new DataColumn("linkman_name", typeof(string));
			dtbl.Columns.Add(dcl);

			// 主键
			dtbl.PrimaryKey = new DataColumn []{dtbl.Columns["record_id"]};
			// Making record_id the key makes it unique and non-null. Adding a row with a null or
			// duplicate record_id throws. Rows.Find can look a row up by record_id.
			dtbl.EndInit();
			#endregion
			return dtbl;
		}

		public static DataTable StandardTable 
		{
			get
			{
				// A new instance is needed because GetStandardTable is a protected instance
				// method. Nothing is cached, so each read builds the full schema again.
				return new CDsCrmContactRecord().GetStandardTable();
			}
		}
	}
}
