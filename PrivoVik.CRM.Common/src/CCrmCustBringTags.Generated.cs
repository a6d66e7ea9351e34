/*
 * Holds the column names of the crm_cust_bring table as string constants, so callers name a column
 * through a compile-time constant instead of a typed literal. Each column comes as a pair: the
 * bare name, and a BN_ form that puts the table name and a dot in front of it, for example
 * BN_CustId is "crm_cust_bring.cust_id". CDsCrmCustBring builds its DataTable from the bare names,
 * so changing a value here renames the column in that table too.
 */
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
	/// <summary>
	/// Because these are const, their values are copied into each referencing assembly at compile
	/// time, so a changed value takes effect in a caller only when that caller is rebuilt.
	/// </summary>
	public class CCrmCustBringTags 
	{
		/// <summary>
		/// The same text is the DataTable name in CDsCrmCustBring and the prefix of every BN_ value
		/// below.
		/// </summary>
		public const string DefaultTableName="crm_cust_bring";
		public const string BringId="bring_id";
		public const string BN_BringId="crm_cust_bring.bring_id";
		public const string CustId="cust_id";
		public const string BN_CustId="crm_cust_bring.cust_id";
		public const string BringTheme="bring_theme";
		public const string BN_BringTheme="crm_cust_bring.bring_theme";
		public const string BringDate="bring_date";
		public const string BN_BringDate="crm_cust_bring.bring_date";
		public const string SoNo="so_no";
		public const string BN_SoNo="crm_cust_bring.so_no";
		public const string ShipDate="ship_date";
		public const string BN_ShipDate="crm_cust_bring.ship_date";
		public const string InvoiceNo="invoice_no";
		public const string BN_InvoiceNo="crm_cust_bring.invoice_no";
		public const string BringPartValue="bring_part_value";
		public const string BN_BringPartValue="crm_cust_bring.bring_part_value";
		public const string CustRequire="cust_require";
		public const string BN_CustRequire="crm_cust_bring.cust_require";
		public const string CoordinateDepartment="coordinate_department";
		public const string BN_CoordinateDepartment="crm_cust_bring.coordinate_department";
		public const string ToCustReplenish="to_cust_replenish";
		public const string BN_ToCustReplenish="crm_cust_bring.to_cust_replenish";
		public const string CustIndemnityAmount="cust_indemnity_amount";
		public const string BN_CustIndemnityAmount="crm_cust_bring.cust_indemnity_amount";
		public const string OtherIndemnityWay="other_indemnity_way";
		public const string BN_OtherIndemnityWay="crm_cust_bring.other_indemnity_way";
		public const string ClaimExecuteDepartment="claim_execute_department";
		public const string BN_ClaimExecuteDepartment="crm_cust_bring.claim_execute_department";
		public const string BringContext="bring_context";
		public const string BN_BringContext="crm_cust_bring.bring_context";
		public const string DutyPerson="duty_person";
		public const string BN_DutyPerson="crm_cust_bring.duty_person";
		public const string DisposeResult="dispose_result";
		public const string BN_DisposeResult="crm_cust_bring.dispose_result";
		public const string Remark="remark";
		public const string BN_Remark="crm_cust_bring.remark";
	}
}
