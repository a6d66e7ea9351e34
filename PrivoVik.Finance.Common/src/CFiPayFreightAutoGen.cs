/*
 * Describes the fi_pay_freight table in two forms. CFiPayFreightTags holds its column names as
 * string constants, each both bare and prefixed with the table name. CDsFiPayFreight builds a
 * matching in-memory DataTable with one typed column per name and pay_freight_id as primary key.
 * The static StandardTable property builds that schema on its first read and hands the same
 * instance to every later caller. The two classes never reference each other, and the builder
 * repeats every name as a literal, so a renamed or added column has to be changed in both places
 * to keep them in step.
 */
using System;
using PrivoVik.Common;
using System.Data;
namespace PrivoVik.Finance.Common
{
    /// <summary>
    /// Holds only const strings and no state. Each of the 51 columns has two names: the bare column
    /// name, and a BN_ name that is the same string with "fi_pay_freight." in front, in
    /// table.column form. C# copies const values into the code that uses them at compile time, so a
    /// changed value only reaches other assemblies after they are rebuilt.
    /// </summary>
    public class CFiPayFreightTags
    {	
		/// <summary>
		/// Equals the name given to the DataTable in GetStandardTable. It has no BN_ twin because
		/// it is itself the table name.
		/// </summary>
		public const string DefaultTableName = "fi_pay_freight";
		/// <summary>
		/// This column is the primary key of the table built below, so in that table each row must
		/// have a value here that is non-null and unique.
		/// </summary>
		public const string PayFreightId = "pay_freight_id";
		public const string BN_PayFreightId = "fi_pay_freight.pay_freight_id";
		public const string PayFreightNo = "pay_freight_no";
		public const string BN_PayFreightNo = "fi_pay_freight.pay_freight_no";
		/// <summary>
		/// Typed decimal in the built table, as are rate_to_rmb and local_amount. Six columns are
		/// DateTime and all the rest are strings.
		/// </summary>
		public const string PayAmount = "pay_amount";
		public const string BN_PayAmount = "fi_pay_freight.pay_amount";
		public const string SupplierId = "supplier_id";
		public const string BN_SupplierId = "fi_pay_freight.supplier_id";
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "fi_pay_freight.supplier_name";
		public const string LinkmanId = "linkman_id";
		public const string BN_LinkmanId = "fi_pay_freight.linkman_id";
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "fi_pay_freight.linkman_name";
		public const string Tel = "tel";
		public const string BN_Tel = "fi_pay_freight.tel";
		public const string Fax = "fax";
		public const string BN_Fax = "fi_pay_freight.fax";
		public const string Email = "email";
		public const string BN_Email = "fi_pay_freight.email";
		public const string Zip = "zip";
		public const string BN_Zip = "fi_pay_freight.zip";
		public const string Address = "address";
		public const string BN_Address = "fi_pay_freight.address";
		public const string CompanyId = "company_id";
		public const string BN_CompanyId = "fi_pay_freight.company_id";
		public const string CompanyName = "company_name";
		public const string BN_CompanyName = "fi_pay_freight.company_name";
		public const string LegalRepId = "legal_rep_id";
		public const string BN_LegalRepId = "fi_pay_freight.legal_rep_id";
		public const string LegalRepName = "legal_rep_name";
		public const string BN_LegalRepName = "fi_pay_freight.legal_rep_name";
		public const string SignerId = "signer_id";
		public const string BN_SignerId = "fi_pay_freight.signer_id";
		public const string SignerName = "signer_name";
		public const string BN_SignerName = "fi_pay_freight.signer_name";
		public const string SignerOfficeId = "signer_office_id";
		public const string BN_SignerOfficeId = "fi_pay_freight.signer_office_id";
		public const string SignerOfficeName = "signer_office_name";
		public const string BN_SignerOfficeName = "fi_pay_freight.signer_office_name";
		public const string CompanyTel = "company_tel";
		public const string BN_CompanyTel = "fi_pay_freight.company_tel";
		public const string CompanyFax = "company_fax";
		public const string BN_CompanyFax = "fi_pay_freight.company_fax";
		public const string CompanyEmail = "company_email";
		public const string BN_CompanyEmail = "fi_pay_freight.company_email";
		public const string CompanyZip = "company_zip";
		public const string BN_CompanyZip = "fi_pay_freight.company_zip";
		public const string CompanyAddress = "company_address";
		public const string BN_CompanyAddress = "fi_pay_freight.company_address";
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "fi_pay_freight.input_user_id";
		public const string InputUserName = "input_user_name";
		public const string BN_InputUserName = "fi_pay_freight.input_user_name";
		public const string InputDate = "input_date";
		public const string BN_InputDate = "fi_pay_freight.input_date";
		public const string LastModifierId = "last_modifier_id";
		public const string BN_LastModifierId = "fi_pay_freight.last_modifier_id";
		public const string LastModifierName = "last_modifier_name";
		public const string BN_LastModifierName = "fi_pay_freight.last_modifier_name";
		public const string LastModifyDate = "last_modify_date";
		public const string BN_LastModifyDate = "fi_pay_freight.last_modify_date";
		/// <summary>
		/// The built table stores this as a string, not a number or flag, so any state value is
		/// compared as text.
		/// </summary>
		public const string CheckState = "check_state";
		public const string BN_CheckState = "fi_pay_freight.check_state";
		public const string CheckerId = "checker_id";
		public const string BN_CheckerId = "fi_pay_freight.checker_id";
		public const string CheckerName = "checker_name";
		public const string BN_CheckerName = "fi_pay_freight.checker_name";
		public const string CheckDate = "check_date";
		public const string BN_CheckDate = "fi_pay_freight.check_date";
		public const string PayDate = "pay_date";
		public const string BN_PayDate = "fi_pay_freight.pay_date";
		public const string PayUserId = "pay_user_id";
		public const string BN_PayUserId = "fi_pay_freight.pay_user_id";
		public const string PayUserName = "pay_user_name";
		public const string BN_PayUserName = "fi_pay_freight.pay_user_name";
		public const string PayedDate = "payed_date";
		public const string BN_PayedDate = "fi_pay_freight.payed_date";
		public const string Account = "account";
		public const string BN_Account = "fi_pay_freight.account";
		public const string AccountBank = "account_bank";
		public const string BN_AccountBank = "fi_pay_freight.account_bank";
		public const string TaxRegistration = "tax_registration";
		public const string BN_TaxRegistration = "fi_pay_freight.tax_registration";
		public const string Opinion = "opinion";
		public const string BN_Opinion = "fi_pay_freight.opinion";
		public const string Remark = "remark";
		public const string BN_Remark = "fi_pay_freight.remark";
		public const string LockUser = "lock_user";
		public const string BN_LockUser = "fi_pay_freight.lock_user";
		public const string LockDate = "lock_date";
		public const string BN_LockDate = "fi_pay_freight.lock_date";

