/*
 * Builds the schema of the crm_cust_call_off table as a DataTable of ten columns named by
 * CCrmCustCallOffTags and keyed on CallOffId. Types decide what each column accepts: CallOffDate
 * and CallOffOutDate hold DateTime, CallOffPersonNum holds Int32, and the others hold strings.
 * StandardTable stores the result of GetStandardTable in a static field on its first read and
 * returns that same table to every later caller.
 */
namespace PrivoVik.CRM.Common
{
	using System;
	using System.Data;
    using PrivoVik.Common;

    public class CDsCrmCustCallOff : CDataSetBase
    {
        private static DataTable m_StandardTable;
   
		protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable(CCrmCustCallOffTags.DefaultTableName);
            table.BeginInit();
            DataColumn column;

            column = new DataColumn(CCrmCustCallOffTags.CallOffId,typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustCallOffTags.CustId,typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustCallOffTags.CallOffDate,typeof(System.DateTime));
            table.Columns.Add(column);
            
            // Typed as Int32, this is the one numeric column in the table.
            column = new DataColumn(CCrmCustCallOffTags.CallOffPersonNum, typeof(System.Int32));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustCallOffTags.CallOffAim, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustCallOffTags.CallOffOutDate, typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustCallOffTags.CallOffReceivePerson, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustCallOffTags.CallOffReceivePosition, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustCallOffTags.CallOffRemark, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustCallOffTags.VisitPerson, typeof(System.String));
            table.Columns.Add(column);

            // The key makes CallOffId required and unique across the rows of this table, and lets
            // Rows.Find take a CallOffId value.
            table.PrimaryKey = new DataColumn[] {table.Columns[CCrmCustCallOffTags.CallOffId]};
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
		{
            get 
			{
                if(m_StandardTable==null)
                {
                    // Runs only while the field is still null; later reads skip it and share the
                    // stored table.
                    m_StandardTable = new CDsCrmCustCallOff().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
