/*
 * Builds an empty DataTable schema for bs_data_right_relation, with six string columns and
 * relation_id as primary key. The first built table is kept in a static field and returned by
 * StandardTable.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Permission.Common
{
    public class CDsBsDataRightRelation : CDataSetBase
    {
        private static DataTable m_StandardTable = null;
        protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable("bs_data_right_relation");
            table.BeginInit();

            DataColumn column;
            column = new DataColumn("relation_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("right_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("operate_type", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("not_operation", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("and_or", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("parent_relation_id", typeof(System.String));
            table.Columns.Add(column);

            // The key makes relation_id non-null and unique, so adding a row without one, or with
            // a repeated one, throws.
            table.PrimaryKey = new DataColumn[] { table.Columns["relation_id"] };
            table.EndInit();
            return table;
        }
        public static DataTable StandardTable
        {
            get
            {
                // The table is built only on the first read. Later reads get the same shared
                // instance, so any rows or columns a caller adds stay in it for everyone else.
                if (m_StandardTable == null)
                {
                    CDsBsDataRightRelation ds = new CDsBsDataRightRelation();
                    m_StandardTable = ds.GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
