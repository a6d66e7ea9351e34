/*
 * Builds the 39-column layout of a table named fi_slip_detail and caches one shared copy of it.
 * The pattern is the same as the other CDsFi table classes: GetStandardTable creates a fresh,
 * empty DataTable each time, and StandardTable builds it once and then returns the same object to
 * every caller. Of the 39 columns, twelve amounts and rates are decimal, three dates are DateTime
 * and the other 24 are string. The System import is needed only for typeof(DateTime).
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System;
    using System.Data;

    public class CDsFiSlipDetail : CDataSetBase
    {
        /// <summary>
        /// Lazily filled cache for StandardTable; it is null until the first read and never reset.
        /// </summary>
        private static DataTable m_StandardTable;

        protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable("fi_slip_detail");
            table.BeginInit();
            // Columns are added in this order, which sets each column's ordinal, so code that
            // reads by index rather than by name depends on the sequence.
            DataColumn column = new DataColumn("slip_detail_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("slip_id", typeof(string));
            table.Columns.Add(column);
            // cost_id and slip_id carry the same names as the key and slip_id columns of
            // fi_slipcost. Nothing here declares a relation between the two tables, so any match
            // between them is left to the callers.
            column = new DataColumn("cost_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("cost_no", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("so_no", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("ship_header_no", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("invoice_no", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("receive_type", typeof(string));
            table.Columns.Add(column);
            // Operator, creator and checker each come as an id/name pair of strings. Only the
            // creator and checker also get a DateTime column, at 108 and 118.
            column = new DataColumn("op_user_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("op_user_name", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("op_office_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("op_office_name", typeof(string));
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
            column = new DataColumn("create_user_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("create_user_name", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("create_date", typeof(DateTime));
            table.Columns.Add(column);
            column = new DataColumn("create_office_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("create_office_name", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("check_user_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("check_user_name", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("check_date", typeof(DateTime));
            table.Columns.Add(column);
            // The receipt group mixes types: receive_date is DateTime, receive_currency is string,
            // and the four receipt amounts that follow are decimal.
            column = new DataColumn("receive_date", typeof(DateTime));
            table.Columns.Add(column);
            column = new DataColumn("receive_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("receive_currency", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("cur_receive_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("un_receive_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("cur_unreceive_amount", typeof(decimal));
            table.Columns.Add(column);
            // This flag is a plain string column, so it accepts any text rather than only true or
            // false.
            column = new DataColumn("cost_finish_flag", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("remark", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("so_id", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("so_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("ship_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("so_receive_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("so_unrec_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new DataColumn("sea_freight", typeof(decimal));
            table.Columns.Add(column);
            // slip_detail_id is the key, so every row needs a unique, non-null value in it or the
            // add fails.
            table.PrimaryKey = new DataColumn[] { table.Columns["slip_detail_id"] };
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    // A throwaway instance is created only to reach the protected override.
                    m_StandardTable = new CDsFiSlipDetail().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
