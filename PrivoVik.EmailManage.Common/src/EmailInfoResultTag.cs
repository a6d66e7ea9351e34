/*
 * Defines an in-memory result table named EmailInfoResult, with seven columns named by
 * EmailInfoResultTag. Unlike the other dataset classes here, it sets no primary key and caches
 * nothing: StandardTable builds a new table on every read.
 */
using System;
using PrivoVik.Common;
using System.Data;

namespace PrivoVik.EmailManage.Common
{
    public class CDsEmailInfoResult : CDataSetBase
    {
        protected override DataTable GetStandardTable()
        {
            // No primary key is set, so rows with identical values may be added.
            DataTable lTable = new DataTable("EmailInfoResult");
            lTable.BeginInit();
            lTable.Columns.Add(new DataColumn(EmailInfoResultTag.ImageKey, typeof(System.String)));
            lTable.Columns.Add(new DataColumn(EmailInfoResultTag.EmailAddr, typeof(System.String)));
            lTable.Columns.Add(new DataColumn(EmailInfoResultTag.Info, typeof(System.String)));
            lTable.Columns.Add(new DataColumn(EmailInfoResultTag.EmailCount, typeof(int)));
            lTable.Columns.Add(new DataColumn(EmailInfoResultTag.Subject, typeof(System.String)));
            lTable.Columns.Add(new DataColumn(EmailInfoResultTag.content, typeof(System.String)));
            lTable.Columns.Add(new DataColumn(EmailInfoResultTag.email_id, typeof(System.String)));

            lTable.EndInit();
            return lTable;
        }

        public static DataTable StandardTable
        {
            // Each read returns a separate table, so changing one does not affect the next caller.
            get { return new CDsEmailInfoResult().GetStandardTable(); }
        }
    }

    public class EmailInfoResultTag
    {
        public const string ImageKey = "imagekey";
        public const string EmailAddr = "emailaddr";
        public const string Info = "info";

        public const string EmailCount = "emailcount";
        /// <summary>
        /// Subject keeps its capital S; the other names are lowercase.
        /// </summary>
        public const string Subject = "Subject";
        public const string content = "content";
        public const string email_id = "email_id"; 
    }
}
