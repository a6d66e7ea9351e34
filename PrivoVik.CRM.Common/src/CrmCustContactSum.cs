/*
 * Describes the crm_cust_contact_sum table. There are eighteen column-name constants, each in bare
 * and table-qualified form, and a builder for an empty DataTable keyed on cust_id. Unlike its
 * sibling classes, StandardTable builds the schema only on its first read and stores it in a
 * static field. Every read then hands out a Clone of that stored table. A caller may change its
 * copy freely without affecting the template or other callers. Most columns are typed as string,
 * including the count-like ones; contact_date and email_date are typed as DateTime.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace  PrivoVik.CRM.Common{

	/// <summary>
	/// 字段名常量类： 
	/// crm_cust_contact_sum表
	/// </summary>
	public class CCrmCustContactSumTags
	{
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "crm_cust_contact_sum";

		public const string CustId = "cust_id";
		/// <summary>
		/// The BN_ forms prefix the same column names with "crm_cust_contact_sum.".
		/// </summary>
		public const string BN_CustId = "crm_cust_contact_sum.cust_id";
		
		public const string CustName = "cust_name";
		public const string BN_CustName = "crm_cust_contact_sum.cust_name";
		
		public const string RelateUserId = "relate_user_id";
		public const string BN_RelateUserId = "crm_cust_contact_sum.relate_user_id";
		
		public const string RelateUserCode = "relate_user_code";
		public const string BN_RelateUserCode = "crm_cust_contact_sum.relate_user_code";
		
		public const string ContactSum = "contact_sum";
		public const string BN_ContactSum = "crm_cust_contact_sum.contact_sum";
		
		public const string ContactTitle = "contact_title";
		public const string BN_ContactTitle = "crm_cust_contact_sum.contact_title";
		
		public const string EmailSum = "email_sum";
		public const string BN_EmailSum = "crm_cust_contact_sum.email_sum";
		
		public const string EmailTitle = "email_title";
		public const string BN_EmailTitle = "crm_cust_contact_sum.email_title";
		
		public const string ContactDate = "contact_date";
		public const string BN_ContactDate = "crm_cust_contact_sum.contact_date";
		
		public const string EmailDate = "email_date";
		public const string BN_EmailDate = "crm_cust_contact_sum.email_date";
		
		public const string CustType = "cust_type";
		public const string BN_CustType = "crm_cust_contact_sum.cust_type";
		
		public const string Loneweek = "loneweek";
		public const string BN_Loneweek = "crm_cust_contact_sum.loneweek";
		
		public const string Ltowweek = "ltowweek";
		public const string BN_Ltowweek = "crm_cust_contact_sum.ltowweek";
		
		public const string Lonemonth = "lonemonth";
		public const string BN_Lonemonth = "crm_cust_contact_sum.lonemonth";
		
		public const string Eoneweek = "eoneweek";
		public const string BN_Eoneweek = "crm_cust_contact_sum.eoneweek";
		
		public const string Etowweek = "etowweek";
		public const string BN_Etowweek = "crm_cust_contact_sum.etowweek";
		
		public const string Eonemonth = "eonemonth";
		public const string BN_Eonemonth = "crm_cust_contact_sum.eonemonth";
		
		public const string IsForceCust = "is_force_cust";
		public const string BN_IsForceCust = "crm_cust_contact_sum.is_force_cust";
		
	}



	/// <summary>
	///数据集类： 
	/// crm_cust_contact_sum表
	/// </summary>
	public class CDsCrmCustContactSum : CDataSetBase
	{
		/// <summary>
		/// Holds the template table that StandardTable copies once it has first been built.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Through StandardTable this runs once per process. A schema change made here is picked up
		/// only when the static field is still empty.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			#region DataTable
			DataTable dtbl	= new DataTable("crm_cust_contact_sum");
			dtbl.BeginInit();
			//主键
			DataColumn dcl	= new DataColumn("cust_id", typeof(string));
			// cust_id is the single key column, so the table holds at most one row per customer.
			dtbl.Columns.Add(dcl);

			//客户名称
			dcl	= new DataColumn("cust_name", typeof(string));
			dtbl.Columns.Add(dcl);

			//相关员工ID
			dcl	= new DataColumn("relate_user_id", typeof(string));
			dtbl.Columns.Add(dcl);

			//相关员工代码
			dcl	= new DataColumn("relate_user_code", typeof(string));
			dtbl.Columns.Add(dcl);

			//联系人数量
			dcl	= new DataColumn("contact_sum", typeof(string));
			// contact_sum is typed as string, as are email_sum and the six period columns below.
			// DataTable comparisons and sorts on them work on text, so "10" orders before "9".
			dtbl.Columns.Add(dcl);

			//联系记录标题
			dcl	= new DataColumn("contact_title", typeof(string));
			dtbl.Columns.Add(dcl);

			//触发邮件数量
			dcl	= new DataColumn("email_sum", typeof(string));
			dtbl.Columns.Add(dcl);

			//触发邮件标题
			dcl	= new DataColumn("email_title", typeof(string));
			dtbl.Columns.Add(dcl);

			//联系记录时间
			dcl	= new DataColumn("contact_date", typeof(DateTime));
			// Both date columns accept only values that convert to DateTime, or DBNull.
			dtbl.Columns.Add(dcl);

			//触发邮件的时间
			dcl	= new DataColumn("email_date", typeof(DateTime));
			dtbl.Columns.Add(dcl);

			//客户类型
			dcl	= new DataColumn("cust_type", typeof(string));
			dtbl.Columns.Add(dcl);

			//一周前
			dcl	= new DataColumn("loneweek", typeof(string));
			dtbl.Columns.Add(dcl);

			//一周和两周之间
			dcl	= new DataColumn("ltowweek", typeof(string));
			dtbl.Columns.Add(dcl);

			//两周和一个月之间
			dcl	= new DataColumn("lonemonth", typeof(string));
			dtbl.Columns.Add(dcl);

			//email一周前
			dcl	= new DataColumn("eoneweek", typeof(string));
			dtbl.Columns.Add(dcl);

			//email一周和两周之间
			dcl	= new DataColumn("etowweek", typeof(string));
			dtbl.Columns.Add(dcl);

			//email两周和一个月之间
			dcl	= new DataColumn("eonemonth", typeof(string));
			dtbl.Columns.Add(dcl);

			//是否被授权为强制使用客户
			dcl	= new DataColumn("is_force_cust", typeof(string));
			dtbl.Columns.Add(dcl);


			// 主键
			dtbl.PrimaryKey = new DataColumn []{dtbl.Columns["cust_id"]};
			// The primary key travels with Clone, so every copy StandardTable returns also rejects
			// null or duplicate cust_id values.
			dtbl.EndInit();
			#endregion
			return dtbl;
		}

		/// <summary>
		/// Unlike the other StandardTable properties, this one caches: the first read builds the
		/// table and every read returns a fresh copy of its schema. Rows or columns one caller adds
		/// are therefore not seen by other callers.
		/// </summary>
		public static DataTable StandardTable 
		{
			get
			{
				// A null field means no read has happened yet. Once set, the field is never
				// replaced.
				if( m_StandardTable == null )
				{
					m_StandardTable = new CDsCrmCustContactSum().GetStandardTable();
				}
				// Clone copies columns and constraints but no rows. The stored template therefore
				// stays empty and is never handed out directly.
				return m_StandardTable.Clone();
			}
		}
	}
}
