/*
 * Describes the crm_linkman table. There are twenty-four column-name constants, each in bare and
 * table-qualified form, and a builder for an empty DataTable keyed on linkman_id. The builder
 * overrides CDataSetBase's hook. StandardTable calls it through a fresh instance, so every read
 * returns a newly built, independent table. All columns except birthday are typed as string,
 * including the flag-like is_chief and deleted. The constants and the literals in the builder must
 * be kept matching by hand.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace  PrivoVik.CRM.Common{

	/// <summary>
	/// 字段名常量类： 
	/// crm_linkman表
	/// </summary>
	public sealed class CCrmLinkmanTags
	{
		//内码
		public const string LinkmanId = "linkman_id";
		/// <summary>
		/// Each BN_ constant prefixes its bare name with "crm_linkman." to give the table-qualified
		/// form.
		/// </summary>
		public const string BN_LinkmanId = "crm_linkman.linkman_id";
		//客户内码
		public const string CustId = "cust_id";
		public const string BN_CustId = "crm_linkman.cust_id";
		//联系人姓名
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "crm_linkman.linkman_name";
		//联系人简称
		public const string LinkmanAlias = "linkman_alias";
		public const string BN_LinkmanAlias = "crm_linkman.linkman_alias";
		//性别
		public const string Sex = "sex";
		public const string BN_Sex = "crm_linkman.sex";
		//称谓
		public const string Appellation = "appellation";
		public const string BN_Appellation = "crm_linkman.appellation";
		//职位
		public const string Position = "position";
		public const string BN_Position = "crm_linkman.position";
		//办公室电话
		public const string Tel = "tel";
		public const string BN_Tel = "crm_linkman.tel";
		//办公室传真
		public const string Fax = "fax";
		public const string BN_Fax = "crm_linkman.fax";
		//电子邮件
		public const string Email = "email";
		public const string BN_Email = "crm_linkman.email";
		//生日
		public const string Birthday = "birthday";
		public const string BN_Birthday = "crm_linkman.birthday";
		//手机
		public const string Mobile = "mobile";
		public const string BN_Mobile = "crm_linkman.mobile";
		//MSN帐号
		public const string Msn = "msn";
		public const string BN_Msn = "crm_linkman.msn";
		//skype
		public const string Skype = "skype";
		public const string BN_Skype = "crm_linkman.skype";
		//通信地址
		public const string Address = "address";
		public const string BN_Address = "crm_linkman.address";
		//是否负责人
		public const string IsChief = "is_chief";
		public const string BN_IsChief = "crm_linkman.is_chief";
		//备注
		public const string Remark = "remark";
		public const string BN_Remark = "crm_linkman.remark";
		//删除
		public const string Deleted = "deleted";
		public const string BN_Deleted = "crm_linkman.deleted";
		//爱好
		public const string Interest = "interest";
		public const string BN_Interest = "crm_linkman.interest";
		//语言类型
		public const string SpeakLanguage = "speak_language";
		public const string BN_SpeakLanguage = "crm_linkman.speak_language";
		//雅虎帐号
		public const string Yahoo = "yahoo";
		public const string BN_Yahoo = "crm_linkman.yahoo";
		//QQ帐号
		public const string Qq = "qq";
		public const string BN_Qq = "crm_linkman.qq";
		//联系人类型
		public const string LinkmanType = "linkman_type";
		public const string BN_LinkmanType = "crm_linkman.linkman_type";
		//创建人ID
		public const string CreateUserid = "create_userid";
		public const string BN_CreateUserid = "crm_linkman.create_userid";
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "crm_linkman";
	}


	/// <summary>
	///数据集类： 
	/// crm_linkman表
	/// </summary>
	public class CDsCrmLinkman : CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			#region DataTable
			// The literal column names below repeat the Tags constants, so renaming a column means
			// changing both places.
			DataTable dtbl	= new DataTable("crm_linkman");
			dtbl.BeginInit();
			//内码
			DataColumn dcl	= new DataColumn("linkman_id", typeof(string));
			// linkman_id is the key column set at the end, so it must be present and unique in
			// every row.
			dtbl.Columns.Add(dcl);
			//客户内码
			dcl	= new DataColumn("cust_id", typeof(string));
			// cust_id carries no relation or constraint in this table. Any string, or DBNull, is
			// accepted.
			dtbl.Columns.Add(dcl);
			//联系人姓名
			dcl	= new DataColumn("linkman_name", typeof(string));
			dtbl.Columns.Add(dcl);
			//联系人简称
			dcl	= new DataColumn("linkman_alias", typeof(string));
			dtbl.Columns.Add(dcl);
			//性别
			dcl	= new DataColumn("sex", typeof(string));
			dtbl.Columns.Add(dcl);
			//称谓
			dcl	= new DataColumn("appellation", typeof(string));
			dtbl.Columns.Add(dcl);
			//职位
			dcl	= new DataColumn("position", typeof(string));
			dtbl.Columns.Add(dcl);
			//办公室电话
			dcl	= new DataColumn("tel", typeof(string));
			dtbl.Columns.Add(dcl);
			//办公室传真
			dcl	= new DataColumn("fax", typeof(string));
			dtbl.Columns.Add(dcl);
			//电子邮件
			dcl	= new DataColumn("email", typeof(string));
			dtbl.Columns.Add(dcl);
			//生日
			dcl	= new DataColumn("birthday", typeof(DateTime));
			// birthday is the only DateTime column. A value that cannot convert to DateTime throws
			// when it is assigned to a row.
			dtbl.Columns.Add(dcl);
			//手机
			dcl	= new DataColumn("mobile", typeof(string));
			dtbl.Columns.Add(dcl);
			//MSN帐号
			dcl	= new DataColumn("msn", typeof(string));
			dtbl.Columns.Add(dcl);
			//skype
			dcl	= new DataColumn("skype", typeof(string));
			dtbl.Columns.Add(dcl);
			//通信地址
			dcl	= new DataColumn("address", typeof(string));
			dtbl.Columns.Add(dcl);
			//是否负责人
			dcl	= new DataColumn("is_chief", typeof(string));
			// is_chief and deleted are string columns, so the table itself places no limit on
			// which values they hold.
			dtbl.Columns.Add(dcl);
			//备注
			dcl	= new DataColumn("remark", typeof(string));
			dtbl.Columns.Add(dcl);
			//删除
			dcl	= new DataColumn("deleted", typeof(string));
			dtbl.Columns.Add(dcl);
			//爱好
			dcl	= new DataColumn("interest", typeof(string));
			dtbl.Columns.Add(dcl);
			//语言类型
			dcl	= new DataColumn("speak_language", typeof(string));
			dtbl.Columns.Add(dcl);
			//雅虎帐号
			dcl	= new DataColumn("yahoo", typeof(string));
			dtbl.Columns.Add(dcl);
			//QQ帐号
			dcl	= new DataColumn("qq", typeof(string));
			dtbl.Columns.Add(dcl);
			//联系人类型
			dcl	= new DataColumn("linkman_type", typeof(string));
			dtbl.Columns.Add(dcl);
			//创建人ID
			dcl	= new DataColumn("create_userid", typeof(string));
			dtbl.Columns.Add(dcl);

			// 主键
			dtbl.PrimaryKey = new DataColumn []{dtbl.Columns["linkman_id"]};
			// EndInit closes the initialization opened by BeginInit at the top. New columns belong
			// between the two calls, before the primary key is set.
			dtbl.EndInit();
			#endregion
			return dtbl;
		}

		public static DataTable StandardTable 
		{
			get
			{
				// The protected builder can only be called through an instance. Each read builds
				// the whole schema again.
				return new CDsCrmLinkman().GetStandardTable();
			}
		}
	}
}
