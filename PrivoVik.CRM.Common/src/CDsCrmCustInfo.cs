/*
 * Builds the column schema of the customer-information DataTable and keeps one shared copy of it.
 * GetStandardTable makes a new table named by CCrmCustInfoTags.DefaultTableName. It adds one
 * column for each field-name constant in CCrmCustInfoTags, mostly typed String with a few DateTime
 * date columns, and makes cust_id the primary key. The static StandardTable property calls
 * GetStandardTable once, on its first read, and from then on returns that same DataTable object to
 * every caller. Every caller therefore works on one shared table instance.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
    /// <summary>
    /// Gives CDataSetBase the customer-info schema by overriding GetStandardTable, and also offers
    /// a static, lazily built copy of that schema through StandardTable.
    /// </summary>
    public class CDsCrmCustInfo : CDataSetBase
    {
        /// <summary>
        /// Each call returns a brand-new, empty table with no rows. Column names are the short
        /// CCrmCustInfoTags constants such as "cust_id", not the prefixed binding names such as
        /// "crm_cust_info.cust_id", so a BN_ value will not find a column here by name.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            // This one variable is reused for every column, but each assignment below creates a
            // fresh DataColumn, because a DataColumn can belong to only one table at a time.
            DataColumn hColumn;
            DataTable hStandardTable = new DataTable(CCrmCustInfoTags.DefaultTableName);
            // BeginInit is paired with the EndInit call just before the return, so the columns and
            // the primary key are set up inside that bracket. Any new column or constraint should
            // also go between the two calls.
            hStandardTable.BeginInit();

            // Columns get ordinal positions in the order they are added here: cust_id is column 0,
            // cust_type is column 1, cust_name is column 2, and so on. Any access by index depends
            // on this sequence, so inserting a column in the middle shifts every later ordinal by
            // one.
            hColumn = new DataColumn(CCrmCustInfoTags.CustId, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustType, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustName , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustNameEn, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAlias , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.Country , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustGroup , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAddress , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAddressEn , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustZip , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.Tel , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.Fax ,typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.RelateUserId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.RelateUserCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.RelateOfficeId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.RelateOfficeCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.WebSite , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustGrade , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustSource , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.AttentionProduct , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ChiefLinkmanId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ChiefLinkmanName , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ChiefLinkmanEmail , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            // Credit is stored as text, not as a number, so sorting or comparing it works on
            // characters. For example, "100" sorts before "9" because '1' comes before '9'.
            // Arithmetic on it needs parsing first.
            hColumn = new DataColumn(CCrmCustInfoTags.Credit , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.TradeAmountYear , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CompanySize , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CompanyCorporate , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccount , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccountName , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccountBank , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccountCurrency , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccountBankAddress , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccount2 , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccount2Name , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccount2Bank , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccount2Currency , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAccount2BankAddress , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.RegisteredFinancing , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            // Deleted, IsBlack and Merged are String columns even though their tag comments
            // describe 0/1 flags. A value is therefore the text "1" or "0", not an int or a bool.
            hColumn = new DataColumn(CCrmCustInfoTags.Deleted,typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.DeletedReason , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsBlack ,typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ToBlackReason , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.Merged,typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.MergeTagCustId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.MergeTagCustName , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.Remark , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.InputUserId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.InputUserCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.InputOfficeId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.InputOfficeCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            // InputDate is the first of six DateTime columns; the others are CooperatorApplyDate,
            // CooperatorApproveDate, ModifyDate, ForceCustTime and AllotDate. A value stored in
            // one of them must be convertible to DateTime or be DBNull, or the row assignment
            // throws.
            hColumn = new DataColumn(CCrmCustInfoTags.InputDate , typeof(DateTime));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustProperty , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustTrades , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CourierId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CourierName , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CourierAccount , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApplyUserId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApplyUserCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApplyOfficeId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApplyOfficeCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApplyDate ,typeof(DateTime));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApproveUserId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApproveUserCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApproveOfficeId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApproveOfficeCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CooperatorApproveDate , typeof(DateTime));
            hStandardTable.Columns.Add(hColumn);
            // The IsCust through IsForeignTrader role flags are separate String columns, so one
            // row can carry several roles at once. For example, is_cust and is_supplier can both
            // be "1".
            hColumn = new DataColumn(CCrmCustInfoTags.IsCust, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsSupplier, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsCourier, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsForwarder, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsCustomBroker, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsForeignTrader, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.SupplierGroup , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.SupplierGrade , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CompanyType , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.AuthenticationSystem, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.TaxRegistration , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsOtherCust, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.SupplyProduct , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ModifyUserId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ModifyUserCode , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ModifyDate , typeof(DateTime));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsForceCust, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ForceCustTime, typeof(DateTime));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustNumber , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            // Conventional and Special keep the capitalised spelling of their constants, so their
            // column names are "Conventional" and "Special" with no snake_case prefix.
            hColumn = new DataColumn(CCrmCustInfoTags.Conventional , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.Special , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ProductType , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CzType , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.UserFor , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.UserForId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.PodId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.PodName , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustStatus , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustAllot , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.AllotUserId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.AllotUserName , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.AllotDate , typeof(DateTime));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.OrderRequire , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.IsPivot , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            // Quality ("Quality") and QualityRequirements ("Quality_Requirements") are two
            // distinct columns, even though both constants carry the same descriptive comment. A
            // value written to one does not appear in the other.
            hColumn = new DataColumn(CCrmCustInfoTags.Quality , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.FirstYear, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.OldNumber, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.OldUser, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.QualityRequirements , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.PackagingRequirements, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            // BuildRelateUserCode is added before BuildRelateUserTel, the reverse of their order
            // in CCrmCustInfoTags. Column ordinals follow this method, not the constant order in
            // the tags class.
            hColumn = new DataColumn(CCrmCustInfoTags.BuildRelateUserCode, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.BuildRelateUserTel , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.BreakReason , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.CustDynamic , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ForwarderInfo ,typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.PaymentType , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.PaymentHabit , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            // SailingDate is typed String, unlike the six DateTime columns, so it holds free text
            // and is not parsed or checked as a date.
            hColumn = new DataColumn(CCrmCustInfoTags.SailingDate ,typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ReceivePayDate, typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ReceiveLCDate , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.ServiceProviderType , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            // ServiceProviderTypeId keeps several ids in one String cell, comma-separated per its
            // tag comment. For example, "3,7" has to be split on ',' to get the ids "3" and "7".
            hColumn = new DataColumn(CCrmCustInfoTags.ServiceProviderTypeId , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.Marks , typeof(String));
            hStandardTable.Columns.Add(hColumn);
            hColumn = new DataColumn(CCrmCustInfoTags.SideMarks, typeof(String));
            hStandardTable.Columns.Add(hColumn);

            // Making cust_id the primary key sets that column to unique and non-null. Adding a
            // second row with the same cust_id throws a ConstraintException, and Rows.Find(custId)
            // can look a row up by its id. This has to run after the CustId column exists, or the
            // indexer returns null.
            hStandardTable.PrimaryKey = new DataColumn[] { hStandardTable.Columns[CCrmCustInfoTags.CustId] };
            hStandardTable.EndInit();
            // The caller gets sole ownership of this new table. Only StandardTable keeps a
            // reference to one of these tables.
            return hStandardTable;
        }

        /// <summary>
        /// Stays null until StandardTable is first read, and after that holds the one cached schema
        /// table for the whole class.
        /// </summary>
        private static DataTable m_StandardTable;
        /// <summary>
        /// Returns the same DataTable object on every read. Any rows or columns one caller adds to
        /// it are seen by every other caller. DataTable.Clone gives a separate empty table with the
        /// same columns and key.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                // Only the first read finds the field null and builds the table; every later read
                // skips straight to the return.
                if (m_StandardTable == null)
                {
                    // A temporary instance is created only because GetStandardTable is an instance
                    // method. Only the table it returns is kept, not the instance.
                    m_StandardTable = new CDsCrmCustInfo().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
