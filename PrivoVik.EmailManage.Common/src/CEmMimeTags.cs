/*
 * Names the columns of the em_mime table and builds its empty schema. CEmMimeTags gives each
 * column a plain name and a BN_ name prefixed with the table name. CDsEmMime.GetStandardTable
 * turns the plain names into ten typed columns keyed on mime_id, and StandardTable caches the
 * result in a static field after the first read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// 
	////// CEmMimeTags Data Set Tags Class    
	///</summary>
  public sealed class CEmMimeTags 
  {
    /// <summary>
    /// 常量MimeId(mime_id)
    /// </summary>
    public const string MimeId = "mime_id";

    /// <summary>
    /// Compile-time join giving "em_mime.mime_id"; the BN_ forms carry the table prefix that the
    /// plain names lack.
    /// </summary>
    public const string BN_MimeId = DefaultTableName + ".mime_id"; 

    /// <summary>
    /// 常量MessageId(message_id)
    /// </summary>
    public const string MessageId = "message_id";

    public const string BN_MessageId = DefaultTableName + ".message_id"; 

    /// <summary>
    /// 常量EmailAddr(email_addr)
    /// </summary>
    public const string EmailAddr = "email_addr";

    public const string BN_EmailAddr = DefaultTableName + ".email_addr"; 

    /// <summary>
    /// 常量EmailDate(email_date)
    /// </summary>
    public const string EmailDate = "email_date";

    public const string BN_EmailDate = DefaultTableName + ".email_date"; 

    /// <summary>
    /// 常量Emailcurrentdate(email_currentdate)
    /// </summary>
    public const string Emailcurrentdate = "email_currentdate";

    public const string BN_Emailcurrentdate = DefaultTableName + ".email_currentdate"; 

    /// <summary>
    /// 常量MimeContent(mime_content)
    /// </summary>
    public const string MimeContent = "mime_content";

    public const string BN_MimeContent = DefaultTableName + ".mime_content"; 

    /// <summary>
    /// 常量EmailType(email_type)
    /// </summary>
    public const string EmailType = "email_type";

    public const string BN_EmailType = DefaultTableName + ".email_type"; 

    /// <summary>
    /// 常量ServerUid(server_uid)
    /// </summary>
    public const string ServerUid = "server_uid";

    public const string BN_ServerUid = DefaultTableName + ".server_uid"; 

    /// <summary>
    /// 常量IsNewFormate(is_new_formate)
    /// </summary>
    public const string IsNewFormate = "is_new_formate";

    public const string BN_IsNewFormate = DefaultTableName + ".is_new_formate";

    /// <summary>
    /// Added to the table as a string column, as is_new_formate is.
    /// </summary>
    public const string NeedDsn = "need_dsn";

    public const string BN_NeedDsn = DefaultTableName + ".need_dsn";

    /// <summary>
    /// 默认表名称。
    /// </summary>
    public const string DefaultTableName = "em_mime";
  }

	public class CDsEmMime:CDataSetBase
	{
		protected override DataTable GetStandardTable()
		{
			// Each call returns a new table with ten columns in the order added here; only the
			// static property keeps one copy.
			DataTable lTable = new DataTable(CEmMimeTags.DefaultTableName); 
			lTable.BeginInit();
			lTable.Columns.Add(new DataColumn(CEmMimeTags.MimeId,typeof(System.String))); 
      lTable.Columns.Add(new DataColumn(CEmMimeTags.MessageId,typeof(System.String))); 
      lTable.Columns.Add(new DataColumn(CEmMimeTags.EmailAddr,typeof(System.String))); 
      // email_date and the next column hold DateTime values, not text.
      lTable.Columns.Add(new DataColumn(CEmMimeTags.EmailDate,typeof(System.DateTime))); 
      // This column is added under the plain name "email_currentdate", like the other columns.
      lTable.Columns.Add(new DataColumn(CEmMimeTags.Emailcurrentdate,typeof(System.DateTime))); 
      // mime_content is a byte array column, the only binary column in this table.
      lTable.Columns.Add(new DataColumn(CEmMimeTags.MimeContent,typeof(Byte[]))); 
      lTable.Columns.Add(new DataColumn(CEmMimeTags.EmailType,typeof(System.String))); 
      lTable.Columns.Add(new DataColumn(CEmMimeTags.ServerUid,typeof(System.String))); 
      lTable.Columns.Add(new DataColumn(CEmMimeTags.IsNewFormate,typeof(System.String))); 
      lTable.Columns.Add(new DataColumn(CEmMimeTags.NeedDsn,typeof(System.String))); 
			
			// mime_id becomes unique and non-null; adding a row with a repeated or missing id
			// throws.
			lTable.PrimaryKey = new DataColumn[]{lTable.Columns[CEmMimeTags.MimeId]};

			lTable.EndInit();
			return lTable;
		}

		static DataTable m_StandardTable;
		public static DataTable StandardTable
		{
			get
			{
				// Built once through a throwaway instance; later reads return that same shared
				// table.
				if (m_StandardTable  == null) m_StandardTable = new CDsEmMime().GetStandardTable();
				return m_StandardTable;
			}
		}
	}
}
