/*
 * Builds the in-memory schema of the crm_cust_bring table: eighteen typed columns named by
 * CCrmCustBringTags, with BringId as the primary key. GetStandardTable makes a fresh DataTable on
 * every call. The static StandardTable property calls it once, on its first read, and then returns
 * that same instance. Column types decide what a row accepts: BringDate and ShipDate take
 * DateTime, CustIndemnityAmount takes Decimal, and every other column is a string.
 */
namespace PrivoVik.CRM.Common
{
	using System;
	using System.Data;
    using PrivoVik.Common;

    public class CDsCrmCustBring : CDataSetBase
    {
        /// <summary>
        /// Stays null until StandardTable is first read; after that it holds the one table that
        /// property returns.
        /// </summary>
        private static DataTable m_StandardTable;
   
		protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable(CCrmCustBringTags.DefaultTableName);
            // BeginInit opens an initialization block on the table, and EndInit below closes it
            // once the columns and the key are in place.
            table.BeginInit();
            DataColumn column;

            column = new DataColumn(CCrmCustBringTags.BringId,typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.CustId,typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.BringTheme,typeof(System.String));
            table.Columns.Add(column);
            
            column = new DataColumn(CCrmCustBringTags.BringDate, typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.SoNo, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.ShipDate, typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.InvoiceNo, typeof(System.String));
            table.Columns.Add(column);

            // The part value is stored as a string, not a number, so any arithmetic on it needs a
            // parse first.
            column = new DataColumn(CCrmCustBringTags.BringPartValue, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.CustRequire, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.CoordinateDepartment, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.ToCustReplenish, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.CustIndemnityAmount, typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.OtherIndemnityWay, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.ClaimExecuteDepartment, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.DutyPerson, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.BringContext, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.DisposeResult, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBringTags.Remark, typeof(System.String));
            table.Columns.Add(column);

            // Setting the key makes BringId unique and non-null, so adding a row whose BringId is
            // null or repeats an existing one throws, and Rows.Find can look up a row by its
            // BringId. The key column must already be in Columns, which is why this comes after
            // the adds.
            table.PrimaryKey = new DataColumn[] {table.Columns[CCrmCustBringTags.BringId]};
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
		{
            get 
			{
                if(m_StandardTable==null)
                {
                    m_StandardTable = new CDsCrmCustBring().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
