/*
 * Defines the fi_po_invoice table in two forms. CFiPoInvoiceTags lists its column names as string
 * constants, both bare and prefixed with the table name. CDsFiPoInvoice builds a matching typed
 * DataTable keyed on po_invoice_id, and StandardTable builds it on first read and returns the same
 * cached instance from then on. Both lists hold the same 45 columns, but not in the same order.
 * Every name is written twice, once as a tag and once as a literal in the builder, so both must
 * change together.
 */
using System;
using PrivoVik.Common;
using System.Data;
namespace PrivoVik.Finance.Common
{
    /// <summary>
    /// Holds only const strings. Each column has a bare name and a BN_ name with "fi_pay_freight."
    /// replaced by "fi_po_invoice." in front. Because consts are compiled into the code that uses
    /// them, other assemblies see a changed value only after they are rebuilt.
    /// </summary>
    public class CFiPoInvoiceTags
    {	
		/// <summary>
		/// Equals the name given to the DataTable in GetStandardTable below.
		/// </summary>
		public const string DefaultTableName = "fi_po_invoice";
		/// <summary>
		/// Primary key of the built table, so in that table each row's value here must be non-null
		/// and unique.
		/// </summary>
		public const string PoInvoiceId = "po_invoice_id";
		public const string BN_PoInvoiceId = "fi_po_invoice.po_invoice_id";
		public const string PoInvoiceNo = "po_invoice_no";
		public const string BN_PoInvoiceNo = "fi_po_invoice.po_invoice_no";
		/// <summary>
		/// Listed third here, but added last to the built table, where its ordinal is 44, not 2.
		/// Code that reads columns by position must follow the table's order, not the order of this
		/// list.
		/// </summary>
		public const string ShipInvoiceNo = "ship_invoice_no";
		public const string BN_ShipInvoiceNo = "fi_po_invoice.ship_invoice_no";
		/// <summary>
		/// One of the four DateTime columns, with input_date, last_modify_date and confirmed_date.
		/// An unset value is DBNull.Value.
		/// </summary>
		public const string InvoiceDate = "invoice_date";
		public const string BN_InvoiceDate = "fi_po_invoice.invoice_date";
		/// <summary>
		/// The only decimal column in this table. Every other non-date column is a string.
		/// </summary>
		public const string InvoiceAmount = "invoice_amount";
		public const string BN_InvoiceAmount = "fi_po_invoice.invoice_amount";
		public const string InvoiceType = "invoice_type";
		public const string BN_InvoiceType = "fi_po_invoice.invoice_type";
		/// <summary>
		/// Stored as a string, so any pay state value is compared as text.
		/// </summary>
		public const string PayState = "pay_state";
		public const string BN_PayState = "fi_po_invoice.pay_state";
		public const string SupplierId = "supplier_id";
		public const string BN_SupplierId = "fi_po_invoice.supplier_id";
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "fi_po_invoice.supplier_name";
		public const string LinkmanId = "linkman_id";
		public const string BN_LinkmanId = "fi_po_invoice.linkman_id";
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "fi_po_invoice.linkman_name";
		public const string Tel = "tel";
		public const string BN_Tel = "fi_po_invoice.tel";
		public const string Fax = "fax";
		public const string BN_Fax = "fi_po_invoice.fax";
		public const string Email = "email";
		public const string BN_Email = "fi_po_invoice.email";
		public const string Zip = "zip";
		public const string BN_Zip = "fi_po_invoice.zip";
		public const string Address = "address";
		public const string BN_Address = "fi_po_invoice.address";
		public const string CompanyId = "company_id";
		public const string BN_CompanyId = "fi_po_invoice.company_id";
		public const string CompanyName = "company_name";
		public const string BN_CompanyName = "fi_po_invoice.company_name";
		public const string LegalRepId = "legal_rep_id";
		public const string BN_LegalRepId = "fi_po_invoice.legal_rep_id";
		public const string LegalRepName = "legal_rep_name";
		public const string BN_LegalRepName = "fi_po_invoice.legal_rep_name";
		public const string SignerId = "signer_id";
		public const string BN_SignerId = "fi_po_invoice.signer_id";
		public const string SignerName = "signer_name";
		public const string BN_SignerName = "fi_po_invoice.signer_name";
		public const string SignerOfficeId = "signer_office_id";
		public const string BN_SignerOfficeId = "fi_po_invoice.signer_office_id";
		public const string SignerOfficeName = "signer_office_name";
		public const string BN_SignerOfficeName = "fi_po_invoice.signer_office_name";
		public const string CompanyTel = "company_tel";
		public const string BN_CompanyTel = "fi_po_invoice.company_tel";
		public const string CompanyFax = "company_fax";
		public const string BN_CompanyFax = "fi_po_invoice.company_fax";
		public const string CompanyEmail = "company_email";
		public const string BN_CompanyEmail = "fi_po_invoice.company_email";
		public const string CompanyZip = "company_zip";
		public const string BN_CompanyZip = "fi_po_invoice.company_zip";
		public const string CompanyAddress = "company_address";
		public const string BN_CompanyAddress = "fi_po_invoice.company_address";
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "fi_po_invoice.input_user_id";
		public const string InputUserName = "input_user_name";
		public const string BN_InputUserName = "fi_po_invoice.input_user_name";
		public const string InputDate = "input_date";
		public const string BN_InputDate = "fi_po_invoice.input_date";
		public const string LastModifierId = "last_modifier_id";
		public const string BN_LastModifierId = "fi_po_invoice.last_modifier_id";
		public const string LastModifierName = "last_modifier_name";
		public const string BN_LastModifierName = "fi_po_invoice.last_modifier_name";
		public const string LastModifyDate = "last_modify_date";
		public const string BN_LastModifyDate = "fi_po_invoice.last_modify_date";
		/// <summary>
		/// Typed string in the built table, not bool, so it holds a text value rather than true or
		/// false.
		/// </summary>
		public const string Confirmed = "confirmed";
		public const string BN_Confirmed = "fi_po_invoice.confirmed";
		public const string ConfirmedUserId = "confirmed_user_id";
		public const string BN_ConfirmedUserId = "fi_po_invoice.confirmed_user_id";
		public const string ConfirmedUserName = "confirmed_user_name";
		public const string BN_ConfirmedUserName = "fi_po_invoice.confirmed_user_name";
		public const string ConfirmedDate = "confirmed_date";
		public const string BN_ConfirmedDate = "fi_po_invoice.confirmed_date";
		/// <summary>
		/// Listed before account here, while the table adds account first, at ordinal 38, and
		/// account_bank at 39.
		/// </summary>
		public const string AccountBank = "account_bank";
		public const string BN_AccountBank = "fi_po_invoice.account_bank";
		public const string Account = "account";
		public const string BN_Account = "fi_po_invoice.account";
		public const string TaxRegistration = "tax_registration";
		public const string BN_TaxRegistration = "fi_po_invoice.tax_registration";
		public const string InvoiceCurrency = "invoice_currency";
		public const string BN_InvoiceCurrency = "fi_po_invoice.invoice_currency";
		public const string Remark = "remark";
		public const string BN_Remark = "fi_po_invoice.remark";
		public const string InvoiceCompany = "invoice_company";
		public const string BN_InvoiceCompany = "fi_po_invoice.invoice_company";


    }

