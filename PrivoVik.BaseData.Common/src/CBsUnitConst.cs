/*
 * Names the six columns of bs_unit and builds an empty DataTable with them, keyed on unit_id.
 * unit_rate is a decimal and the rest are strings. StandardTable builds the table once and returns
 * the same instance on every later read.
 */
#region Using directives

using System.Data;

using PrivoVik.Common;

#endregion

namespace PrivoVik.BaseData.Common
{
	public class CBsUnitTags
	{
        public const string DefaultTableName = "bs_unit";

        public const string UnitId = "unit_id";
        public const string BN_UnitId = DefaultTableName + "." + UnitId;

        public const string UnitCode = "unit_code";
        public const string BN_UnitCode = DefaultTableName + "." + UnitCode;

        public const string UnitName = "unit_name";
        public const string BN_UnitName = DefaultTableName + "." + UnitName;

		/// <summary>
		/// unit_base is a string column like unit_id; no relation between rows is set up in this
		/// table.
		/// </summary>
		public const string UnitBase = "unit_base";
		public const string BN_UnitBase = DefaultTableName + "." + UnitBase;

		/// <summary>
		/// unit_rate is decimal, so a rate such as 0.001 is stored exactly rather than as a binary
		/// fraction.
		/// </summary>
		public const string UnitRate = "unit_rate";
		public const string BN_UnitRate = DefaultTableName + "." + UnitRate;

		public const string UnitType = "unit_type";
		public const string BN_UnitType = DefaultTableName + "." + UnitType;
	}

    public class CDsBsUnit : CDataSetBase
    {
        #region GetStandardTable
        protected override DataTable GetStandardTable() 
        {
            DataTable dt = new DataTable(CBsUnitTags.DefaultTableName);
            dt.BeginInit();

            DataColumn column = new DataColumn(CBsUnitTags.UnitId, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsUnitTags.UnitCode, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsUnitTags.UnitName, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsUnitTags.UnitBase, typeof(string));
            dt.Columns.Add(column);

            column = new DataColumn(CBsUnitTags.UnitRate, typeof(decimal));
            dt.Columns.Add(column);

            column = new DataColumn(CBsUnitTags.UnitType, typeof(string));
            dt.Columns.Add(column);

            // Once unit_id is the key it is unique and non-null; unit_code has no such constraint
            // and may repeat.
            dt.PrimaryKey = new DataColumn[] { dt.Columns[CBsUnitTags.UnitId] };
            dt.EndInit();
            return dt;
        }
        #endregion

        #region StandardTable
        /// <summary>
        /// Shared static cache: rows one caller adds to the returned table are seen by every later
        /// caller.
        /// </summary>
        private static DataTable m_StandardTable = null;
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsBsUnit().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
        #endregion
    }
}
