/*
 * Defines the column names of the bs_attachment_permission table and builds an empty DataTable
 * with that schema. CBsAttachmentPermissionTags gives each column name twice: bare, and qualified
 * with the table name. CDsBsAttachmentPermission uses the bare names to add ten string columns
 * keyed on permission_id. StandardTable builds that table on first read and hands the same
 * instance to every later caller.
 */
#region Using directives

using System.Data;

using PrivoVik.Common;

#endregion

namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Each bare constant is a column name used in the DataTable below. Each BN_ constant prefixes
	/// it with the table name and a dot, so BN_BizId is "bs_attachment_permission.biz_id".
	/// </summary>
	public class CBsAttachmentPermissionTags
	{
		public const string DefaultTableName = "bs_attachment_permission";

        public const string PermissionId = "permission_id";
        public const string BN_PermissionId = DefaultTableName + "." + PermissionId;

		public const string BizId = "biz_id";
		public const string BN_BizId = DefaultTableName + "." + BizId;

		public const string BizType = "biz_type";
		public const string BN_BizType = DefaultTableName + "." + BizType;

		public const string TargetId = "target_id";
		public const string BN_TargetId = DefaultTableName + "." + TargetId;

		public const string TargetType = "target_type";
		public const string BN_TargetType = DefaultTableName + "." + TargetType;

        public const string UserOrOfficeId = "user_or_office_id";
        public const string BN_UserOrOfficeId = DefaultTableName + "." + UserOrOfficeId;

        public const string UserOrOffice = "user_or_office";
        public const string BN_UserOrOffice = DefaultTableName + "." + UserOrOffice;

        /// <summary>
        /// The three permission flags are typed as string, not bool, in the table built below, so
        /// their values are stored as text.
        /// </summary>
        public const string CanView = "can_view";
        public const string BN_CanView = DefaultTableName + "." + CanView;

        public const string CanModify = "can_modify";
        public const string BN_CanModify = DefaultTableName + "." + CanModify;

        public const string CanDelete = "can_delete";
		public const string BN_CanDelete = DefaultTableName + "." + CanDelete;
	}
	
	public class CDsBsAttachmentPermission : CDataSetBase
	{
		#region GetStandardTable
		protected override DataTable GetStandardTable()
		{
			// The literal equals CBsAttachmentPermissionTags.DefaultTableName, so the BN_
			// qualified names match this table's name.
			DataTable dt = new DataTable("bs_attachment_permission");
			dt.BeginInit();

            DataColumn column = new DataColumn(CBsAttachmentPermissionTags.PermissionId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsAttachmentPermissionTags.BizId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsAttachmentPermissionTags.BizType, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsAttachmentPermissionTags.TargetId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsAttachmentPermissionTags.TargetType, typeof(string));
			dt.Columns.Add(column);

            column = new DataColumn(CBsAttachmentPermissionTags.UserOrOfficeId, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsAttachmentPermissionTags.UserOrOffice, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsAttachmentPermissionTags.CanView, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsAttachmentPermissionTags.CanModify, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsAttachmentPermissionTags.CanDelete, typeof(string));
			dt.Columns.Add(column);
			
            // Making permission_id the key sets it unique and non-null. Adding a second row with
            // the same id, or a row with a null id, throws.
            dt.PrimaryKey = new DataColumn[] { dt.Columns[CBsAttachmentPermissionTags.PermissionId] };
			dt.EndInit();
			return dt;
		}
		#endregion

		#region StandardTable
		/// <summary>
		/// This cache is shared by all callers. Once it is built, rows or columns one caller adds
		/// to it are seen by every other caller.
		/// </summary>
		private static DataTable m_StandardTable = null;
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsBsAttachmentPermission().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
		#endregion
	}
}