    /// <summary>
    /// Supplies the fi_po_invoice schema to CDataSetBase through the GetStandardTable override, and
    /// exposes a static cached copy. Its only state is the static m_StandardTable, which is shared
    /// by all instances.
    /// </summary>
    public class CDsFiPoInvoice : CDataSetBase
    {		
		/// <summary>
		/// Null until StandardTable is first read. After that it holds the shared schema table, and
		/// this class never clears it.
		/// </summary>
		private static DataTable m_StandardTable;
		
		/// <summary>
		/// Returns a new, empty DataTable on each call and reads no instance state. Ordinals follow
		/// the Add calls: po_invoice_id is 0, invoice_company is 43 and ship_invoice_no is 44, so
		/// adding a column anywhere but the end shifts the columns after it.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			DataTable v_Result = new DataTable("fi_po_invoice");
			// The whole schema, including the primary key, is set up between this BeginInit and
			// the matching EndInit.
			v_Result.BeginInit();
			
			DataColumn v_poInvoiceId = new DataColumn("po_invoice_id",typeof(string));
			v_Result.Columns.Add(v_poInvoiceId);
			
			DataColumn v_poInvoiceNo = new DataColumn("po_invoice_no",typeof(string));
			v_Result.Columns.Add(v_poInvoiceNo);
			
