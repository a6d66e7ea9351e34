/*
 * Defines the schema of the bs_specmodel table, in two parts: column name constants in bare and
 * table-qualified form, and a CDataSetBase subclass that builds an empty five-column DataTable
 * keyed on spec_id. StandardTable builds that table on its first read and keeps it in a static
 * field, so every caller shares one instance.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.Quotation.Common
{
    /// <summary>
    /// Each bare constant matches a column that GetStandardTable adds, and each BN_ form puts
    /// "bs_specmodel." in front of it.
    /// </summary>
    public class CBsSpecmodelTags
    {
        public const string DefaultTableName = "bs_specmodel";
        
        public const string SpecId = "spec_id";
        public const string BN_SpecId = "bs_specmodel.spec_id";
        public const string SpecName = "spec_name";
        public const string BN_SpecName = "bs_specmodel.spec_name";
        public const string InputUserId = "input_user_id";
        public const string BN_InputUserId = "bs_specmodel.input_user_id";
        public const string InputUserName = "input_user_name";
        public const string BN_InputUserName = "bs_specmodel.input_user_name";
        public const string InputDate = "input_date";
        public const string BN_InputDate = "bs_specmodel.input_date";
    }



    public class CDsBsSpecmodel : CDataSetBase
    {

        private static DataTable m_StandardTable;
        protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable("bs_specmodel");
            table.BeginInit();

            DataColumn column;
            column = new DataColumn("spec_id",  System.Type.GetType("System.String")); table.Columns.Add(column);
            column = new DataColumn("spec_name",  System.Type.GetType("System.String")); table.Columns.Add(column);
            column = new DataColumn("input_user_id",  System.Type.GetType("System.String")); table.Columns.Add(column);
            column = new DataColumn("input_user_name",  System.Type.GetType("System.String")); table.Columns.Add(column);
            column = new DataColumn("input_date",  System.Type.GetType("System.DateTime")); table.Columns.Add(column);


            // As primary key, spec_id must be unique and non-null, so adding a row that repeats a
            // spec_id throws a ConstraintException.
            table.PrimaryKey = new DataColumn[] {table.Columns["spec_id"]};

            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
        {
            get
            {
                // Only the first read builds the table, through a throwaway instance that can
                // reach the protected override. Changes one caller makes to the cached table are
                // seen by all callers.
                if(m_StandardTable ==null)
                {
                    CDsBsSpecmodel ds = new CDsBsSpecmodel();
                    m_StandardTable = ds.GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
