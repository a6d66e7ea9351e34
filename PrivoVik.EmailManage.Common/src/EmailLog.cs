/*
 * Names the columns of the em_email_log table and builds its empty schema; AddMailLog in
 * EmailLocalSendDataHandle fills rows of it. Column names here use PascalCase, unlike the
 * snake_case names of the other tables, and each has a plain and a BN_ table-qualified form.
 * CDsEmEmailLog.GetStandardTable keys the table on LogId, and StandardTable caches it after the
 * first read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// 
	////// CEmEmailLogTags Data Set Tags Class    
	///</summary>
	public class CEmEmailLogTags 
	{
			
			/// <summary>
			/// 默认表名称。
			/// </summary>
			public const string DefaultTableName = "em_email_log";

			/// <summary>
			/// 常量Logid(LogId)
			/// </summary>
			public const string Logid = "LogId";

			/// <summary>
			/// Evaluates to "em_email_log.LogId"; the capitals are part of the name.
			/// </summary>
			public const string BN_Logid = DefaultTableName + ".LogId"; 

			/// <summary>
			/// 常量Emailid(EmailId)
			/// </summary>
			public const string Emailid = "EmailId";
	
			public const string BN_Emailid = DefaultTableName + ".EmailId"; 

			/// <summary>
			/// 常量EmailAddressFrom(EmailAddressFrom)
			/// </summary>
            public const string EmailAddressFrom = "EmailAddressFrom";
	
            public const string BN_EmailAddressFrom = DefaultTableName + ".EmailAddressFrom"; 

			/// <summary>
			/// 常量Subject(Subject)
			/// </summary>
			public const string Subject = "Subject";
	
			public const string BN_Subject = DefaultTableName + ".Subject"; 

			/// <summary>
			/// 常量Date(Date)
			/// </summary>
			public const string Date = "Date";
	
			public const string BN_Date = DefaultTableName + ".Date"; 

			/// <summary>
			/// 常量Userid(UserId)
			/// </summary>
			public const string Userid = "UserId";
	
			public const string BN_Userid = DefaultTableName + ".UserId"; 

			/// <summary>
			/// 常量Action(Action)
			/// </summary>
			public const string Action = "Action";
	
			public const string BN_Action = DefaultTableName + ".Action"; 

            /// <summary>
            /// 常量EmailAddressTo(EmailAddressTo)
            /// </summary>
            public const string EmailAddressTo = "EmailAddressTo";
            public const string BN_EmailAddressTo = DefaultTableName + ".EmailAddressTo"; 
	}


	public class CDsEmEmailLog:CDataSetBase
	{

		/// <summary>
		/// Builds a new table on each call with eight columns; EmailAddressTo is added last, after
		/// Action, matching where its constant is declared.
		/// </summary>
		protected override DataTable GetStandardTable() 
		{
			DataTable lTable = new DataTable(CEmEmailLogTags.DefaultTableName); 
			lTable.BeginInit();  
			lTable.Columns.Add(new DataColumn(CEmEmailLogTags.Logid,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailLogTags.Emailid,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailLogTags.EmailAddressFrom,typeof(System.String)));
            lTable.Columns.Add(new DataColumn(CEmEmailLogTags.Subject,typeof(System.String))); 
			// Date holds a DateTime; AddMailLog writes the local time from DateTime.Now.
			lTable.Columns.Add(new DataColumn(CEmEmailLogTags.Date,typeof(System.DateTime))); 
			lTable.Columns.Add(new DataColumn(CEmEmailLogTags.Userid,typeof(System.String))); 
			// Action is Int32; AddMailLog stores the MailLogOperation value cast to int here.
			lTable.Columns.Add(new DataColumn(CEmEmailLogTags.Action,typeof(System.Int32))); 
            lTable.Columns.Add(new DataColumn(CEmEmailLogTags.EmailAddressTo, typeof(System.String)));
			
			// LogId becomes unique and non-null; AddMailLog fills it with CUtil.NewId() for each
			// row.
			lTable.PrimaryKey = new DataColumn[]{lTable.Columns[CEmEmailLogTags.Logid]};

			lTable.EndInit();
			return lTable;
		}

		static DataTable m_StandardTable;
		public static DataTable StandardTable
		{
			get
			{
				// Cached on first read; later reads return the same shared table.
				if (m_StandardTable  == null) m_StandardTable = new CDsEmEmailLog().GetStandardTable();
				return m_StandardTable;
			}
		}

	}
}
