/*
 * Builds the nine-column layout of a table named fi_slipcost and caches one shared copy of it,
 * keyed on cost_id. GetStandardTable returns a fresh, empty table on each call, while
 * StandardTable builds it once and then hands every caller the same object.
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System.Data;

    public class CDsFiSlipcost : CDataSetBase
    {
        /// <summary>
        /// Null until StandardTable is first read; after that it holds the shared table.
        /// </summary>
        private static DataTable m_StandardTable;

        protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable("fi_slipcost");
            table.BeginInit();
            DataColumn column = new DataColumn("cost_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("slip_id", typeof(string));
            table.Columns.Add(column);
            // costname_id through remark have the same names and types as the matching columns of
            // fi_payitem_detail, so code that copies these columns by name works between the two
            // tables.
            column = new DataColumn("costname_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("currency", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("chgrate", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("local_currency", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("local_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("remark", typeof(string));
            table.Columns.Add(column);
            // A row added with a null or duplicate cost_id throws.
            table.PrimaryKey = new DataColumn[] { table.Columns["cost_id"] };
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsFiSlipcost().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
