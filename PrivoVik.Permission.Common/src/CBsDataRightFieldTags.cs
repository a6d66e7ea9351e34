/*
 * Defines the column names of bs_data_right_field as constants, in bare and table-qualified forms,
 * and builds an empty DataTable schema for that table with matching string columns and field_id as
 * primary key. CDsBsDataRightField builds the schema in its GetStandardTable override, and
 * StandardTable keeps the first result in a static field for later callers.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Permission.Common
{
    /// <summary>
    /// 表bs_data_right_field定义
    /// </summary>
    public class CBsDataRightFieldTags
    {
        /// <summary>
        /// 默认的DataTable的名称
        /// </summary>
        public const string DefaultTableName = "bs_data_right_field";
        /// <summary>
        /// 字段定义
        /// </summary>
        public const string FieldId = "field_id";
        /// <summary>
        /// Each BN_ constant holds the same column name prefixed by the table name and a dot, so
        /// FieldId becomes bs_data_right_field.field_id.
        /// </summary>
        public const string BN_FieldId = "bs_data_right_field.field_id";
        public const string TableName = "table_name";
        public const string BN_TableName = "bs_data_right_field.table_name";
        public const string FieldName = "field_name";
        public const string BN_FieldName = "bs_data_right_field.field_name";
        public const string FieldDescription = "field_description";
        public const string BN_FieldDescription = "bs_data_right_field.field_description";
        public const string FieldDescriptionEn = "field_description_en";
        public const string BN_FieldDescriptionEn = "bs_data_right_field.field_description_en";
        public const string IsNeedLookup = "is_need_lookup";
        public const string BN_IsNeedLookup = "bs_data_right_field.is_need_lookup";
        public const string Codetablename = "codetablename";
        public const string BN_Codetablename = "bs_data_right_field.codetablename";
        public const string DataType = "data_type";
        public const string BN_DataType = "bs_data_right_field.data_type";
    }


    public class CDsBsDataRightField : CDataSetBase
    {
        /// <summary>
        /// Holds the table built on the first StandardTable read. It stays null until then and is
        /// never reset, so every later read returns this same instance, and changes one caller
        /// makes to it are seen by the rest.
        /// </summary>
        private static DataTable m_StandardTable = null;
        protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable("bs_data_right_field");
            table.BeginInit();

            DataColumn column;
            column = new DataColumn("field_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("table_name", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("field_name", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("field_description", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("field_description_en", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("is_need_lookup", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("codetablename", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("data_type", typeof(System.String));
            table.Columns.Add(column);


            // Making field_id the primary key makes the DataTable reject, with an exception, any
            // row whose field_id is null or repeats an existing one.
            table.PrimaryKey = new DataColumn[] { table.Columns["field_id"] };
            table.EndInit();
            return table;
        }
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    // GetStandardTable is a protected instance override, so an instance is created
                    // just to call it.
                    CDsBsDataRightField ds = new CDsBsDataRightField();
                    m_StandardTable = ds.GetStandardTable();
                }
                return m_StandardTable;
            }
        }

    }
}
