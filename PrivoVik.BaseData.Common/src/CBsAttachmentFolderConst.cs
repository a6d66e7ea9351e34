/*
 * Defines the column names of bs_attachment_folder and builds an empty DataTable with seven string
 * columns keyed on folder_id. CBsAttachmentFolderTags gives each name bare and, as BN_, prefixed
 * with the table name and a dot. CDsBsAttachmentFolder adds the bare names as columns.
 * StandardTable builds the table on first access and returns that same instance afterwards.
 */
#region Using directives

using System.Data;

using PrivoVik.Common;

#endregion

namespace PrivoVik.BaseData.Common
{
	public class CBsAttachmentFolderTags
	{
		public const string DefaultTableName = "bs_attachment_folder";

		public const string FolderId = "folder_id";
		public const string BN_FolderId = DefaultTableName + "." + FolderId;

        public const string FolderName = "folder_name";
        public const string BN_FolderName = DefaultTableName + "." + FolderName;

		public const string BizType = "biz_type";
		public const string BN_BizType = DefaultTableName + "." + BizType;

		public const string BizId = "biz_id";
		public const string BN_BizId = DefaultTableName + "." + BizId;

		/// <summary>
		/// parent_id is a string like folder_id, but nothing here links the two columns, so the
		/// table itself enforces no parent-child rule.
		/// </summary>
		public const string ParentId = "parent_id";
		public const string BN_ParentId = DefaultTableName + "." + ParentId;

        public const string OldFolderId = "old_folder_id";
        public const string BN_OldFolderId = DefaultTableName + "." + OldFolderId;

        public const string Qtid = "qt_id";
        public const string BN_Qtid = DefaultTableName + "." + Qtid;
	}

    public class CDsBsAttachmentFolder : CDataSetBase
    {
        #region GetStandardTable
        protected override DataTable GetStandardTable()
        {
            DataTable dt = new DataTable("bs_attachment_folder");
            dt.BeginInit();

            DataColumn column = new DataColumn(CBsAttachmentFolderTags.FolderId, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsAttachmentFolderTags.FolderName, typeof(string));
            dt.Columns.Add(column);

			column = new DataColumn(CBsAttachmentFolderTags.BizType, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsAttachmentFolderTags.BizId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsAttachmentFolderTags.ParentId, typeof(string));
			dt.Columns.Add(column);

            column = new DataColumn(CBsAttachmentFolderTags.OldFolderId, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsAttachmentFolderTags.Qtid, typeof(string));
            dt.Columns.Add(column);
			
			// Keying on folder_id makes it unique and non-null, so a duplicate or null folder_id
			// in an added row throws a constraint error.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CBsAttachmentFolderTags.FolderId]};
			dt.EndInit();
			return dt;
		}
		#endregion

        #region StandardTable
        /// <summary>
        /// Shared across callers, so changes one caller makes to the returned table are visible to
        /// all the others.
        /// </summary>
        private static DataTable m_StandardTable = null;
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsBsAttachmentFolder().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
        #endregion
    }
}
