/*
 * Holds the column-name constants for the em_LinkMangroup table and a DataSet subclass that builds
 * that table's empty schema. GetStandardTable adds seven columns keyed on group_id. StandardTable
 * builds the table on its first read and returns the same object on every later read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// This structure is used to store all tags needed for all EmLinkmangroup Busineess Objects.
	/// </summary>
	public class CEmLinkmangroupTags
	{
		/// <summary>
		/// The table name is spelled with mixed case as em_LinkMangroup, and every BN_ value uses
		/// that same spelling as its prefix.
		/// </summary>
		public const string DefaultTableName = "em_LinkMangroup";
		public const string GroupId="group_id";
		public const string BN_GroupId="em_LinkMangroup.group_id";
		public const string GroupName="group_name";
		public const string BN_GroupName="em_LinkMangroup.group_name";
		public const string GroupNameEn="group_name_en";
		public const string BN_GroupNameEn="em_LinkMangroup.group_name_en";
		public const string ParentId="parent_id";
		public const string BN_ParentId="em_LinkMangroup.parent_id";
		public const string Remark="remark";
		public const string BN_Remark="em_LinkMangroup.remark";
		public const string GroupIndex="group_index";
		public const string BN_GroupIndex="em_LinkMangroup.group_index";
		public const string Belong_user_id="belong_user_id";
        public const string BN_Belong_user_id = "em_LinkMangroup.belong_user_id";
    }

	/// <summary>
	/// Summary description for CDsEmLinkmangroup.
	/// </summary>
    public class CDsEmLinkmangroup : CDataSetBase
    {
        // This table stores the schema information for EM_LINKMANGROUP. 
        private static DataTable m_StandardTable = null;

        #region Get Standard Table
        /// <summary>
        /// Builds an empty em_LinkMangroup table of seven columns, keyed on group_id. group_index
        /// is the only Int32 column; the others are strings.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            DataTable dt = new DataTable("em_LinkMangroup");
            dt.BeginInit();
            DataColumn dc;
            dc = new DataColumn("group_id", typeof(System.String));
            dt.Columns.Add(dc);

            dc = new DataColumn("group_name", typeof(System.String));
            dt.Columns.Add(dc);

            dc = new DataColumn("group_name_en", typeof(System.String));
            dt.Columns.Add(dc);

            dc = new DataColumn("parent_id", typeof(System.String));
            dt.Columns.Add(dc);

            dc = new DataColumn("remark", typeof(System.String));
            dt.Columns.Add(dc);

            // Because group_index is typed Int32, values read from it come back as int or DBNull.
            dc = new DataColumn("group_index", typeof(System.Int32));
            dt.Columns.Add(dc);

            dc = new DataColumn("belong_user_id", typeof(System.String));
            dt.Columns.Add(dc);

            dt.PrimaryKey = new DataColumn[] { dt.Columns["group_id"] };

            dt.EndInit();
            return dt;

        }
        #endregion

        /// <summary>
        /// Builds the table only while the static field is null. Every later read gets the same
        /// shared DataTable object.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsEmLinkmangroup().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
