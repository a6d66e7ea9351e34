/*
 * Column-name constants and a table schema for attachment records. CBsAttachmentTags gives each
 * column name in two forms: bare, and prefixed with the table name. CDsBsAttachment builds a
 * DataTable with the matching typed columns and a primary key. StandardTable builds that schema on
 * its first read and then hands the same DataTable instance to every caller. The tags class and
 * GetStandardTable each write the column names as separate literals, so renaming a column means
 * editing both places.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.BaseData.Common
{
    /// <summary>
    /// 标签类，适用于表结构BsAttachment
    /// </summary>
    public class CBsAttachmentTags
    {
        /// <summary>
        /// This text matches the name given to the DataTable in GetStandardTable, but nothing links
        /// the two literals, so they must be kept equal by hand.
        /// </summary>
        public const string DefaultTableName = "bs_attachment";
        /// <summary>
        /// -[String]
        /// </summary>
        public const string AttachmentId = "attachment_id";
        /// <summary>
        /// Each BN_ value is the bare column name prefixed with the table name and a dot; for
        /// example, attachment_id becomes bs_attachment.attachment_id.
        /// </summary>
        public const string BN_AttachmentId = "bs_attachment.attachment_id";
        /// <summary>
        /// -[String]
        /// </summary>
        public const string BizType = "biz_type";
        public const string BN_BizType = "bs_attachment.biz_type";
        /// <summary>
        /// -[String]
        /// </summary>
        public const string BizId = "biz_id";
        public const string BN_BizId = "bs_attachment.biz_id";
        /// <summary>
        /// -[String]
        /// </summary>
        public const string FName = "f_name";
        public const string BN_FName = "bs_attachment.f_name";
        /// <summary>
        /// -[Byte[]]
        /// </summary>
        public const string FContent = "f_content";
        public const string BN_FContent = "bs_attachment.f_content";
        /// <summary>
        /// -[String]
        /// </summary>
        public const string Remark = "remark";
        public const string BN_Remark = "bs_attachment.remark";
        /// <summary>
        /// -[DateTime]
        /// </summary>
        public const string UpdateDate = "update_date";
        public const string BN_UpdateDate = "bs_attachment.update_date";
        /// <summary>
        /// -[String]
        /// </summary>
        public const string UpdaterId = "updater_id";
        public const string BN_UpdaterId = "bs_attachment.updater_id";
        /// <summary>
        /// 操作者代码[String]
        /// </summary>
        public const string UpdaterCode = "updater_code";
        public const string BN_UpdaterCode = "bs_attachment.updater_code";
        /// <summary>
        /// 操作者部门[String]
        /// </summary>
        public const string UpdaterOfficeId = "updater_office_id";
        public const string BN_UpdaterOfficeId = "bs_attachment.updater_office_id";
        /// <summary>
        /// 操作者部门代码[String]
        /// </summary>
        public const string UpdaterOfficeCode = "updater_office_code";
        public const string BN_UpdaterOfficeCode = "bs_attachment.updater_office_code";
        /// <summary>
        /// 文件夹标识[String]
        /// </summary>
        public const string FolderId = "folder_id";
        public const string BN_FolderId = "bs_attachment.folder_id";
        /// <summary>
        /// 文件夹名称[String]
        /// </summary>
        public const string FolderName = "folder_name";
        public const string BN_FolderName = "bs_attachment.folder_name";
        /// <summary>
        /// 文件大小[Int32]
        /// </summary>
        public const string FSize = "f_size";
        public const string BN_FSize = "bs_attachment.f_size";
        /// <summary>
        /// QT标识[String]
        /// </summary>
        public const string Qtid = "qt_id";
        public const string BN_Qtid = "bs_attachment.qt_id";
        /// <summary>
        /// 旧的附件ID[String]
        /// </summary>
        public const string OldAttachmentId = "old_attachment_id";
        public const string BN_OldAttachmentId = "bs_attachment.old_attachment_id";
    }

    /// <summary>
    /// BsAttachment数据集类,用于承载BsAttachment表的数据
    /// </summary>
    public class CDsBsAttachment : CDataSetBase
    {
        /// <summary>
        /// Holds the schema built by the first StandardTable read. It is null until then and, being
        /// static, is shared by all callers afterwards.
        /// </summary>
        private static DataTable m_StandardTable;

        /// <summary>
        /// 表结构
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetStandardTable()
        {
            DataTable tb = new DataTable("bs_attachment");
            // BeginInit defers the primary-key assignment below until EndInit, so the key is
            // applied only once every column exists.
            tb.BeginInit();
            DataColumn cl;
            cl = new DataColumn("attachment_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("biz_type", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("biz_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("f_name", typeof(String));
            tb.Columns.Add(cl);
            // f_content holds the raw file bytes of each row as a Byte[], so a loaded table
            // carries whole file contents in memory.
            cl = new DataColumn("f_content", typeof(Byte[]));
            tb.Columns.Add(cl);
            cl = new DataColumn("remark", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("update_date", typeof(DateTime));
            tb.Columns.Add(cl);
            cl = new DataColumn("updater_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("updater_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("updater_office_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("updater_office_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("folder_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("folder_name", typeof(String));
            tb.Columns.Add(cl);
            // f_size is Int32, so a size above Int32.MaxValue (2147483647) cannot be stored in
            // this column.
            cl = new DataColumn("f_size", typeof(Int32));
            tb.Columns.Add(cl);
            // Columns get their ordinals in Add order, so old_attachment_id is ordinal 14 and
            // qt_id is 15, the reverse of their order in the tags class. Code that reads columns
            // by index must follow this list.
            cl = new DataColumn("old_attachment_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("qt_id", typeof(String));
            tb.Columns.Add(cl);


            // Making attachment_id the primary key makes it non-nullable and unique. Adding a row
            // whose id is null or already present throws, and Rows.Find looks rows up by this
            // value.
            tb.PrimaryKey = new DataColumn[] { tb.Columns["attachment_id"] };
            // EndInit applies the deferred primary key; returning before this call would leave the
            // table without its key.
            tb.EndInit();
            return tb;
        }

        /// <summary>
        /// 表结构
        /// </summary>
        static public DataTable StandardTable
        {
            get
            {
                // Only the first read builds the table. Every later read returns the cached
                // instance, so a row or column one caller adds is seen by all others.
                if (m_StandardTable == null)
                {
                    // GetStandardTable is an instance method, so a temporary CDsBsAttachment is
                    // created just to call it.
                    m_StandardTable = new CDsBsAttachment().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
