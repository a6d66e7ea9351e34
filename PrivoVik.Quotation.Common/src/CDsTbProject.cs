/*
 * Defines the schema of the tb_project table as a CDataSetBase subclass with four string columns
 * keyed on project_key. The table is built on the first read of StandardTable and cached after
 * that.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Common
{
    //tb_project 的数据集 
    public class CDsTbProject : CDataSetBase
    {
        private static DataTable m_StandardTable;
        protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable("tb_project");
            table.BeginInit();

            DataColumn column;
            column = new DataColumn("project_key",  System.Type.GetType("System.String")); table.Columns.Add(column);
            column = new DataColumn("project_id",  System.Type.GetType("System.String")); table.Columns.Add(column);
            column = new DataColumn("project_name",  System.Type.GetType("System.String")); table.Columns.Add(column);
            column = new DataColumn("remark",  System.Type.GetType("System.String")); table.Columns.Add(column);
           
            // project_key, not project_id, is the key, so only project_key must be unique and
            // non-null, and project_id values may repeat.
            table.PrimaryKey = new DataColumn[] {table.Columns["project_key"]};

            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
        {
            get
            {
                // Every later read returns this same cached DataTable to all callers.
                if(m_StandardTable ==null)
                {
                    CDsTbProject ds = new CDsTbProject();
                    m_StandardTable = ds.GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