		/// <summary>
		/// These five columns come after lock_date here and in the schema alike. Tags and table
		/// columns match one for one in order.
		/// </summary>
		public const string PayTerm = "pay_term";
		public const string BN_PayTerm = "fi_pay_freight.pay_term";
		public const string PaySort = "pay_sort";
		public const string BN_PaySort = "fi_pay_freight.pay_sort";
		public const string InvoiceCurrency = "invoice_currency";
		public const string BN_InvoiceCurrency = "fi_pay_freight.invoice_currency";
		public const string RateToRMB = "rate_to_rmb";
		public const string BN_RateToRMB = "fi_pay_freight.rate_to_rmb";
		public const string LocalAmount = "local_amount";
		public const string BN_LocalAmount = "fi_pay_freight.local_amount";		

    }

    /// <summary>
    /// Supplies the fi_pay_freight schema to CDataSetBase through the GetStandardTable override,
    /// and also exposes it as a static cached copy. Its only state is the static m_StandardTable,
    /// which is shared by all instances.
    /// </summary>
    public class CDsFiPayFreight : CDataSetBase
    {		
		/// <summary>
		/// Null until StandardTable is first read. After that it holds the one schema table
		/// returned to every caller, and nothing in this class resets it.
		/// </summary>
		private static DataTable m_StandardTable;
		
		/// <summary>
		/// Builds a new, empty DataTable named fi_pay_freight on every call. It reads no instance
		/// state, which is why StandardTable can call it on a throwaway instance. Column ordinals
		/// follow the order of the Add calls, so pay_freight_id is column 0 and local_amount is
		/// column 50. Inserting a column in the middle shifts every later ordinal, which affects
		/// any code that reads columns by index.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			DataTable v_Result = new DataTable("fi_pay_freight");
			// All columns and the key are set up between this BeginInit and the EndInit below, so
			// any new schema step belongs inside that pair.
			v_Result.BeginInit();
			
