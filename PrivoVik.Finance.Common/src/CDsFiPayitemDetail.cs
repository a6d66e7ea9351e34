/*
 * Builds the column layout of a table named fi_payitem_detail and keeps one shared copy of it.
 * GetStandardTable returns a new, empty DataTable each time it is called: eleven columns (amount,
 * chgrate and local_amount as decimal, the rest as string), keyed on detail_id. StandardTable
 * builds that table on its first read and returns the same object from then on. Every caller
 * therefore shares one instance, so a change made through one caller is seen by all the others.
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System.Data;

    public class CDsFiPayitemDetail : CDataSetBase
    {
        /// <summary>
        /// Cache behind StandardTable; it stays null until the first read.
        /// </summary>
        private static DataTable m_StandardTable;

        protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable("fi_payitem_detail");
            // Columns and the key are set between BeginInit and EndInit, the ISupportInitialize
            // pair that DataTable implements.
            table.BeginInit();
            DataColumn column = new DataColumn("detail_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("payitem_id", typeof(string));
            table.Columns.Add(column);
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
            column = new DataColumn("so_no", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("po_no", typeof(string));
            table.Columns.Add(column);
            // With detail_id as the primary key, adding a row whose detail_id is null or already
            // present throws.
            table.PrimaryKey = new DataColumn[] { table.Columns["detail_id"] };
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    // GetStandardTable is a protected instance override, so a throwaway instance
                    // is created here only to call it.
                    m_StandardTable = new CDsFiPayitemDetail().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
