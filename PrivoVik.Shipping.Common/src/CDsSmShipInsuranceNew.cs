/*
 * Describes the sm_ship_insurance_new table in two ways. CSmShipInsuranceNewTags holds the table
 * name and every column name as string constants. CDsSmShipInsuranceNew builds an empty
 * System.Data.DataTable with those columns, their .NET types and a primary key on
 * ship_insurance_id. The two classes each repeat the names as their own literals rather than
 * reading each other, so a renamed or added column has to be changed in both places. Callers reach
 * the schema through the static StandardTable property, which builds the table on first read and
 * returns that same cached instance afterwards.
 */
namespace PrivoVik.Shipping.Common
{
    #region TAG Class
    /// <summary>
    /// Each column appears twice: as a bare name for use against this table alone, and as a BN_
    /// name in table.column form. For example, BN_ShipHeaderId is
    /// "sm_ship_insurance_new.ship_header_id". The qualified form tells columns apart when several
    /// tables that share a name such as ship_header_id appear together in one query.
    /// </summary>
    public class CSmShipInsuranceNewTags
    {
        /// <summary>
        /// Equals the name passed to the DataTable constructor in GetStandardTable, which uses its
        /// own literal rather than this constant, so the two must be kept equal by hand.
        /// </summary>
        public const string DefaultTableName = "sm_ship_insurance_new";
        public const string ShipInsuranceId = "ship_insurance_id";
        public const string BN_ShipInsuranceId = "sm_ship_insurance_new.ship_insurance_id";
        public const string ShipHeaderId = "ship_header_id";
        public const string BN_ShipHeaderId = "sm_ship_insurance_new.ship_header_id";
        public const string DocumenterName = "documenter_name";
        public const string BN_DocumenterName = "sm_ship_insurance_new.documenter_name";
        public const string DocumenterId = "documenter_id";
        public const string BN_DocumenterId = "sm_ship_insurance_new.documenter_id";
        public const string DocumenterOfficeName = "documenter_office_name";
        public const string BN_DocumenterOfficeName = "sm_ship_insurance_new.documenter_office_name";
        public const string DocumenterOfficeId = "documenter_office_id";
        public const string BN_DocumenterOfficeId = "sm_ship_insurance_new.documenter_office_id";
        public const string SoNo = "so_no";
        public const string BN_SoNo = "sm_ship_insurance_new.so_no";
        public const string InvoiceNo = "invoice_no";
        public const string BN_InvoiceNo = "sm_ship_insurance_new.invoice_no";
        public const string CustName = "cust_name";
        public const string BN_CustName = "sm_ship_insurance_new.cust_name";
        public const string PodId = "pod_id";
        public const string BN_PodId = "sm_ship_insurance_new.pod_id";
        public const string PodName = "pod_name";
        public const string BN_PodName = "sm_ship_insurance_new.pod_name";
        /// <summary>
        /// Spellings such as cs_amout, precollecte_amount and credit_nsurance are the actual column
        /// names and must match GetStandardTable letter for letter; changing one in only one place
        /// would leave lookups through these constants finding no column.
        /// </summary>
        public const string CsAmout = "cs_amout";
        public const string BN_CsAmout = "sm_ship_insurance_new.cs_amout";
        public const string Amount = "amount";
        public const string BN_Amount = "sm_ship_insurance_new.amount";
        public const string Currency = "currency";
        public const string BN_Currency = "sm_ship_insurance_new.currency";
        public const string PrecollecteAmount = "precollecte_amount";
        public const string BN_PrecollecteAmount = "sm_ship_insurance_new.precollecte_amount";
        public const string PayTerm = "pay_term";
        public const string BN_PayTerm = "sm_ship_insurance_new.pay_term";
        public const string ShipDate = "ship_date";
        public const string BN_ShipDate = "sm_ship_insurance_new.ship_date";
        public const string TotalBlgs = "total_blgs";
        public const string BN_TotalBlgs = "sm_ship_insurance_new.total_blgs";
        public const string ShippingCompany = "shipping_company";
        public const string BN_ShippingCompany = "sm_ship_insurance_new.shipping_company";
        public const string OperateForwarderName = "operate_forwarder_name";
        public const string BN_OperateForwarderName = "sm_ship_insurance_new.operate_forwarder_name";
        public const string AppointForwarderName = "appoint_forwarder_name";
        public const string BN_AppointForwarderName = "sm_ship_insurance_new.appoint_forwarder_name";
        public const string AppointForwarderLinkmanId = "appoint_forwarder_linkman_id";
        public const string BN_AppointForwarderLinkmanId = "sm_ship_insurance_new.appoint_forwarder_linkman_id";
        public const string AppointForwarderLinkman = "appoint_forwarder_linkman";
        public const string BN_AppointForwarderLinkman = "sm_ship_insurance_new.appoint_forwarder_linkman";
        public const string AllocationNo = "allocation_no";
        public const string BN_AllocationNo = "sm_ship_insurance_new.allocation_no";
        public const string BankDate = "bank_date";
        public const string BN_BankDate = "sm_ship_insurance_new.bank_date";
        public const string BillNo = "bill_no";
        public const string BN_BillNo = "sm_ship_insurance_new.bill_no";
        public const string RequiredDoc = "required_doc";
        public const string BN_RequiredDoc = "sm_ship_insurance_new.required_doc";
        public const string FinancialDate = "financial_date";
        public const string BN_FinancialDate = "sm_ship_insurance_new.financial_date";
        public const string Remark = "remark";
        public const string BN_Remark = "sm_ship_insurance_new.remark";
        public const string InsuredMan = "insured_man";
        public const string BN_InsuredMan = "sm_ship_insurance_new.insured_man";
        public const string InsuranceCompany = "insurance_company";
        public const string BN_InsuranceCompany = "sm_ship_insurance_new.insurance_company";
        public const string ClaimsAddr = "claims_addr";
        public const string BN_ClaimsAddr = "sm_ship_insurance_new.claims_addr";
        public const string InsuredBonus = "insured_bonus";
        public const string BN_InsuredBonus = "sm_ship_insurance_new.insured_bonus";
        public const string InsuredAmount = "insured_amount";
        public const string BN_InsuredAmount = "sm_ship_insurance_new.insured_amount";
        public const string InsurancePremium = "insurance_premium";
        public const string BN_InsurancePremium = "sm_ship_insurance_new.insurance_premium";
        public const string InsuranceRate = "insurance_rate";
        public const string BN_InsuranceRate = "sm_ship_insurance_new.insurance_rate";
        public const string CreditNsurance = "credit_nsurance";
        public const string BN_CreditNsurance = "sm_ship_insurance_new.credit_nsurance";


