/*
 * Names the columns of the em_email_filter table and builds its empty schema. CEmEmailFilterTags
 * pairs each plain column name with a BN_ form prefixed by the table name.
 * CDsEmEmailFilter.GetStandardTable adds twelve string columns keyed on filter_id, and
 * StandardTable keeps the first table built in a static field so later reads share it.
 */
using System;
using PrivoVik.Common;
using System.Data;

namespace PrivoVik.EmailManage.Common
{
	
	/// 
	////// CEmEmailFilterTags Data Set Tags Class    
	///
	public sealed class CEmEmailFilterTags 
	{
			
			/// <summary>
			/// 默认表名称。
			/// </summary>
			public const string DefaultTableName = "em_email_filter";

			/// <summary>
			/// 常量FilterId(filter_id)
			/// </summary>
			public const string FilterId = "filter_id";

			/// <summary>
			/// Compile-time concatenation gives "em_email_filter.filter_id"; every BN_ constant
			/// below follows the same rule.
			/// </summary>
			public const string BN_FilterId = DefaultTableName + ".filter_id"; 

			/// <summary>
			/// 常量FilterInclude(filter_include)
			/// </summary>
			public const string FilterInclude = "filter_include";
	
			public const string BN_FilterInclude = DefaultTableName + ".filter_include"; 

			/// <summary>
			/// 常量FilterName(filter_name)
			/// </summary>
			public const string FilterName = "filter_name";
	
			public const string BN_FilterName = DefaultTableName + ".filter_name"; 

			/// <summary>
			/// 常量SenderInclude(Sender_include)
			/// </summary>
			public const string SenderInclude = "Sender_include";
	
			/// <summary>
			/// Sender_include starts with a capital S; the value is used as written, like MoveTo
			/// and copyTo below.
			/// </summary>
			public const string BN_SenderInclude = DefaultTableName + ".Sender_include"; 

			/// <summary>
			/// 常量RecieveInclude(recieve_include)
			/// </summary>
			public const string RecieveInclude = "recieve_include";
	
			public const string BN_RecieveInclude = DefaultTableName + ".recieve_include"; 

			/// <summary>
			/// 常量MainTitleInclude(main_title_include)
			/// </summary>
			public const string MainTitleInclude = "main_title_include";
	
			public const string BN_MainTitleInclude = DefaultTableName + ".main_title_include"; 

			/// <summary>
			/// 常量MailHeadInclude(mail_head_include)
			/// </summary>
			public const string MailHeadInclude = "mail_head_include";
	
			public const string BN_MailHeadInclude = DefaultTableName + ".mail_head_include"; 

			/// <summary>
			/// 常量ContentsInclude(contents_include)
			/// </summary>
			public const string ContentsInclude = "contents_include";
	
			public const string BN_ContentsInclude = DefaultTableName + ".contents_include"; 

			/// <summary>
			/// 常量CurrentUserid(current_userid)
			/// </summary>
			public const string CurrentUserid = "current_userid";
	
			public const string BN_CurrentUserid = DefaultTableName + ".current_userid"; 

			/// <summary>
			/// 常量Moveto(MoveTo)
			/// </summary>
			public const string Moveto = "MoveTo";
	
			/// <summary>
			/// MoveTo and copyTo differ in case from each other and from the snake_case names;
			/// going through these constants keeps lookups matching their spelling.
			/// </summary>
			public const string BN_Moveto = DefaultTableName + ".MoveTo"; 

			/// <summary>
			/// 常量Copyto(copyTo)
			/// </summary>
			public const string Copyto = "copyTo";
	
			public const string BN_Copyto = DefaultTableName + ".copyTo"; 

			/// <summary>
			/// 常量localtext(localtext)
			/// </summary>
			public const string localtext = "localtext";
	
			public const string BN_localtext = DefaultTableName + ".localtext"; 
	}
	
	/// 
	////// CDsEmEmailFilter Data Set Class    
	///
  public class CDsEmEmailFilter : CDataSetBase
	{

		/// <summary>
		/// Returns a new table on each call; every column is a string, so each value is stored as
		/// text.
		/// </summary>
		protected override DataTable GetStandardTable() 
		{
			DataTable lTable = new DataTable(CEmEmailFilterTags.DefaultTableName); 
			// BeginInit holds back the PrimaryKey assignment below until EndInit.
			lTable.BeginInit();  
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.FilterId,typeof(System.String))); 
			// filter_name is added before filter_include, the reverse of the constant order;
			// column positions follow these calls.
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.FilterName,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.FilterInclude,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.SenderInclude,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.RecieveInclude,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.MainTitleInclude,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.MailHeadInclude,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.ContentsInclude,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.CurrentUserid,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.Moveto,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.Copyto,typeof(System.String))); 
			lTable.Columns.Add(new DataColumn(CEmEmailFilterTags.localtext,typeof(System.String))); 
			
			// filter_id becomes unique and non-null; adding a second row with the same id, or with
			// none, throws.
			lTable.PrimaryKey = new DataColumn[]{lTable.Columns[CEmEmailFilterTags.FilterId]};

			lTable.EndInit();
			return lTable;
		}

		/// <summary>
		/// One shared table once built; rows or columns added through StandardTable stay there for
		/// later readers.
		/// </summary>
		static DataTable m_StandardTable;
		public static DataTable StandardTable
		{
			get
			{
				// Built lazily through a throwaway instance used only for its GetStandardTable
				// override.
				if (m_StandardTable  == null) m_StandardTable = new CDsEmEmailFilter().GetStandardTable();
				return m_StandardTable;
			}
		}
	}

}
