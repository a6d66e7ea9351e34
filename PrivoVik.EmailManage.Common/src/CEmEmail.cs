/*
 * Describes the em_email table. CEmEmailTags lists each column's name, both bare and prefixed with
 * the table name, and CDsEmEmail builds the DataTable schema those names refer to, keyed on
 * email_id. StandardTable builds the schema on its first read, keeps it in a static field and
 * returns a fresh, empty clone each time. Most columns are strings, including size, the state
 * fields and the flags; only date, check_date, create_date and SendTime are DateTime. A column
 * added or renamed in GetStandardTable needs its tag pair changed here so that lookups by name
 * keep working.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// Pairs each column name with a BN_ form qualified by the table name. The BN_ form is for code
	/// that reads em_email next to tables with the same column names, such as mime_id in
	/// em_email_attach or email_addr in em_delivery_conf.
	/// </summary>
	public sealed class CEmEmailTags
	{
		public  const string  EmailId = "email_id";
		public  const string  BN_EmailId = "em_email.email_id";    
		public  const string  EmailAddr = "email_addr";
		public  const string  BN_EmailAddr = "em_email.email_addr";    
		public  const string  MimeId = "mime_id";
		public  const string  BN_MimeId = "em_email.mime_id";    
		public  const string  FromDisplayName = "from_display_name";
		public  const string  BN_FromDisplayName = "em_email.from_display_name";    
		public  const string  FromAddr = "from_addr";
		public  const string  BN_FromAddr = "em_email.from_addr";    
		public  const string  ToAddr = "to_addr";
		public  const string  BN_ToAddr = "em_email.to_addr";    
		public  const string  CcAddr = "cc_addr";
		public  const string  BN_CcAddr = "em_email.cc_addr";    
		public  const string  BccAddr = "bcc_addr";
		public  const string  BN_BccAddr = "em_email.bcc_addr";    
		/// <summary>
		/// The constant and the column are both spelled replay_addr, and a lookup has to use that
		/// exact spelling.
		/// </summary>
		public  const string  ReplayAddr = "replay_addr";
		public  const string  BN_ReplayAddr = "em_email.replay_addr";    
		public  const string  State = "state";
		public  const string  BN_State = "em_email.state";    
		public  const string  Subject = "subject";
		public  const string  BN_Subject = "em_email.subject";    
		public  const string  Content = "content";
		public  const string  BN_Content = "em_email.content";    
		public  const string  Size = "size";
		public  const string  BN_Size = "em_email.size";    
		public  const string  Date = "date";
		public  const string  BN_Date = "em_email.date";    
		public  const string  Customstate = "customstate";
		public  const string  BN_Customstate = "em_email.customstate";    
		public  const string  Location = "location";
		public  const string  BN_Location = "em_email.location";    
		public  const string  IsAwoke = "is_awoke";
		public  const string  BN_IsAwoke = "em_email.is_awoke";    
		public  const string  Deleted = "deleted";
		public  const string  BN_Deleted = "em_email.deleted";    
		public  const string  EmailType = "email_type";
		public  const string  BN_EmailType = "em_email.email_type";    
		public  const string  CheckUserId = "check_user_id";
		public  const string  BN_CheckUserId = "em_email.check_user_id";    
		public  const string  CheckUserCode = "check_user_code";
		public  const string  BN_CheckUserCode = "em_email.check_user_code";    
		public  const string  CheckDate = "check_date";
		public  const string  BN_CheckDate = "em_email.check_date";    
		public  const string  CreateDate = "create_date";
		public  const string  BN_CreateDate = "em_email.create_date";    
		public  const string  EmailRoute = "email_route";
		public  const string  BN_EmailRoute = "em_email.email_route";    
		public  const string  DistributeUserName = "distribute_user_name";
		public  const string  BN_DistributeUserName = "em_email.distribute_user_name";    
		public  const string  DistributeRemark = "distribute_remark";
		public  const string  BN_DistributeRemark = "em_email.distribute_remark";    
		public  const string  Tooltip = "tooltip";
		public  const string  BN_Tooltip = "em_email.tooltip";    
		public  const string  BelongUserId = "belong_user_id";
		public  const string  BN_BelongUserId = "em_email.belong_user_id";    
		public  const string  BelongUserName = "belong_user_name";
		public  const string  BN_BelongUserName = "em_email.belong_user_name";    
		public  const string  BelongOfficeId = "belong_office_id";
		public  const string  BN_BelongOfficeId = "em_email.belong_office_id";    
		public  const string  BelongOfficeName = "belong_office_name";
		public  const string  BN_BelongOfficeName = "em_email.belong_office_name";    
		public  const string  Colorsign = "colorsign";
		public  const string  BN_Colorsign = "em_email.colorsign";    
		/// <summary>
		/// This name is mixed case with no underscore, unlike most columns, and it matches the
		/// SendTime column added in GetStandardTable.
		/// </summary>
		public  const string  SendTime = "SendTime";
		public  const string  BN_SendTime = "em_email.SendTime";    
		/// <summary>
		/// Also mixed case, matching the DistributeEmailId column.
		/// </summary>
		public  const string  DistributeEmailId = "DistributeEmailId";
		public  const string  BN_DistributeEmailId = "em_email.DistributeEmailId";    
		public  const string  ToDisplayName = "to_display_name";
		public  const string  BN_ToDisplayName = "em_email.to_display_name";    
		/// <summary>
		/// The constant is named emailclass while the column is email_class; only the string value
		/// reaches the table.
		/// </summary>
		public  const string  emailclass = "email_class";
		public  const string  BN_emailclass = "em_email.email_class";    
		public  const string  FollowState = "follow_state";
		public  const string  BN_FollowState = "em_email.follow_state";    
		public  const string  DispatchState = "dispatch_state";
		public  const string  BN_DispatchState = "em_email.dispatch_state";    
		/// <summary>
		/// Same string as the name passed to the DataTable constructor in GetStandardTable.
		/// </summary>
		public  const string  DefaultTableName = "em_email";
	}
	/// <summary>
	/// Builds the em_email schema in the CDataSetBase pattern: GetStandardTable creates it and
	/// StandardTable caches it.
	/// </summary>
	public class CDsEmEmail:CDataSetBase
	{
	    /// <summary>
	    /// Built on the first StandardTable read and then only cloned, so it never holds rows.
	    /// </summary>
	    private static DataTable m_StandardTable;

        /// <summary>
        /// The layout is cached after the first build. Each caller receives its own empty copy,
        /// so editing the returned table does not affect other users.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    // A temporary instance is needed because GetStandardTable is an instance
                    // override.
                    m_StandardTable = new CDsEmEmail().GetStandardTable();
                }

                return m_StandardTable.Clone();
            }
        }
		/// <summary>
		/// Creates a new table named em_email, adds thirty-eight columns in order and sets email_id
		/// as key. Each call builds a separate table.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable standTable = new DataTable("em_email");
			// BeginInit and EndInit bracket the column and key setup, so the table applies it as
			// one initialization.
			standTable.BeginInit();
			DataColumn dcol;
			dcol = new DataColumn("email_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("email_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("mime_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("from_display_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("from_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("to_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("cc_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("bcc_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("replay_addr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("state", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("subject", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("content", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			// size is stored as a string, so sorting or comparing on it is textual: "90" sorts
			// after "100".
			dcol = new DataColumn("size", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			// A DateTime column: a value set here must convert to DateTime or the assignment
			// throws. The same holds for check_date, create_date and SendTime.
			dcol = new DataColumn("date", typeof(System.DateTime)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("customstate", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("location", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("is_awoke", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("deleted", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("email_type", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("check_user_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("check_user_code", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("check_date", typeof(System.DateTime)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("create_date", typeof(System.DateTime)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("email_route", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("distribute_user_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("distribute_remark", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("tooltip", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("belong_user_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("belong_user_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("belong_office_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("belong_office_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("colorsign", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("SendTime", typeof(System.DateTime)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("DistributeEmailId", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("to_display_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("email_class", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("follow_state", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("dispatch_state", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			// With email_id as primary key, it cannot be null or repeated. Adding a second row
			// with an existing email_id throws a ConstraintException, and Rows.Find can look rows
			// up by that id.
			standTable.PrimaryKey = new DataColumn[] {standTable.Columns["email_id"]};
			standTable.EndInit();
			return standTable;
		}
	}
}