			DataColumn v_payFreightId = new DataColumn("pay_freight_id",typeof(string));
			v_Result.Columns.Add(v_payFreightId);
			
			DataColumn v_payFreightNo = new DataColumn("pay_freight_no",typeof(string));
			v_Result.Columns.Add(v_payFreightNo);
			
			// Decimal rather than double, so amounts keep exact decimal digits. A value stored in
			// this column has to convert to decimal, or the DataRow setter throws.
			DataColumn v_payAmount = new DataColumn("pay_amount",typeof(decimal));
			v_Result.Columns.Add(v_payAmount);
			
			DataColumn v_supplierId = new DataColumn("supplier_id",typeof(string));
			v_Result.Columns.Add(v_supplierId);
			
			DataColumn v_supplierName = new DataColumn("supplier_name",typeof(string));
			v_Result.Columns.Add(v_supplierName);
			
			DataColumn v_linkmanId = new DataColumn("linkman_id",typeof(string));
			v_Result.Columns.Add(v_linkmanId);
			
			DataColumn v_linkmanName = new DataColumn("linkman_name",typeof(string));
			v_Result.Columns.Add(v_linkmanName);
			
			DataColumn v_tel = new DataColumn("tel",typeof(string));
			v_Result.Columns.Add(v_tel);
			
			DataColumn v_fax = new DataColumn("fax",typeof(string));
			v_Result.Columns.Add(v_fax);
			
			DataColumn v_email = new DataColumn("email",typeof(string));
			v_Result.Columns.Add(v_email);
			
			DataColumn v_zip = new DataColumn("zip",typeof(string));
			v_Result.Columns.Add(v_zip);
			
			DataColumn v_address = new DataColumn("address",typeof(string));
			v_Result.Columns.Add(v_address);
			
			DataColumn v_companyId = new DataColumn("company_id",typeof(string));
			v_Result.Columns.Add(v_companyId);
			
			DataColumn v_companyName = new DataColumn("company_name",typeof(string));
			v_Result.Columns.Add(v_companyName);
			
			DataColumn v_legalRepId = new DataColumn("legal_rep_id",typeof(string));
			v_Result.Columns.Add(v_legalRepId);
			
			DataColumn v_legalRepName = new DataColumn("legal_rep_name",typeof(string));
			v_Result.Columns.Add(v_legalRepName);
			
			DataColumn v_signerId = new DataColumn("signer_id",typeof(string));
			v_Result.Columns.Add(v_signerId);
			
			DataColumn v_signerName = new DataColumn("signer_name",typeof(string));
			v_Result.Columns.Add(v_signerName);
			
			DataColumn v_signerOfficeId = new DataColumn("signer_office_id",typeof(string));
			v_Result.Columns.Add(v_signerOfficeId);
			
			DataColumn v_signerOfficeName = new DataColumn("signer_office_name",typeof(string));
			v_Result.Columns.Add(v_signerOfficeName);
			
			DataColumn v_companyTel = new DataColumn("company_tel",typeof(string));
			v_Result.Columns.Add(v_companyTel);
			
			DataColumn v_companyFax = new DataColumn("company_fax",typeof(string));
			v_Result.Columns.Add(v_companyFax);
			
			DataColumn v_companyEmail = new DataColumn("company_email",typeof(string));
			v_Result.Columns.Add(v_companyEmail);
			
			DataColumn v_companyZip = new DataColumn("company_zip",typeof(string));
			v_Result.Columns.Add(v_companyZip);
			
			DataColumn v_companyAddress = new DataColumn("company_address",typeof(string));
			v_Result.Columns.Add(v_companyAddress);
			
			DataColumn v_inputUserId = new DataColumn("input_user_id",typeof(string));
			v_Result.Columns.Add(v_inputUserId);
			
			DataColumn v_inputUserName = new DataColumn("input_user_name",typeof(string));
			v_Result.Columns.Add(v_inputUserName);
			
			// The first of the six DateTime columns: input_date, last_modify_date, check_date,
			// pay_date, payed_date and lock_date. In a new row each of them holds DBNull.Value
			// until it is set, not a default date.
			DataColumn v_inputDate = new DataColumn("input_date",typeof(DateTime));
			v_Result.Columns.Add(v_inputDate);
			
