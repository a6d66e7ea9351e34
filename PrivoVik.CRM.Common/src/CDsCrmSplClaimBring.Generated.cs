/*
 * Builds the schema of the crm_spl_claim_bring table from CCrmSplClaimBringTags: eighteen columns
 * with the same names and types as in CDsCrmCustBring, keyed on BringId, but added in a different
 * order. GetStandardTable returns a new table on each call, while StandardTable keeps the first
 * one it builds in a static field and returns it from then on. BringDate and ShipDate are
 * DateTime, CustIndemnityAmount is Decimal, and the rest are strings.
 */
namespace PrivoVik.CRM.Common
{
	using System;
	using System.Data;
    using PrivoVik.Common;

    public class CDsCrmSplClaimBring : CDataSetBase
    {
        private static DataTable m_StandardTable;
   
		protected override DataTable GetStandardTable()
        {
            DataTable table = new DataTable(CCrmSplClaimBringTags.DefaultTableName);
            table.BeginInit();
            DataColumn column;

            column = new DataColumn(CCrmSplClaimBringTags.BringId,typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.CustId,typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.BringTheme,typeof(System.String));
            table.Columns.Add(column);
            
            // Column ordinals follow the order of the Add calls, so BringContext is ordinal 3 here
            // while ordinal 3 in CDsCrmCustBring is BringDate. Code that reads these two tables by
            // index rather than by name therefore cannot share offsets.
            column = new DataColumn(CCrmSplClaimBringTags.BringContext, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.BringDate, typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.DutyPerson, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.DisposeResult, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.Remark, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.SoNo, typeof(System.String));
            table.Columns.Add(column);
            
            column = new DataColumn(CCrmSplClaimBringTags.ShipDate, typeof(System.DateTime));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.InvoiceNo, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.BringPartValue, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.CustRequire, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.CoordinateDepartment, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.ToCustReplenish, typeof(System.String));
            table.Columns.Add(column);

            // Decimal storage keeps amounts exact: for example, 0.1 plus 0.2 gives exactly 0.3,
            // which a double would not.
            column = new DataColumn(CCrmSplClaimBringTags.CustIndemnityAmount, typeof(System.Decimal));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.OtherIndemnityWay, typeof(System.String));
            table.Columns.Add(column);

            column = new DataColumn(CCrmSplClaimBringTags.ClaimExecuteDepartment, typeof(System.String));
            table.Columns.Add(column);

            // Making BringId the key marks it unique and non-null, so adding a row with a
            // duplicate or null id fails. The column is found by name, and it was the first one
            // added above.
            table.PrimaryKey = new DataColumn[] {table.Columns[CCrmSplClaimBringTags.BringId]};
            table.EndInit();
            return table;
        }

        public static DataTable StandardTable
		{
            get 
			{
                if(m_StandardTable==null)
                {
                    m_StandardTable = new CDsCrmSplClaimBring().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
