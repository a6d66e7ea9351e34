/*
 * Names the 26 columns of the crm_transportation_data table as constants, each bare name paired
 * with a BN_ form that adds the table prefix, for example BN_StartPort is
 * "crm_transportation_data.start_port". CDsCrmTransportationData writes the same names as literal
 * strings instead of reading them from here. The two lists therefore agree only while both are
 * edited together, and changing a value here does not rename a column there.
 */
using PrivoVik.Common;

namespace PrivoVik.CRM.Common
{
	/// <summary>
	/// Unlike the other tag classes shown, it is sealed and lists DefaultTableName last; neither
	/// difference changes how the constants are read.
	/// </summary>
	public sealed class CCrmTransportationDataTags
	{
		public const string TransportationId="transportation_id";
		public const string BN_TransportationId="crm_transportation_data.transportation_id";
		public const string CustId="cust_id";
		public const string BN_CustId="crm_transportation_data.cust_id";
		public const string StartPort="start_port";
		public const string BN_StartPort="crm_transportation_data.start_port";
		public const string EndPort="end_port";
		public const string BN_EndPort="crm_transportation_data.end_port";
		public const string Freight20gp="freight_20gp";
		public const string BN_Freight20gp="crm_transportation_data.freight_20gp";
		public const string Freight40gp="freight_40gp";
		public const string BN_Freight40gp="crm_transportation_data.freight_40gp";
		public const string Freight20hq="freight_20hq";
		public const string BN_Freight20hq="crm_transportation_data.freight_20hq";
		public const string RelaxContainer="relax_container";
		public const string BN_RelaxContainer="crm_transportation_data.relax_container";
		public const string OtherExpense="other_expense";
		public const string BN_OtherExpense="crm_transportation_data.other_expense";
		public const string Skyway="skyway";
		public const string BN_Skyway="crm_transportation_data.skyway";
		public const string PriceIneffectDate="price_ineffect_date";
		public const string BN_PriceIneffectDate="crm_transportation_data.price_ineffect_date";
		public const string Remark="remark";
		public const string BN_Remark="crm_transportation_data.remark";
		public const string InsertUserId="insert_user_id";
		public const string BN_InsertUserId="crm_transportation_data.insert_user_id";
		public const string InsertUserName="insert_user_name";
		public const string BN_InsertUserName="crm_transportation_data.insert_user_name";
		public const string InsertUserOfficeId="insert_user_office_id";
		public const string BN_InsertUserOfficeId="crm_transportation_data.insert_user_office_id";
		public const string InsertUserOfficeName="insert_user_office_name";
		public const string BN_InsertUserOfficeName="crm_transportation_data.insert_user_office_name";
		public const string InsertDate="insert_date";
		public const string BN_InsertDate="crm_transportation_data.insert_date";
		public const string ModifyUserId="modify_user_id";
		public const string BN_ModifyUserId="crm_transportation_data.modify_user_id";
		/// <summary>
		/// Both the constant name and its value use the shortened modif_ form, as does the column
		/// created in CDsCrmTransportationData, so a lookup by this constant finds that column only
		/// while the two spellings agree.
		/// </summary>
		public const string ModifUserName="modif_user_name";
		public const string BN_ModifUserName="crm_transportation_data.modif_user_name";
		public const string ModifyDate="modify_date";
		public const string BN_ModifyDate="crm_transportation_data.modify_date";
		public const string ShipDate="ship_date";
		public const string BN_ShipDate="crm_transportation_data.ship_date";
		public const string ArrivalDate="arrival_date";
		public const string BN_ArrivalDate="crm_transportation_data.arrival_date";
		public const string ShippingCompany="shipping_company";
		public const string BN_ShippingCompany="crm_transportation_data.shipping_company";
		/// <summary>
		/// The value is upper case, matching the "THC" column literal in CDsCrmTransportationData.
		/// </summary>
		public const string THC="THC";
		public const string BN_THC="crm_transportation_data.THC";
		public const string InFreedate="in_freedate";
		public const string BN_InFreedate="crm_transportation_data.in_freedate";
		public const string OutFreedate="out_freedate";
		public const string BN_OutFreedate="crm_transportation_data.out_freedate";
		/// <summary>
		/// This value is also the DataTable name used by CDsCrmTransportationData and the prefix of
		/// each BN_ value above.
		/// </summary>
		public const string DefaultTableName="crm_transportation_data";
	}
}
