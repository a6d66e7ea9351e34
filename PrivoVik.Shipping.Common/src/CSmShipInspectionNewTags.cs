/*
 * Holds the string names of the sm_ship_inspection_new table and its columns, one pair per column
 * in the order CDsSmShipInspectionNew builds them. Each pair is the bare name plus a BN_ form that
 * puts the table name and a dot in front of it. All members are const strings, so their values are
 * fixed into calling assemblies when those assemblies compile.
 */
namespace PrivoVik.Shipping.Common
{
	/// <summary>
	/// CSmShipInspectionNewTags 的类标记列和表名定义。
	/// </summary>
	public class CSmShipInspectionNewTags
	{
		// The name of the DataBase Table that this Class is mapped to
		public const string DefaultTableName = "sm_ship_inspection_new";
		
		// Variables that are mapped to Database Table Columns
		public const string ShipInspectionId = "ship_inspection_id";
		/// <summary>
		/// This names the primary key column of the schema. BN_ShipInspectionId is
		/// "sm_ship_inspection_new" + "." + "ship_inspection_id".
		/// </summary>
		public const string BN_ShipInspectionId = "sm_ship_inspection_new.ship_inspection_id";

		/// <summary>
		/// ShipHeaderId has the same value as CSmShipCustomsSkuNewTags.ShipHeaderId, so only the
		/// BN_ form says which table is meant when both appear in one statement.
		/// </summary>
		public const string ShipHeaderId = "ship_header_id";
		public const string BN_ShipHeaderId = "sm_ship_inspection_new.ship_header_id";

		public const string InspectionNo = "inspection_no";
		public const string BN_InspectionNo = "sm_ship_inspection_new.inspection_no";

		public const string DeclareAddr = "declare_addr";
		public const string BN_DeclareAddr = "sm_ship_inspection_new.declare_addr";

		/// <summary>
		/// DeclareDate, ApprovalDate, IssuedDate and SuffocatingDate name the DateTime columns of
		/// the schema.
		/// </summary>
		public const string DeclareDate = "declare_date";
		public const string BN_DeclareDate = "sm_ship_inspection_new.declare_date";

		public const string CommodityTaxItems = "commodity_tax_items";
		public const string BN_CommodityTaxItems = "sm_ship_inspection_new.commodity_tax_items";

		public const string ApprovalAddr = "approval_addr";
		public const string BN_ApprovalAddr = "sm_ship_inspection_new.approval_addr";

		public const string ApprovalDate = "approval_date";
		public const string BN_ApprovalDate = "sm_ship_inspection_new.approval_date";

		public const string ProcessingUnitName = "processing_unit_name";
		public const string BN_ProcessingUnitName = "sm_ship_inspection_new.processing_unit_name";

		public const string ProcessingUnitTel = "processing_unit_tel";
		public const string BN_ProcessingUnitTel = "sm_ship_inspection_new.processing_unit_tel";

		public const string ProcessingDescription = "processing_description";
		public const string BN_ProcessingDescription = "sm_ship_inspection_new.processing_description";

		public const string ProducingAreaCardNo = "producing_area_card_no";
		public const string BN_ProducingAreaCardNo = "sm_ship_inspection_new.producing_area_card_no";

		public const string IssuedAddr = "issued_addr";
		public const string BN_IssuedAddr = "sm_ship_inspection_new.issued_addr";

		public const string IssuedDate = "issued_date";
		public const string BN_IssuedDate = "sm_ship_inspection_new.issued_date";

		public const string FormaEight = "forma_eight";
		public const string BN_FormaEight = "sm_ship_inspection_new.forma_eight";

		public const string FormaNine = "forma_nine";
		public const string BN_FormaNine = "sm_ship_inspection_new.forma_nine";

		public const string SuffocatingProveSay = "suffocating_prove_say";
		public const string BN_SuffocatingProveSay = "sm_ship_inspection_new.suffocating_prove_say";

		public const string SuffocatingDate = "suffocating_date";
		public const string BN_SuffocatingDate = "sm_ship_inspection_new.suffocating_date";

		/// <summary>
		/// UsdGrossAmount names the table's only decimal column.
		/// </summary>
		public const string UsdGrossAmount = "usd_gross_amount";
		public const string BN_UsdGrossAmount = "sm_ship_inspection_new.usd_gross_amount";

		/// <summary>
		/// Each country is stored twice, as an id column and a name column: TransitCountriesId with
		/// TransitCountries, and ConsumerCountryId with ConsumerCountry. Nothing here ties the two
		/// together.
		/// </summary>
		public const string TransitCountriesId = "transit_countries_id";
		public const string BN_TransitCountriesId = "sm_ship_inspection_new.transit_countries_id";

		public const string TransitCountries = "transit_countries";
		public const string BN_TransitCountries = "sm_ship_inspection_new.transit_countries";

		public const string ConsumerCountryId = "consumer_country_id";
		public const string BN_ConsumerCountryId = "sm_ship_inspection_new.consumer_country_id";

		public const string ConsumerCountry = "consumer_country";
		public const string BN_ConsumerCountry = "sm_ship_inspection_new.consumer_country";

	}
}