			DataColumn v_invoiceDate = new DataColumn("invoice_date",typeof(DateTime));
			v_Result.Columns.Add(v_invoiceDate);
			
			// Decimal keeps exact decimal digits. A value that cannot convert to decimal makes the
			// DataRow setter throw.
			DataColumn v_invoiceAmount = new DataColumn("invoice_amount",typeof(decimal));
			v_Result.Columns.Add(v_invoiceAmount);
			
			DataColumn v_invoiceType = new DataColumn("invoice_type",typeof(string));
			v_Result.Columns.Add(v_invoiceType);
			
			DataColumn v_payState = new DataColumn("pay_state",typeof(string));
			v_Result.Columns.Add(v_payState);
			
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
			
			DataColumn v_inputDate = new DataColumn("input_date",typeof(DateTime));
			v_Result.Columns.Add(v_inputDate);
			
			DataColumn v_lastModifierId = new DataColumn("last_modifier_id",typeof(string));
			v_Result.Columns.Add(v_lastModifierId);
			
			DataColumn v_lastModifierName = new DataColumn("last_modifier_name",typeof(string));
			v_Result.Columns.Add(v_lastModifierName);
			
			DataColumn v_lastModifyDate = new DataColumn("last_modify_date",typeof(DateTime));
			v_Result.Columns.Add(v_lastModifyDate);
			
			DataColumn v_confirmed = new DataColumn("confirmed",typeof(string));
			v_Result.Columns.Add(v_confirmed);
			
			DataColumn v_confirmedUserId = new DataColumn("confirmed_user_id",typeof(string));
			v_Result.Columns.Add(v_confirmedUserId);
			
			DataColumn v_confirmedUserName = new DataColumn("confirmed_user_name",typeof(string));
			v_Result.Columns.Add(v_confirmedUserName);
			
			DataColumn v_confirmedDate = new DataColumn("confirmed_date",typeof(DateTime));
			v_Result.Columns.Add(v_confirmedDate);
			
			DataColumn v_account = new DataColumn("account",typeof(string));
			v_Result.Columns.Add(v_account);
			
			DataColumn v_accountBank = new DataColumn("account_bank",typeof(string));
			v_Result.Columns.Add(v_accountBank);
			
			DataColumn v_taxRegistration = new DataColumn("tax_registration",typeof(string));
			v_Result.Columns.Add(v_taxRegistration);
			
			DataColumn v_invoiceCurrency = new DataColumn("invoice_currency",typeof(string));
			v_Result.Columns.Add(v_invoiceCurrency);
			
			DataColumn v_remark = new DataColumn("remark",typeof(string));
			v_Result.Columns.Add(v_remark);
			
			DataColumn v_invoiceCompany = new DataColumn("invoice_company",typeof(string));
			v_Result.Columns.Add(v_invoiceCompany);
			
			// Added after invoice_company, so it is the last column even though it is listed third
			// among the tags.
			DataColumn v_shipInvoiceNo = new DataColumn("ship_invoice_no",typeof(string));
			v_Result.Columns.Add(v_shipInvoiceNo);
			
			// Makes po_invoice_id unique and non-null, so a duplicate or missing id throws when
			// the row is added, and Rows.Find can search by it. The name lookup must match the
			// first column's literal.
			v_Result.PrimaryKey = new DataColumn[]{v_Result.Columns["po_invoice_id"]};
			// Must follow every schema change and come before the table is returned, to close the
			// BeginInit above.
			v_Result.EndInit();
			return v_Result;
		}		
		
		/// <summary>
		/// Built once on first read, then returned as the same instance. For example, two reads
		/// give two references to one DataTable, so a change made through one reference shows
		/// through the other.
		/// </summary>
		public static DataTable StandardTable
		{
			get 
			{
				if(m_StandardTable==null)
				{
					// The instance is created only to call the protected method, and it is
					// discarded afterwards.
					m_StandardTable = new CDsFiPoInvoice().GetStandardTable();					
				}
				return m_StandardTable;
			}
		}
	}
}
