/*
 * Names the columns of the crm_spl_claim_bring table as constants, each bare name paired with a
 * BN_ form prefixed by the table name, for example BN_BringId is "crm_spl_claim_bring.bring_id".
 * The bare values match those in CCrmCustBringTags one for one, and only the table name and the
 * BN_ prefix differ, so a bare name means the same column in both tables but a BN_ value does not.
 * CDsCrmSplClaimBring builds its table from these names.
 */
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
	public class CCrmSplClaimBringTags 
	{
		/// <summary>
		/// This value is also the prefix of each BN_ constant, but those strings are written out in
		/// full rather than built from it, so renaming the table means editing every one of them as
		/// well.
		/// </summary>
		public const string DefaultTableName="crm_spl_claim_bring";
		public const string BringId="bring_id";
		public const string BN_BringId="crm_spl_claim_bring.bring_id";
		public const string CustId="cust_id";
		public const string BN_CustId="crm_spl_claim_bring.cust_id";
		public const string BringTheme="bring_theme";
		public const string BN_BringTheme="crm_spl_claim_bring.bring_theme";
		public const string BringContext="bring_context";
		public const string BN_BringContext="crm_spl_claim_bring.bring_context";
		public const string BringDate="bring_date";
		public const string BN_BringDate="crm_spl_claim_bring.bring_date";
		public const string DutyPerson="duty_person";
		public const string BN_DutyPerson="crm_spl_claim_bring.duty_person";
		public const string DisposeResult="dispose_result";
		public const string BN_DisposeResult="crm_spl_claim_bring.dispose_result";
		public const string Remark="remark";
		public const string BN_Remark="crm_spl_claim_bring.remark";
		public const string SoNo="so_no";
		public const string BN_SoNo="crm_spl_claim_bring.so_no";
		public const string ShipDate="ship_date";
		public const string BN_ShipDate="crm_spl_claim_bring.ship_date";
		public const string InvoiceNo="invoice_no";
		public const string BN_InvoiceNo="crm_spl_claim_bring.invoice_no";
		public const string BringPartValue="bring_part_value";
		public const string BN_BringPartValue="crm_spl_claim_bring.bring_part_value";
		public const string CustRequire="cust_require";
		public const string BN_CustRequire="crm_spl_claim_bring.cust_require";
		public const string CoordinateDepartment="coordinate_department";
		public const string BN_CoordinateDepartment="crm_spl_claim_bring.coordinate_department";
		public const string ToCustReplenish="to_cust_replenish";
		public const string BN_ToCustReplenish="crm_spl_claim_bring.to_cust_replenish";
		/// <summary>
		/// CDsCrmSplClaimBring types this column as Decimal, while every other column in that table
		/// is a string or a date.
		/// </summary>
		public const string CustIndemnityAmount="cust_indemnity_amount";
		public const string BN_CustIndemnityAmount="crm_spl_claim_bring.cust_indemnity_amount";
		public const string OtherIndemnityWay="other_indemnity_way";
		public const string BN_OtherIndemnityWay="crm_spl_claim_bring.other_indemnity_way";
		public const string ClaimExecuteDepartment="claim_execute_department";
		public const string BN_ClaimExecuteDepartment="crm_spl_claim_bring.claim_execute_department";
	}
}
