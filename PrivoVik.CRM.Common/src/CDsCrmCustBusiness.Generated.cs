/*
 * Builds the schema of the crm_cust_business table as a DataTable of eight columns named by
 * CCrmCustBusinessTags and keyed on BusinessId. LargessDate is DateTime and all the other columns
 * are strings. The static StandardTable property creates this table on its first read through
 * GetStandardTable and returns the same instance on every later read, whereas a direct call to
 * GetStandardTable yields a new table each time.
 */
namespace PrivoVik.CRM.Common
{
	using System;
	using System.Data;
    using PrivoVik.Common;

    public class CDsCrmCustBusiness : CDataSetBase
    {
        private static DataTable m_StandardTable;
   
		protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable(CCrmCustBusinessTags.DefaultTableName);
            table.BeginInit();
            DataColumn column;

            column = new DataColumn(CCrmCustBusinessTags.BusinessId,typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBusinessTags.CustId,typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBusinessTags.CustGiving,typeof(System.String));
            table.Columns.Add(column);
            
            column = new DataColumn(CCrmCustBusinessTags.CorpGiving, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBusinessTags.LargessDate, typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBusinessTags.LargessPerson, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBusinessTags.CustContentment, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmCustBusinessTags.Remark, typeof(System.String));
            table.Columns.Add(column);

            // With BusinessId as the primary key, adding a row whose BusinessId is null or repeats
            // an existing one throws an exception.
            table.PrimaryKey = new DataColumn[] {table.Columns[CCrmCustBusinessTags.BusinessId]};
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
		{
            get 
			{
                if(m_StandardTable==null)
                {
                    // A new instance is created here only to reach the protected instance method
                    // from this static getter.
                    m_StandardTable = new CDsCrmCustBusiness().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
