/*
 * Describes the column layout of the em_email_rslog table as a DataTable. The table is built on
 * the first read of StandardTable and then kept in a static field for later reads.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	public class CDsEmEmailRslog:CDataSetBase
	{
	    /// <summary>
	    /// Stays null until the first StandardTable read builds it.
	    /// </summary>
	    private static DataTable m_StandardTable;

        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsEmEmailRslog().GetStandardTable();
                }

                // Returns the cached instance itself rather than a copy, so every caller shares
                // one table and sees any rows or columns another caller adds to it.
                return m_StandardTable;
            }
        }
		protected override DataTable GetStandardTable()
		{
			DataTable standTable = new DataTable("em_email_rslog");
			standTable.BeginInit();
			DataColumn dcol;
			dcol = new DataColumn("log_id", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("EndTime", typeof(System.DateTime)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("emailState", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("logcontent", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("emailAddr", typeof(System.String)); 
			standTable.Columns.Add(dcol);
			dcol = new DataColumn("RSOver", typeof(System.String)); 
			standTable.Columns.Add(dcol);
            dcol = new DataColumn("alertstate", typeof(System.String));
            standTable.Columns.Add(dcol);
			// With log_id as key, rows with a null or repeated log_id are rejected.
			standTable.PrimaryKey = new DataColumn[] {standTable.Columns["log_id"]};
			standTable.EndInit();
			return standTable;
		}
	}
}
