/*
 * Builds the schema of the crm_transportation_data table: twenty-six columns keyed on
 * transportation_id. The columns are named with string literals whose values match those in
 * CCrmTransportationDataTags, although that class is not referenced here. Freight, container and
 * expense fields are stored as strings, while price_ineffect_date, insert_date, modify_date,
 * ship_date, arrival_date, in_freedate and out_freedate are DateTime. The static StandardTable
 * property builds the table through GetStandardTable on its first read and returns the same
 * instance afterwards.
 */
namespace PrivoVik.CRM.Common
{
	using System;
	using System.Data;

	/// <summary>
	/// DataSet crm.transportation_data 
	/// </summary>
	public class CDsCrmTransportationData : PrivoVik.Common.CDataSetBase
	{
        /// <summary>
        /// Null until StandardTable is first read; after that it holds the table built on that
        /// read.
        /// </summary>
        private static DataTable m_StandardTable;

        protected override DataTable GetStandardTable()
        {
		 DataTable table = new DataTable("crm_transportation_data");
            // Columns and the primary key are added between BeginInit and EndInit, so the table is
            // returned only after its setup block is closed.
            table.BeginInit();
            DataColumn column;

            column = new DataColumn("transportation_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("cust_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("start_port", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("end_port", typeof(System.String));
            table.Columns.Add(column);

            // Freight figures are strings, so sorting or comparing them orders text rather than
            // numbers, for example "900" sorts after "1200", and any totals need a parse first.
            column = new DataColumn("freight_20gp", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("freight_40gp", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("freight_20hq", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("relax_container", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("other_expense", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("skyway", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("price_ineffect_date", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("remark", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("insert_user_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("insert_user_name", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("insert_user_office_id", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("insert_user_office_name", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("insert_date", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("modify_user_id", typeof(System.String));
            table.Columns.Add(column);

            // The literal "modif_user_name" matches CCrmTransportationDataTags.ModifUserName, and
            // a lookup by either must use this exact spelling.
            column = new DataColumn("modif_user_name", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("modify_date", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("ship_date", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("arrival_date", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("shipping_company", typeof(System.String));
            table.Columns.Add(column);

            // The name is upper case, the same as CCrmTransportationDataTags.THC.
            column = new DataColumn("THC", typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn("in_freedate", typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn("out_freedate", typeof(System.DateTime));
            table.Columns.Add(column);

            // The key makes transportation_id unique and non-null, so adding a row with a repeated
            // or missing id throws, and Rows.Find accepts an id.
            table.PrimaryKey = new DataColumn[] { table.Columns["transportation_id"]};
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable 
		{
            get 
			{
                if(m_StandardTable==null)
                {
                    // Runs only while the field is still null; later reads reuse the stored table.
                    m_StandardTable = new CDsCrmTransportationData().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
	}
}