        /// <summary>
        /// The commission constants come in description, rate and amount triples; in
        /// GetStandardTable the description is a string column and the rate and amount are decimal
        /// columns.
        /// </summary>
        public const string DarkCommissionDescription = "dark_commission_description";
        public const string BN_DarkCommissionDescription = "sm_ship_insurance_new.dark_commission_description";
        public const string DarkCommissionRate = "dark_commission_rate";
        public const string BN_DarkCommissionRate = "sm_ship_insurance_new.dark_commission_rate";
        public const string DarkCommissionAmout = "dark_commission_amout";
        public const string BN_DarkCommissionAmout = "sm_ship_insurance_new.dark_commission_amout";
        public const string CommissionDescription = "commission_description";
        public const string BN_CommissionDescription = "sm_ship_insurance_new.commission_description";
        public const string CommissionRate = "commission_rate";
        public const string BN_CommissionRate = "sm_ship_insurance_new.commission_rate";
        public const string CommissionAmout = "commission_amout";
        public const string BN_CommissionAmout = "sm_ship_insurance_new.commission_amout";
        public const string Insurance = "insurance";
        public const string BN_Insurance = "sm_ship_insurance_new.insurance";
        public const string Proof = "proof";
        public const string BN_Proof = "sm_ship_insurance_new.proof";
        public const string InsuranceCurrency = "insurance_currency";
        public const string BN_InsuranceCurrency = "sm_ship_insurance_new.insurance_currency";
        public const string Invoicedeadline = "Invoicedeadline";
        public const string BN_InvoiceDeadline = "sm_ship_insurance_new.Invoicedeadline";
     
        
    }
    #endregion
    #region 海出保障订舱信息
    /// <summary>
    /// Overrides GetStandardTable from PrivoVik.Common.CDataSetBase to describe
    /// sm_ship_insurance_new; apart from that override, it holds only the static cache behind
    /// StandardTable.
    /// </summary>
    public class CDsSmShipInsuranceNew : PrivoVik.Common.CDataSetBase
    {
        /// <summary>
        /// Cache for StandardTable: null until that property is first read, then the one table that
        /// every later read returns. Being static, it is shared by all instances of this class, and
        /// it is separate from the caches of the other data set classes, each of which declares its
        /// own.
        /// </summary>
        static System.Data.DataTable m_StandardTable = null;
        /// <summary>
        /// Builds a new, empty table on every call, so code that can reach this protected method
        /// gets a private copy, whereas StandardTable returns a shared one. The order of the Add
        /// calls fixes each column's ordinal: ship_insurance_id is column 0, ship_header_id is
        /// column 1, and so on down the list.
        /// </summary>
        protected override System.Data.DataTable GetStandardTable()
        {
            System.Data.DataTable table = new System.Data.DataTable("sm_ship_insurance_new");
            // BeginInit defers initialization until EndInit, so the columns and the primary key
            // are set up as one batch; EndInit below closes that batch before the table is
            // returned.
            table.BeginInit();
            System.Data.DataColumn column;
            column = new System.Data.DataColumn("ship_insurance_id", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("ship_header_id", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("documenter_name", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("documenter_id", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("documenter_office_name", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("documenter_office_id", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("so_no", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("invoice_no", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("cust_name", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("pod_id", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("pod_name", typeof(string));
            table.Columns.Add(column);
            // Money columns such as cs_amout and amount are decimal, so their values are held
            // without binary floating-point rounding. Like every column except the key, they
            // accept DBNull when left unset.
            column = new System.Data.DataColumn("cs_amout", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("amount", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("currency", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("precollecte_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("pay_term", typeof(string));
            table.Columns.Add(column);
            // ship_date, bank_date, financial_date and Invoicedeadline are the DateTime columns. A
            // value assigned to one of them is converted to DateTime, and a value that cannot be
            // converted is rejected with an exception.
            column = new System.Data.DataColumn("ship_date", typeof(System.DateTime));
            table.Columns.Add(column);
            // total_blgs is decimal rather than an integer type, so fractional values are
            // accepted.
            column = new System.Data.DataColumn("total_blgs", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("shipping_company", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("operate_forwarder_name", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("appoint_forwarder_name", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("appoint_forwarder_linkman_id", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("appoint_forwarder_linkman", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("allocation_no", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("bank_date", typeof(System.DateTime));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("bill_no", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("required_doc", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("financial_date", typeof(System.DateTime));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("remark", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("insured_man", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("insurance_company", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("claims_addr", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("insured_bonus", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("insured_amount", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("insurance_premium", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("insurance_rate", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("credit_nsurance", typeof(string));
            table.Columns.Add(column);

            column = new System.Data.DataColumn("dark_commission_description", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("dark_commission_rate", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("dark_commission_amout", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("commission_description", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("commission_rate", typeof(decimal));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("commission_amout", typeof(decimal));
            table.Columns.Add(column);
            // insurance and proof are plain string columns. insurance_currency is a column
            // separate from the currency column added earlier, and this code sets no rule linking
            // their values.
            column = new System.Data.DataColumn("insurance", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("proof", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("insurance_currency", typeof(string));
            table.Columns.Add(column);
            column = new System.Data.DataColumn("Invoicedeadline", typeof(System.DateTime));
            table.Columns.Add(column);
            // Making ship_insurance_id the primary key also makes it unique and non-null. If a row
            // with id "A" already exists, adding a second row with id "A" fails with a
            // ConstraintException. Rows.Find("A") can look rows up by this column, which works
            // only because a key is set.
            table.PrimaryKey = new System.Data.DataColumn []{table.Columns["ship_insurance_id"]};
            table.EndInit();
            return table;
        }
        /// <summary>
        /// Takes no arguments and adds no setup of its own; StandardTable uses it only to get an
        /// instance on which to call the instance method GetStandardTable.
        /// </summary>
        public CDsSmShipInsuranceNew()
        { }
        /// <summary>
        /// Builds the schema on first read and returns that same DataTable object every time after.
        /// Rows or columns one caller adds to it are therefore seen by every other caller. A caller
        /// that needs a separate table should copy it, for example with Clone, which copies the
        /// schema without the rows.
        /// </summary>
        public static System.Data.DataTable StandardTable
        {get{if(m_StandardTable == null){ m_StandardTable = (new CDsSmShipInsuranceNew()).GetStandardTable(); }return m_StandardTable;} }
    }
    #endregion
}
