#region using...


#endregion

namespace PrivoVik.Shipping.Common
{
	/**///<Summary>
	///fileName:CSmShipLoadNew.cs
	///functionName:海运单新表
	///createDate:2019-12-20 10:53:09
	///Description:自动生成CS代码
	///version:1.0
	/// CSmShipLoadNew data array
	///</summary>
	/// CSmShipLoadNew data array
		public class CSmShipLoadNewTags
		{
			/// <summary>
			///  default Table_Name
			/// </summary>
			public const string DefaultTableName ="sm_ship_load_new";
			/// <summary>
			///  ship_load_id:海运单id
			/// </summary>
			public const string ShipLoadId ="ship_load_id";
			/// <summary>
			/// Qualified form of the key, for joins or views where ship_load_id must be told apart
			/// from other tables' columns.
			/// </summary>
			public const string BN_ShipLoadId ="sm_ship_load_new.ship_load_id";
			/// <summary>
			///  ship_header_id:主表id
			/// </summary>
			public const string ShipHeaderId ="ship_header_id";
			public const string BN_ShipHeaderId ="sm_ship_load_new.ship_header_id";
			/// <summary>
			///  shipping_company:船公司
			/// </summary>
			public const string ShippingCompany ="shipping_company";
			public const string BN_ShippingCompany ="sm_ship_load_new.shipping_company";
			/// <summary>
			///  start_port:起始港
			/// </summary>
			public const string StartPort ="start_port";
			public const string BN_StartPort ="sm_ship_load_new.start_port";
			/// <summary>
			///  end_port:结束港
			/// </summary>
			public const string EndPort ="end_port";
			public const string BN_EndPort ="sm_ship_load_new.end_port";
			/// <summary>
			///  freight_20gp:freight_20gp
			/// </summary>
			public const string Freight20gp ="freight_20gp";
			/// <summary>
			/// The freight columns are held as strings in the layout, not numbers, so sums or
			/// comparisons need explicit parsing.
			/// </summary>
			public const string BN_Freight20gp ="sm_ship_load_new.freight_20gp";
			/// <summary>
			///  freight_40gp:freight_40gp
			/// </summary>
			public const string Freight40gp ="freight_40gp";
			public const string BN_Freight40gp ="sm_ship_load_new.freight_40gp";
			/// <summary>
			///  freight_20hq:freight_20hq
			/// </summary>
			public const string Freight20hq ="freight_20hq";
			public const string BN_Freight20hq ="sm_ship_load_new.freight_20hq";
			/// <summary>
			///  skyway:skyway
			/// </summary>
			public const string Skyway ="skyway";
			public const string BN_Skyway ="sm_ship_load_new.skyway";
			/// <summary>
			///  price_ineffect_date:price_ineffect_date
			/// </summary>
			public const string PriceIneffectDate ="price_ineffect_date";
			/// <summary>
			/// price_ineffect_date is a DateTime column; null means no date has been set.
			/// </summary>
			public const string BN_PriceIneffectDate ="sm_ship_load_new.price_ineffect_date";
			/// <summary>
			///  remark:remark
			/// </summary>
			public const string Remark ="remark";
			public const string BN_Remark ="sm_ship_load_new.remark";
			/// <summary>
			///  voyage:航次
			/// </summary>
			public const string Voyage ="voyage";
			/// <summary>
			/// voyage is typed decimal in the layout although it reads like a label, so non-numeric
			/// text cannot be stored.
			/// </summary>
			public const string BN_Voyage ="sm_ship_load_new.voyage";
			/// <summary>
			///  Direct_flights:直达
			/// </summary>
			public const string DirectFlights ="Direct_flights";
			/// <summary>
			/// Direct_flights, To_divert and Forwarder_name begin with a capital letter; DataColumn
			/// lookups ignore case, but outer SQL or mapping code may not, so keep the spelling as
			/// is.
			/// </summary>
			public const string BN_DirectFlights ="sm_ship_load_new.Direct_flights";
			/// <summary>
			///  To_divert:是否转运
			/// </summary>
			public const string ToDivert ="To_divert";
			public const string BN_ToDivert ="sm_ship_load_new.To_divert";
			/// <summary>
			///  Forwarder_name:货代名称
			/// </summary>
			public const string ForwarderName ="Forwarder_name";
			public const string BN_ForwarderName ="sm_ship_load_new.Forwarder_name";
			/// <summary>
			///  ship_date:开船日
			/// </summary>
			public const string ShipDate ="ship_date";
			public const string BN_ShipDate ="sm_ship_load_new.ship_date";
			/// <summary>
			///  check_state:check_state
			/// </summary>
			public const string CheckState ="check_state";
			/// <summary>
			/// check_state is a plain string; the allowed values are not enforced by this layout.
			/// </summary>
			public const string BN_CheckState ="sm_ship_load_new.check_state";
			/// <summary>
			///  arrival_date:到港日
			/// </summary>
			public const string ArrivalDate ="arrival_date";
			public const string BN_ArrivalDate ="sm_ship_load_new.arrival_date";
		}
}
