/*
 * Defines the column names of the em_emailsetting table and builds an empty DataTable with that
 * schema. CEmEmailsettingTags holds each column name twice: plain, for row and column lookups, and
 * prefixed with the table name in the BN_ forms. CDsEmEmailsetting.GetStandardTable creates one
 * typed column per name and makes emsetting_id the primary key. StandardTable builds that schema
 * once through a throwaway instance and keeps it in a static field, so later reads return the same
 * table object.
 */
using System;
using System.Data;
using System.ComponentModel;
using PrivoVik.Common;
namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// Comment by file AutoGenerater.
	///
	////// CEmEmailsettingTags Data Set Tags Class    
	/// </summary>
	public sealed class CEmEmailsettingTags {
		/// <summary>
		/// 常量EmsettingId(emsetting_id)
		/// </summary>
		public const string EmsettingId = "emsetting_id";
		/// <summary>
		/// Const strings are joined at compile time, so this is "em_emailsetting.emsetting_id";
		/// DefaultTableName can be declared at the bottom because constants in a class may refer to
		/// each other in any order, as long as they are not circular.
		/// </summary>
		public const string BN_EmsettingId = DefaultTableName + ".emsetting_id"; 
		/// <summary>
		/// 常量EmailAddress(email_address)
		/// </summary>
		public const string EmailAddress = "email_address";
		public const string BN_EmailAddress = DefaultTableName + ".email_address"; 
		/// <summary>
		/// 常量EmailAccount(email_account)
		/// </summary>
		public const string EmailAccount = "email_account";
		public const string BN_EmailAccount = DefaultTableName + ".email_account"; 
		/// <summary>
		/// 常量EmailPassword(email_password)
		/// </summary>
		public const string EmailPassword = "email_password";
		public const string BN_EmailPassword = DefaultTableName + ".email_password"; 
		/// <summary>
		/// 常量ServertypeId(servertype_id)
		/// </summary>
		public const string ServertypeId = "servertype_id";
		public const string BN_ServertypeId = DefaultTableName + ".servertype_id"; 
		/// <summary>
		/// 常量Isbackup(isbackup)
		/// </summary>
		public const string Isbackup = "isbackup";
		public const string BN_Isbackup = DefaultTableName + ".isbackup"; 
		/// <summary>
		/// 常量RemainDay(remain_day)
		/// </summary>
		public const string RemainDay = "remain_day";
		public const string BN_RemainDay = DefaultTableName + ".remain_day"; 
		/// <summary>
		/// 常量EmailTypeCd(email_type_cd)
		/// </summary>
		public const string EmailTypeCd = "email_type_cd";
		public const string BN_EmailTypeCd = DefaultTableName + ".email_type_cd"; 
		/// <summary>
		/// 常量UserId(user_id)
		/// </summary>
		public const string UserId = "user_id";
		public const string BN_UserId = DefaultTableName + ".user_id"; 
		/// <summary>
		/// 常量UserCode(user_code)
		/// </summary>
		public const string UserCode = "user_code";
		public const string BN_UserCode = DefaultTableName + ".user_code"; 
		/// <summary>
		/// 常量IsInout(is_inout)
		/// </summary>
		public const string IsInout = "is_inout";
		public const string BN_IsInout = DefaultTableName + ".is_inout"; 
		/// <summary>
		/// 常量OutAccount(out_account)
		/// </summary>
		public const string OutAccount = "out_account";
		public const string BN_OutAccount = DefaultTableName + ".out_account"; 
		/// <summary>
		/// 常量OutPassword(out_password)
		/// </summary>
		public const string OutPassword = "out_password";
		public const string BN_OutPassword = DefaultTableName + ".out_password"; 
		/// <summary>
		/// 常量Isactive(isactive)
		/// </summary>
		public const string Isactive = "isactive";
		public const string BN_Isactive = DefaultTableName + ".isactive"; 
		/// <summary>
		/// 常量DisplayName(display_name)
		/// </summary>
		public const string DisplayName = "display_name";
		public const string BN_DisplayName = DefaultTableName + ".display_name"; 
		/// <summary>
		/// 常量IsDefault(is_default)
		/// </summary>
		public const string IsDefault = "is_default";
		public const string BN_IsDefault = DefaultTableName + ".is_default"; 
		/// <summary>
		/// 常量IsRequreCheck(is_requre_check)
		/// </summary>
		public const string IsRequreCheck = "is_requre_check";
		public const string BN_IsRequreCheck = DefaultTableName + ".is_requre_check"; 
        /// <summary>
        /// 常量CheckUserId(check_user_id)
        /// </summary>
        public const string CheckUserId = "check_user_id";
        /// <summary>
        /// Column for the checking user's name, added to the table next to check_user_id; no BN_
        /// qualified form of it is declared here.
        /// </summary>
        public const string CheckUserName = "check_user_name";
        public const string BN_CheckUserId = DefaultTableName + ".check_user_id"; 

		/// <summary>
		/// 常量AutoRs(auto_rs)
		/// </summary>
		public const string AutoRs = "auto_rs";
		public const string BN_AutoRs = DefaultTableName + ".auto_rs"; 
		/// <summary>
		/// 常量Auto_Save(Auto_Save)
		/// </summary>
		public const string Auto_Save = "Auto_Save";
		/// <summary>
		/// Qualified form of Auto_Save; its constant name drops the Auto_ part, and the column name
		/// keeps its capitals, as Order_number does below.
		/// </summary>
		public const string BN_Save = DefaultTableName + ".Auto_Save"; 
		/// <summary>
		/// 常量Order_number(Order_number)
		/// </summary>
		public const string Order_number = "Order_number";
		public const string BN_Order_number = DefaultTableName + ".Order_number"; 
        //是否收发
        public const string issend = "issend";
        public const string BN_issend = DefaultTableName + ".issend";

        public const string isrecieve = "isrecieve";
        public const string BN_isrecieve = DefaultTableName + ".isrecieve";

        //组发间隔
        public const string GroupSendInterval = "groupsendinterval";
        public const string BN_GroupSendInterval = DefaultTableName + ".groupsendinterval";
        //自动DSN选项
        public const string AutoDSN = "autodsn";
        public const string BN_AutoDSN = DefaultTableName + ".autodsn";

        /// <summary>
        /// 默认表名称。
        /// </summary>
        public const string DefaultTableName = "em_emailsetting";
    }

	/// <summary>
	/// Supplies the em_emailsetting schema through the GetStandardTable override and exposes a
	/// cached copy as StandardTable.
	/// </summary>
	public class CDsEmEmailsetting : CDataSetBase
	{
		/// <summary>
		/// Builds a fresh, empty table on each call, with 26 typed columns in the order of the Add
		/// calls below and emsetting_id as key; code that reads rows by column position depends on
		/// this order.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable lTable = new DataTable(CEmEmailsettingTags.DefaultTableName); 
			// While the table is initializing, the PrimaryKey assignment below is held back and
			// applied by EndInit, after every column has been added.
			lTable.BeginInit();
			// "emsetting_id" varchar
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.EmsettingId,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.EmailAddress,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.EmailAccount,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.EmailPassword,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.ServertypeId,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.Isbackup,typeof(System.String))); 
			// remain_day is the first non-string column: it, auto_rs, Auto_Save, Order_number,
			// groupsendinterval and autodsn are Int32, so assigning text that cannot convert to a
			// number throws.
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.RemainDay,typeof(System.Int32))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.EmailTypeCd,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.UserId,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.UserCode,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.IsInout,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.OutAccount,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.OutPassword,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.Isactive,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.DisplayName,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.IsDefault,typeof(System.String)));
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.IsRequreCheck, typeof(System.String)));
            // check_user_name is added before check_user_id, the reverse of the constant order
            // above; column positions follow these calls, not the tag class.
            lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.CheckUserName, typeof(System.String)));
            lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.CheckUserId, typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.AutoRs,typeof(System.Int32))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.Auto_Save,typeof(System.Int32))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.Order_number,typeof(System.Int32)));
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.issend, typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.isrecieve, typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.GroupSendInterval,typeof(System.Int32)));
			lTable.Columns.Add(new DataColumn(CEmEmailsettingTags.AutoDSN, typeof(System.Int32))); 

			// Making emsetting_id the key also makes it unique and non-null, so adding a row with
			// a repeated id throws ConstraintException and one with no id throws
			// NoNullAllowedException.
			lTable.PrimaryKey = new DataColumn[]{lTable.Columns[CEmEmailsettingTags.EmsettingId]};

			// Applies the held-back primary key; until this call the table has no key.
			lTable.EndInit();
			return lTable;
		}

		/// <summary>
		/// Shared by all later readers once built; nothing here copies or resets it, so rows added
		/// to it stay visible to the next caller.
		/// </summary>
		static DataTable m_StandardTable;
		public static DataTable StandardTable
		{
			get
			{
				// Built on first read by a throwaway instance; later reads skip the build.
				if (m_StandardTable  == null)
					m_StandardTable = new CDsEmEmailsetting().GetStandardTable();
				return m_StandardTable;
			}
		}
	}
}
