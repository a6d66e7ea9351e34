/*
 * Defines the column names of the sm_claim_header table and builds an empty, typed DataTable with
 * that layout. CSmClaimHeaderTags holds each column name twice, once bare and once qualified with
 * the table name. CDsSmClaimHeader.GetStandardTable uses the bare names to create one column per
 * tag, each with a fixed CLR type, and makes claim_header_id the primary key. The static
 * StandardTable property builds that table on first access and returns the same instance on every
 * later access, so callers get the schema without repeating the column list.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
	
	/// <summary>
	/// Holds constants only, with no instance state. Each bare name is paired with a BN_ constant
	/// made of DefaultTableName, a dot and the bare name, so sm_claim_header.cust_id names the same
	/// column as cust_id. Renaming a column means changing both strings of the pair, and the prefix
	/// must stay identical to DefaultTableName.
	/// </summary>
	public class CSmClaimHeaderTags	{

		/* class constant */
		public const string DefaultTableName = "sm_claim_header";

		/// <summary>
		/// GetStandardTable makes this the single primary-key column, so in any table built from
		/// that schema it must be unique and non-null.
		/// </summary>
		public const string ClaimHeaderId = "claim_header_id";
		public const string BN_ClaimHeaderId = "sm_claim_header.claim_header_id";
		public const string ClaimHeaderNo = "claim_header_no";
		public const string BN_ClaimHeaderNo = "sm_claim_header.claim_header_no";
		public const string ShipId = "ship_id";
		public const string BN_ShipId = "sm_claim_header.ship_id";
		public const string ShipHeaderNo = "ship_header_no";
		public const string BN_ShipHeaderNo = "sm_claim_header.ship_header_no";
		public const string ClaimDate = "claim_date";
		public const string BN_ClaimDate = "sm_claim_header.claim_date";
		/// <summary>
		/// Every bare string here is distinct within this class, so each tag maps to exactly one
		/// column of the built table.
		/// </summary>
		public const string ShipDate = "ship_date";
		public const string BN_ShipDate = "sm_claim_header.ship_date";
		public const string InvoiceNo = "invoice_no";
		public const string BN_InvoiceNo = "sm_claim_header.invoice_no";
		public const string SoNo = "so_no";
		public const string BN_SoNo = "sm_claim_header.so_no";
		public const string AuditState = "audit_state";
		public const string BN_AuditState = "sm_claim_header.audit_state";
		public const string AuditDate = "audit_date";
		public const string BN_AuditDate = "sm_claim_header.audit_date";
		public const string CustId = "cust_id";
		public const string BN_CustId = "sm_claim_header.cust_id";
		public const string CustName = "cust_name";
		public const string BN_CustName = "sm_claim_header.cust_name";
		public const string CustTel = "cust_tel";
		public const string BN_CustTel = "sm_claim_header.cust_tel";
		public const string CustFax = "cust_fax";
		public const string BN_CustFax = "sm_claim_header.cust_fax";
		public const string CustEmail = "cust_email";
		public const string BN_CustEmail = "sm_claim_header.cust_email";
		public const string CustZip = "cust_zip";
		public const string BN_CustZip = "sm_claim_header.cust_zip";
		public const string CustAddress = "cust_address";
		public const string BN_CustAddress = "sm_claim_header.cust_address";
		public const string CustCountry = "cust_country";
		public const string BN_CustCountry = "sm_claim_header.cust_country";
		public const string SignerId = "signer_id";
		public const string BN_SignerId = "sm_claim_header.signer_id";
		public const string SignerName = "signer_name";
		public const string BN_SignerName = "sm_claim_header.signer_name";
		public const string InputDate = "input_date";
		public const string BN_InputDate = "sm_claim_header.input_date";
		public const string ShipAmount = "ship_amount";
		public const string BN_ShipAmount = "sm_claim_header.ship_amount";
		public const string ShipCurrency = "ship_currency";
		public const string BN_ShipCurrency = "sm_claim_header.ship_currency";
		public const string ClaimAmount = "claim_amount";
		public const string BN_ClaimAmount = "sm_claim_header.claim_amount";
		public const string ClaimCurrency = "claim_currency";
		public const string BN_ClaimCurrency = "sm_claim_header.claim_currency";
		public const string TotalAmount = "total_amount";
		public const string BN_TotalAmount = "sm_claim_header.total_amount";
		public const string SmRateToRmb = "sm_rate_to_rmb";
		public const string BN_SmRateToRmb = "sm_claim_header.sm_rate_to_rmb";
		public const string SmAmountRmb = "sm_amount_rmb";
		public const string BN_SmAmountRmb = "sm_claim_header.sm_amount_rmb";
		public const string SmRateToUsd = "sm_rate_to_usd";
		public const string BN_SmRateToUsd = "sm_claim_header.sm_rate_to_usd";
		public const string SmAmountUsd = "sm_amount_usd";
		public const string BN_SmAmountUsd = "sm_claim_header.sm_amount_usd";
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "sm_claim_header.input_user_id";
		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "sm_claim_header.input_user_code";
		public const string InputOfficeId = "input_office_id";
		public const string BN_InputOfficeId = "sm_claim_header.input_office_id";
		public const string InputOfficeCode = "input_office_code";
		public const string BN_InputOfficeCode = "sm_claim_header.input_office_code";
		public const string LastModifierId = "last_modifier_id";
		public const string BN_LastModifierId = "sm_claim_header.last_modifier_id";
		public const string LastModifierName = "last_modifier_name";
		public const string BN_LastModifierName = "sm_claim_header.last_modifier_name";
		public const string LastModifierDate = "last_modifier_date";
		public const string BN_LastModifierDate = "sm_claim_header.last_modifier_date";
		public const string AuditUserId = "audit_user_id";
		public const string BN_AuditUserId = "sm_claim_header.audit_user_id";
		public const string AuditUserCode = "audit_user_code";
		public const string BN_AuditUserCode = "sm_claim_header.audit_user_code";
		public const string AuditOfficeId = "audit_office_id";
		public const string BN_AuditOfficeId = "sm_claim_header.audit_office_id";
		public const string AuditOfficeCode = "audit_office_code";
		public const string BN_AuditOfficeCode = "sm_claim_header.audit_office_code";
		public const string Remarks = "remarks";
		public const string BN_Remarks = "sm_claim_header.remarks";
		public const string SignerCompanyName = "signer_company_name";
		public const string BN_SignerCompanyName = "sm_claim_header.signer_company_name";
		public const string SignerTel = "signer_tel";
		public const string BN_SignerTel = "sm_claim_header.signer_tel";
		public const string SignerFax = "signer_fax";
		public const string BN_SignerFax = "sm_claim_header.signer_fax";
		public const string SignerZip = "signer_zip";
		public const string BN_SignerZip = "sm_claim_header.signer_zip";
		/// <summary>
		/// This tag is declared after signer_zip, but GetStandardTable adds signer_email straight
		/// after signer_company_name, ahead of signer_tel.
		/// </summary>
		public const string SignerEmail = "signer_email";
		public const string BN_SignerEmail = "sm_claim_header.signer_email";
		public const string SignerAddress = "signer_address";
		public const string BN_SignerAddress = "sm_claim_header.signer_address";
		public const string SignerOfficeId = "signer_office_id";
		public const string BN_SignerOfficeId = "sm_claim_header.signer_office_id";
		public const string SignerOfficeName = "signer_office_name";
		public const string BN_SignerOfficeName = "sm_claim_header.signer_office_name";
		/// <summary>
		/// Last tag declared; GetStandardTable also adds it as the final column.
		/// </summary>
		public const string ClaimStatus = "claim_status";
		public const string BN_ClaimStatus = "sm_claim_header.claim_status";
	}	// end of CSmClaimHeaderTags

	/// <summary>
	/// Provides the sm_claim_header schema on top of CDataSetBase. Its own logic is the column
	/// layout in GetStandardTable and the cached copy in StandardTable.
	/// </summary>
	public class CDsSmClaimHeader : CDataSetBase
	{
		// standard table for add new row use..
		private static DataTable m_StandardTable = null;

		/// <summary>
		/// Builds a new table on every call: one column per CSmClaimHeaderTags bare name, typed
		/// string, DateTime or decimal, followed by the primary key. It never reads or writes
		/// m_StandardTable; only StandardTable caches the result.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable workTable = new DataTable(CSmClaimHeaderTags.DefaultTableName);
			// Paired with EndInit below. All columns and the key are set up between the two calls.
			workTable.BeginInit();
			// Ids and codes, such as claim_header_id, cust_id and signer_id, are string columns,
			// so a numeric id must be stored as text.
			DataColumn workColumn = new DataColumn(CSmClaimHeaderTags.ClaimHeaderId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.ClaimHeaderNo, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.ShipHeaderNo, typeof(string));
			workTable.Columns.Add(workColumn);
			// The DateTime columns are claim_date, ship_date, audit_date, input_date and
			// last_modifier_date. The decimal columns are the seven money and rate fields. Every
			// other column is a string.
			workColumn = new DataColumn(CSmClaimHeaderTags.ClaimDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.ShipDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.InvoiceNo, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SoNo, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.AuditState, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.AuditDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.CustId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.CustName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.CustTel, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.CustFax, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.CustEmail, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.CustZip, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.CustAddress, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.CustCountry, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.InputDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			// ship_amount and claim_amount each have a string currency column added right after
			// them. total_amount and the rmb and usd rate/amount pairs are decimal with no
			// currency column of their own. Values read back unbox as decimal, so casting them
			// straight to double fails.
			workColumn = new DataColumn(CSmClaimHeaderTags.ShipAmount, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.ShipCurrency, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.ClaimAmount, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.ClaimCurrency, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.TotalAmount, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SmRateToRmb, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SmAmountRmb, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SmRateToUsd, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SmAmountUsd, typeof(decimal));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.InputUserId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.InputUserCode, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.InputOfficeId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.InputOfficeCode, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.LastModifierId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.LastModifierName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.LastModifierDate, typeof(DateTime));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.AuditUserId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.AuditUserCode, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.AuditOfficeId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.AuditOfficeCode, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.Remarks, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerCompanyName, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerEmail, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerTel, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerFax, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerZip, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerAddress, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerOfficeId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.SignerOfficeName, typeof(string));
			workTable.Columns.Add(workColumn);
			// ship_id is added here, near the end, so it is the second-to-last column even though
			// its tag is declared third. Look columns up by name, not by ordinal, when the order
			// matters.
			workColumn = new DataColumn(CSmClaimHeaderTags.ShipId, typeof(string));
			workTable.Columns.Add(workColumn);
			workColumn = new DataColumn(CSmClaimHeaderTags.ClaimStatus, typeof(string));
			workTable.Columns.Add(workColumn);
			// Setting PrimaryKey makes ADO.NET treat claim_header_id as unique and non-null.
			// Adding a row with a repeated id raises a ConstraintException, and a null id is
			// rejected as well. This line must come after that column is added, because the name
			// indexer returns null for a column that is not yet in Columns.
			workTable.PrimaryKey = new DataColumn[1] {workTable.Columns[CSmClaimHeaderTags.ClaimHeaderId]};

			// Ends the initialization begun above; the table returned is fully configured.
			workTable.EndInit ();
			return workTable;

		}

		/// <summary>
		/// Builds the shared schema lazily. The first get creates a temporary CDsSmClaimHeader only
		/// to call GetStandardTable, stores the table in the static field, and every later get
		/// returns that same object.
		/// </summary>
		public static DataTable StandardTable
		{
			get	
            {
				// This null check is the only guard. Once set, the private field is never reset,
				// so anything a caller adds to or changes in the returned table is seen by every
				// later caller.
				if (m_StandardTable == null)
				    m_StandardTable = new CDsSmClaimHeader().GetStandardTable();
				return m_StandardTable;
            }
		}

	}	// end of CDsSmClaimHeader

} // end of namespace PrivoVik.Shipping.Common