			DataColumn v_lastModifierId = new DataColumn("last_modifier_id",typeof(string));
			v_Result.Columns.Add(v_lastModifierId);
			
			DataColumn v_lastModifierName = new DataColumn("last_modifier_name",typeof(string));
			v_Result.Columns.Add(v_lastModifierName);
			
			DataColumn v_lastModifyDate = new DataColumn("last_modify_date",typeof(DateTime));
			v_Result.Columns.Add(v_lastModifyDate);
			
			DataColumn v_checkState = new DataColumn("check_state",typeof(string));
			v_Result.Columns.Add(v_checkState);
			
			DataColumn v_checkerId = new DataColumn("checker_id",typeof(string));
			v_Result.Columns.Add(v_checkerId);
			
			DataColumn v_checkerName = new DataColumn("checker_name",typeof(string));
			v_Result.Columns.Add(v_checkerName);
			
			DataColumn v_checkDate = new DataColumn("check_date",typeof(DateTime));
			v_Result.Columns.Add(v_checkDate);
			
			DataColumn v_payDate = new DataColumn("pay_date",typeof(DateTime));
			v_Result.Columns.Add(v_payDate);
			
			DataColumn v_payUserId = new DataColumn("pay_user_id",typeof(string));
			v_Result.Columns.Add(v_payUserId);
			
			DataColumn v_payUserName = new DataColumn("pay_user_name",typeof(string));
			v_Result.Columns.Add(v_payUserName);
			
			DataColumn v_payedDate = new DataColumn("payed_date",typeof(DateTime));
			v_Result.Columns.Add(v_payedDate);
			
			DataColumn v_account = new DataColumn("account",typeof(string));
			v_Result.Columns.Add(v_account);
			
			DataColumn v_accountBank = new DataColumn("account_bank",typeof(string));
			v_Result.Columns.Add(v_accountBank);
			
			DataColumn v_taxRegistration = new DataColumn("tax_registration",typeof(string));
			v_Result.Columns.Add(v_taxRegistration);
			
			DataColumn v_opinion = new DataColumn("opinion",typeof(string));
			v_Result.Columns.Add(v_opinion);
			
			DataColumn v_remark = new DataColumn("remark",typeof(string));
			v_Result.Columns.Add(v_remark);
			
			DataColumn v_lockUser = new DataColumn("lock_user",typeof(string));
			v_Result.Columns.Add(v_lockUser);
			
			DataColumn v_lockDate = new DataColumn("lock_date",typeof(DateTime));
			v_Result.Columns.Add(v_lockDate);
			
			DataColumn v_payTerm = new DataColumn("pay_term",typeof(string));
			v_Result.Columns.Add(v_payTerm);
			
			DataColumn v_paySort = new DataColumn("pay_sort",typeof(string));
			v_Result.Columns.Add(v_paySort);
			
			DataColumn v_invoiceCurrency = new DataColumn("invoice_currency",typeof(string));
			v_Result.Columns.Add(v_invoiceCurrency);
			
			DataColumn v_rateToRMB = new DataColumn("rate_to_rmb",typeof(decimal));
			v_Result.Columns.Add(v_rateToRMB);
			
			DataColumn v_localAmount = new DataColumn("local_amount",typeof(decimal));
			v_Result.Columns.Add(v_localAmount);			
			
			// Setting the key makes pay_freight_id unique and non-null, so adding a row with a
			// repeated or missing id throws a constraint exception, and Rows.Find can look a row
			// up by id. The column is looked up by name, so this literal must match the column
			// created first above.
			v_Result.PrimaryKey = new DataColumn[]{v_Result.Columns["pay_freight_id"]};
			// Closes the initialization opened by BeginInit. It must follow the last schema change
			// and come before the table is returned.
			v_Result.EndInit();
			return v_Result;
		}		
		
		/// <summary>
		/// Builds the schema lazily and caches it. On the first read m_StandardTable is null, so
		/// the table is built and stored; a second read skips the branch and returns that same
		/// object. Because all callers hold the one DataTable, rows or columns that one caller adds
		/// are seen by every other caller.
		/// </summary>
		public static DataTable StandardTable
		{
			get 
			{
				if(m_StandardTable==null)
				{
					// The new CDsFiPayFreight exists only to reach the protected instance method,
					// and it is not kept afterwards.
					m_StandardTable = new CDsFiPayFreight().GetStandardTable();					
				}
				return m_StandardTable;
			}
		}
	}
}
