/*
 * Defines the em_email_attach table, with one row per attachment holding its index, file name,
 * size and raw bytes. CEmEmailAttachTags names the columns and CDsEmEmailAttach builds the
 * DataTable schema, keyed on attach_id. StandardTable builds the schema once and then returns that
 * same cached table on every read.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.EmailManage.Common
{
	public sealed class CEmEmailAttachTags
	{
		public  const string  AttachId = "attach_id";
		public  const string  BN_AttachId = "em_email_attach.attach_id";    
		public  const string  MimeId = "mime_id";
		public  const string  BN_MimeId = "em_email_attach.mime_id";    
		public  const string  AttachIndex = "attach_index";
		public  const string  BN_AttachIndex = "em_email_attach.attach_index";    
		public  const string  FileName = "file_name";
		public  const string  BN_FileName = "em_email_attach.file_name";    
		public  const string  FileSize = "file_size";
		public  const string  BN_FileSize = "em_email_attach.file_size";    
		public  const string  AttachContent = "attach_content";
		public  const string  BN_AttachContent = "em_email_attach.attach_content";    
		public  const string  DefaultTableName = "em_email_attach";
	}
	/// <summary>
	/// Marks the class for runtime serialization; the static m_StandardTable cache is not part of
	/// any serialized instance.
	/// </summary>
	[Serializable]
	public class CDsEmEmailAttach:CDataSetBase
	{
	    private static DataTable m_StandardTable;

        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsEmEmailAttach().GetStandardTable();
                }

                // Hands out the shared cached table rather than a clone, so callers see each
                // other's changes to it.
                return m_StandardTable;
            }
        }
		protected override DataTable GetStandardTable()
		{
			DataTable standTable = new DataTable("em_email_attach");
			standTable.BeginInit();
			DataColumn dcol;
			dcol = new DataColumn("attach_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("mime_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			// attach_index and file_size are Int32, so values must convert to int, and a file size
			// above 2,147,483,647 bytes does not fit.
			dcol = new DataColumn("attach_index", typeof(System.Int32)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("file_name", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("file_size", typeof(System.Int32)); 
			standTable.Columns.Add(dcol);
			// Holds the whole attachment in memory as a byte array.
			dcol = new DataColumn("attach_content", typeof(byte[])); 
			standTable.Columns.Add(dcol);
			standTable.PrimaryKey = new DataColumn[] {standTable.Columns["attach_id"]};
			standTable.EndInit();
			return standTable;
		}
	}
}
