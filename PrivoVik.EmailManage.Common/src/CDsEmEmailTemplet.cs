/*
 * Holds the column-name constants for the em_email_templet table and a DataSet subclass that
 * builds that table's empty schema, with templet_id as the primary key. Each constant appears once
 * bare and once in a BN_ form qualified by the table name. The static StandardTable property
 * builds the schema once and returns that same table object on every later read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
    /// <summary>
    /// This structure is used to store all tags needed for all EmEmailTemplet Busineess Objects.
    /// </summary>
    public sealed class CEmEmailTempletTags
    {
        public const string TempletId = "templet_id";
        public const string BN_TempletId = "em_email_templet.templet_id";
        public const string TempletType = "templet_type";
        public const string BN_TempletType = "em_email_templet.templet_type";
        public const string TempletName = "templet_name";
        public const string BN_TempletName = "em_email_templet.templet_name";
        public const string TempletContent = "templet_content";
        public const string BN_TempletContent = "em_email_templet.templet_content";
        public const string UserId = "user_id";
        public const string BN_UserId = "em_email_templet.user_id";
        public const string IsDefault = "is_default";
        public const string BN_IsDefault = "em_email_templet.is_default";
        public const string EmailAddr = "email_addr";
        public const string BN_EmailAddr = "em_email_templet.email_addr";
        public const string IsPersonal = "is_personal";
        public const string BN_IsPersonal = "em_email_templet.is_personal";
        public const string DefaultTableName = "em_email_templet";

    }

    /// <summary>
    /// Summary description for CDsEmEmailTemplet.
    /// </summary>
    public class CDsEmEmailTemplet : CDataSetBase
    {
        // This table stores the schema information for EM_EMAIL_TEMPLET. 
        private static DataTable m_StandardTable = null;

        #region Get Standard Table
        /// <summary>
        /// Creates an empty em_email_templet table with eight columns. All of them are strings
        /// except templet_content, which is typed as a byte array. The primary key on templet_id
        /// makes that column unique and non-null.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            DataTable dt = new DataTable("em_email_templet");
            dt.BeginInit();
            DataColumn dc;
            dc = new DataColumn("templet_id", typeof(System.String));
            dt.Columns.Add(dc);

            dc = new DataColumn("templet_type", typeof(System.String));
            dt.Columns.Add(dc);

            dc = new DataColumn("templet_name", typeof(System.String));
            dt.Columns.Add(dc);

            // templet_content holds raw bytes rather than text, so values read from it come back
            // as byte[] or DBNull.
            dc = new DataColumn("templet_content", typeof(byte[]));
            dt.Columns.Add(dc);

            dc = new DataColumn("user_id", typeof(System.String));
            dt.Columns.Add(dc);

            // is_default and is_personal are string columns, not bool columns.
            dc = new DataColumn("is_default", typeof(System.String));
            dt.Columns.Add(dc);

            dc = new DataColumn("email_addr", typeof(System.String));
            dt.Columns.Add(dc);

            dc = new DataColumn("is_personal", typeof(System.String));
            dt.Columns.Add(dc);

            dt.PrimaryKey = new DataColumn[] { dt.Columns["templet_id"] };
            dt.EndInit();
            return dt;

        }
        #endregion

        /// <summary>
        /// Fills the static field on first read. Later reads share that one DataTable, so a change
        /// any caller makes to it is visible to all callers.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsEmEmailTemplet().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }

}
