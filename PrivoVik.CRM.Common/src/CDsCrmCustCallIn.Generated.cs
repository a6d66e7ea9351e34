/*
 * Builds the schema of the crm_cust_call_in table: thirteen columns keyed on call_in_id. The names
 * are written as string literals rather than tag constants, so renaming a column means editing the
 * literal here and every place that reads the column by name. StandardTable builds this table on
 * its first read and returns that same instance afterwards.
 */
namespace PrivoVik.CRM.Common
{
	using System;
	using System.Data;


	public class CDsCrmCustCallIn : PrivoVik.Common.CDataSetBase
	{
        /// <summary>
        /// Stays null until StandardTable is first read, then holds the table that property
        /// returns.
        /// </summary>
        private static DataTable m_StandardTable;

        protected override DataTable GetStandardTable()
        {
		 DataTable table = new DataTable("crm_cust_call_in");
            table.BeginInit();
            DataColumn column;

            column = new DataColumn("call_in_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("cust_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("call_in_date", typeof(System.DateTime));
            table.Columns.Add(column);

            // This is the only integer column; call_in_date and call_in_out_date are DateTime and
            // the rest are strings.
            column = new DataColumn("call_in_person_num", typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn("call_in_aim", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("call_in_out_date", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("call_in_receive_person", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("call_in_remark", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("registration_hotel", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("visit_person", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("visit_person_post", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("visit_discuss_content", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("summary_keypoint", typeof(System.String));
            table.Columns.Add(column);

            // The literal must match the name used when the column was created above, because the
            // indexer finds the key column by that name.
            table.PrimaryKey = new DataColumn[] { table.Columns["call_in_id"]};
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable 
		{
            get 
			{
                if(m_StandardTable==null)
                {
                    m_StandardTable = new CDsCrmCustCallIn().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
	}
}
