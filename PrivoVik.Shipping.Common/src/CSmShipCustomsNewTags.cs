/*
 * Holds the table name and the column names of sm_ship_customs_new as string constants. Each
 * column has a bare name and a BN_ form prefixed with the table name and a dot. The bare names
 * match the columns CDsSmShipCustomsNew creates, so each constant indexes the same column in that
 * table. The BN_ forms keep columns apart where sm_ship_cost_new or sm_ship_load_new use the same
 * bare name, such as ship_header_id, remark, currency or amount.
 */
#region using...


#endregion

namespace PrivoVik.Shipping.Common
{
	/**///<Summary>
	///fileName:CSmShipCustomsNew.cs
	///functionName:报关单新表
	///createDate:2019-12-20 10:52:58
	///Description:自动生成CS代码
	///version:1.0
	/// CSmShipCustomsNew data array
	///</summary>
	/// CSmShipCustomsNew data array
		public class CSmShipCustomsNewTags
		{
			/// <summary>
			///  default Table_Name
			/// </summary>
			public const string DefaultTableName ="sm_ship_customs_new";
			/// <summary>
			///  ship_customs_id:报关单id
			/// </summary>
			public const string ShipCustomsId ="ship_customs_id";
			/// <summary>
			/// ship_customs_id is the primary key of the table CDsSmShipCustomsNew builds, so a
			/// value under this name picks out at most one row.
			/// </summary>
			public const string BN_ShipCustomsId ="sm_ship_customs_new.ship_customs_id";
			/// <summary>
			///  ship_header_id:主表id
			/// </summary>
			public const string ShipHeaderId ="ship_header_id";
			/// <summary>
			/// ship_header_id also exists in sm_ship_cost_new and sm_ship_load_new. This qualified
			/// form is the one that points only at the customs table.
			/// </summary>
			public const string BN_ShipHeaderId ="sm_ship_customs_new.ship_header_id";
			/// <summary>
			///  invoice_no:发票号
			/// </summary>
			public const string InvoiceNo ="invoice_no";
			public const string BN_InvoiceNo ="sm_ship_customs_new.invoice_no";
			/// <summary>
			///  customs_no:报关单号
			/// </summary>
			public const string CustomsNo ="customs_no";
			public const string BN_CustomsNo ="sm_ship_customs_new.customs_no";
			/// <summary>
			///  customs_ports_id:customs_ports_id
			/// </summary>
			public const string CustomsPortsId ="customs_ports_id";
			public const string BN_CustomsPortsId ="sm_ship_customs_new.customs_ports_id";
			/// <summary>
			///  customs_ports_name:口岸名称
			/// </summary>
			public const string CustomsPortsName ="customs_ports_name";
			public const string BN_CustomsPortsName ="sm_ship_customs_new.customs_ports_name";
			/// <summary>
			///  record_no:备案编号
			/// </summary>
			public const string RecordNo ="record_no";
			public const string BN_RecordNo ="sm_ship_customs_new.record_no";
			/// <summary>
			///  ship_date:出运日期
			/// </summary>
			public const string ShipDate ="ship_date";
			/// <summary>
			/// ship_date is a DateTime column here, and sm_ship_load_new has a ship_date column as
			/// well. The prefix tells the two apart.
			/// </summary>
			public const string BN_ShipDate ="sm_ship_customs_new.ship_date";
			/// <summary>
			///  customs_date:报关日期
			/// </summary>
			public const string CustomsDate ="customs_date";
			/// <summary>
			/// customs_date is typed DateTime in the customs table, so values under this name are
			/// dates or DBNull.
			/// </summary>
			public const string BN_CustomsDate ="sm_ship_customs_new.customs_date";
			/// <summary>
			///  business_unit_name:business_unit_name
			/// </summary>
			public const string BusinessUnitName ="business_unit_name";
			public const string BN_BusinessUnitName ="sm_ship_customs_new.business_unit_name";
			/// <summary>
			///  traffic_type:traffic_type
			/// </summary>
			public const string TrafficType ="traffic_type";
			public const string BN_TrafficType ="sm_ship_customs_new.traffic_type";
			/// <summary>
			///  transport_name:运输方式描述
			/// </summary>
			public const string TransportName ="transport_name";
			public const string BN_TransportName ="sm_ship_customs_new.transport_name";
			/// <summary>
			///  bill_no:bill_no
			/// </summary>
			public const string BillNo ="bill_no";
			public const string BN_BillNo ="sm_ship_customs_new.bill_no";
			/// <summary>
			///  cust_id:客户id
			/// </summary>
			public const string CustId ="cust_id";
			/// <summary>
			/// cust_id and cust_name below are both string columns, stored side by side in the same
			/// row.
			/// </summary>
			public const string BN_CustId ="sm_ship_customs_new.cust_id";
			/// <summary>
			///  cust_name:客户描述
			/// </summary>
			public const string CustName ="cust_name";
			public const string BN_CustName ="sm_ship_customs_new.cust_name";
			/// <summary>
			///  trade_type:贸易种类
			/// </summary>
			public const string TradeType ="trade_type";
			public const string BN_TradeType ="sm_ship_customs_new.trade_type";
			/// <summary>
			///  tax_type:征免描述
			/// </summary>
			public const string TaxType ="tax_type";
			public const string BN_TaxType ="sm_ship_customs_new.tax_type";
			/// <summary>
			///  pay_term:付款方式
			/// </summary>
			public const string PayTerm ="pay_term";
			public const string BN_PayTerm ="sm_ship_customs_new.pay_term";
			/// <summary>
			///  price_term_describle:price_term_describle
			/// </summary>
			public const string PriceTermDescrible ="price_term_describle";
			/// <summary>
			/// price_term_describle is a separate string column from price_Term and
			/// pay_term_describle, and its spelling must match the table exactly.
			/// </summary>
			public const string BN_PriceTermDescrible ="sm_ship_customs_new.price_term_describle";
			/// <summary>
			///  license:许可证
			/// </summary>
			public const string License ="license";
			public const string BN_License ="sm_ship_customs_new.license";
			/// <summary>
			///  country:国家对应国别描述
			/// </summary>
			public const string Country ="country";
			public const string BN_Country ="sm_ship_customs_new.country";
			/// <summary>
			///  pod_id:pod_id
			/// </summary>
			public const string PodId ="pod_id";
			public const string BN_PodId ="sm_ship_customs_new.pod_id";
			/// <summary>
			///  pod_name:pod_name
			/// </summary>
			public const string PodName ="pod_name";
			public const string BN_PodName ="sm_ship_customs_new.pod_name";
			/// <summary>
			///  origin:发货人国别描述
			/// </summary>
			public const string Origin ="origin";
			public const string BN_Origin ="sm_ship_customs_new.origin";
			/// <summary>
			///  approval_number:批准文号
			/// </summary>
			public const string ApprovalNumber ="approval_number";
			public const string BN_ApprovalNumber ="sm_ship_customs_new.approval_number";
			/// <summary>
			///  price_Term:成交方式
			/// </summary>
			public const string PriceTerm ="price_Term";
			/// <summary>
			/// The bare value keeps the capital T used when CDsSmShipCustomsNew adds this column,
			/// and the qualified form repeats that spelling.
			/// </summary>
			public const string BN_PriceTerm ="sm_ship_customs_new.price_Term";
			/// <summary>
			///  pay_term_describle:付款方式描述
			/// </summary>
			public const string PayTermDescrible ="pay_term_describle";
			public const string BN_PayTermDescrible ="sm_ship_customs_new.pay_term_describle";
			/// <summary>
			///  freight:运费总额
			/// </summary>
			public const string Freight ="freight";
			/// <summary>
			/// freight is a decimal amount. Its currency is not part of it but sits in the
			/// freight_currency string column that follows.
			/// </summary>
			public const string BN_Freight ="sm_ship_customs_new.freight";
			/// <summary>
			///  freight_currency:运费币种
			/// </summary>
			public const string FreightCurrency ="freight_currency";
			public const string BN_FreightCurrency ="sm_ship_customs_new.freight_currency";
			/// <summary>
			///  premium_currency:保费币种
			/// </summary>
			public const string PremiumCurrency ="premium_currency";
			public const string BN_PremiumCurrency ="sm_ship_customs_new.premium_currency";
			/// <summary>
			///  premium:保费总额
			/// </summary>
			public const string Premium ="premium";
			/// <summary>
			/// premium is decimal, and its currency is held in the premium_currency column declared
			/// just above.
			/// </summary>
			public const string BN_Premium ="sm_ship_customs_new.premium";
			/// <summary>
			///  miscellaneous:杂项费用总额
			/// </summary>
			public const string Miscellaneous ="miscellaneous";
			/// <summary>
			/// miscellaneous is decimal, with its currency in miscellaneous_currency, the same
			/// amount-and-currency pattern as freight and premium.
			/// </summary>
			public const string BN_Miscellaneous ="sm_ship_customs_new.miscellaneous";
			/// <summary>
			///  miscellaneous_currency:杂项费用币种
			/// </summary>
			public const string MiscellaneousCurrency ="miscellaneous_currency";
			public const string BN_MiscellaneousCurrency ="sm_ship_customs_new.miscellaneous_currency";
			/// <summary>
			///  contract_number:贸易合同
			/// </summary>
			public const string ContractNumber ="contract_number";
			public const string BN_ContractNumber ="sm_ship_customs_new.contract_number";
			/// <summary>
			///  number:件数
			/// </summary>
			public const string Number ="number";
			/// <summary>
			/// number is a decimal column, as is total_pkgs further down, so counts under either
			/// name are decimals.
			/// </summary>
			public const string BN_Number ="sm_ship_customs_new.number";
			/// <summary>
			///  packing_kinds:packing_kinds
			/// </summary>
			public const string PackingKinds ="packing_kinds";
			public const string BN_PackingKinds ="sm_ship_customs_new.packing_kinds";
			/// <summary>
			///  net_weight:净重
			/// </summary>
			public const string NetWeight ="net_weight";
			/// <summary>
			/// net_weight is decimal. The unit it is in is not stored with it but in the
			/// weight_unit column.
			/// </summary>
			public const string BN_NetWeight ="sm_ship_customs_new.net_weight";
			/// <summary>
			///  gross_weight:毛重
			/// </summary>
			public const string GrossWeight ="gross_weight";
			/// <summary>
			/// gross_weight is decimal and shares the one weight_unit column with net_weight.
			/// </summary>
			public const string BN_GrossWeight ="sm_ship_customs_new.gross_weight";
			/// <summary>
			///  container_number:集装箱号
			/// </summary>
			public const string ContainerNumber ="container_number";
			public const string BN_ContainerNumber ="sm_ship_customs_new.container_number";
			/// <summary>
			///  documents:documents
			/// </summary>
			public const string Documents ="documents";
			public const string BN_Documents ="sm_ship_customs_new.documents";
			/// <summary>
			///  marks:唛头
			/// </summary>
			public const string Marks ="marks";
			public const string BN_Marks ="sm_ship_customs_new.marks";
			/// <summary>
			///  remark:remark
			/// </summary>
			public const string Remark ="remark";
			/// <summary>
			/// remark also exists in the cost and load tables, and this qualified form names only
			/// the customs one.
			/// </summary>
			public const string BN_Remark ="sm_ship_customs_new.remark";
			/// <summary>
			///  recycling_documents:回传单据
			/// </summary>
			public const string RecyclingDocuments ="recycling_documents";
			public const string BN_RecyclingDocuments ="sm_ship_customs_new.recycling_documents";
			/// <summary>
			///  customs_return_date:客报回传日期
			/// </summary>
			public const string CustomsReturnDate ="customs_return_date";
			/// <summary>
			/// customs_return_date is typed DateTime in the customs table.
			/// </summary>
			public const string BN_CustomsReturnDate ="sm_ship_customs_new.customs_return_date";
			/// <summary>
			///  forwarder_return_date:货代回传日期
			/// </summary>
			public const string ForwarderReturnDate ="forwarder_return_date";
			/// <summary>
			/// forwarder_return_date is typed DateTime as well.
			/// </summary>
			public const string BN_ForwarderReturnDate ="sm_ship_customs_new.forwarder_return_date";
			/// <summary>
			///  pol_id:pol_id
			/// </summary>
			public const string PolId ="pol_id";
			public const string BN_PolId ="sm_ship_customs_new.pol_id";
			/// <summary>
			///  pol_name:pol_name
			/// </summary>
			public const string PolName ="pol_name";
			public const string BN_PolName ="sm_ship_customs_new.pol_name";
			/// <summary>
			///  currency:币种
			/// </summary>
			public const string Currency ="currency";
			/// <summary>
			/// currency is a string column. sm_ship_cost_new has a currency column too, which its
			/// own BN_ constant names.
			/// </summary>
			public const string BN_Currency ="sm_ship_customs_new.currency";
			/// <summary>
			///  chief_products:主要产品戒品名
			/// </summary>
			public const string ChiefProducts ="chief_products";
			public const string BN_ChiefProducts ="sm_ship_customs_new.chief_products";
			/// <summary>
			///  commodity_code:commodity_code
			/// </summary>
			public const string CommodityCode ="commodity_code";
			public const string BN_CommodityCode ="sm_ship_customs_new.commodity_code";
			/// <summary>
			///  amount:总金额
			/// </summary>
			public const string Amount ="amount";
			/// <summary>
			/// amount is decimal here and also decimal in sm_ship_cost_new, so only the prefix
			/// separates the two.
			/// </summary>
			public const string BN_Amount ="sm_ship_customs_new.amount";
			/// <summary>
			///  rate_to_usd:对美元折成率
			/// </summary>
			public const string RateToUsd ="rate_to_usd";
			/// <summary>
			/// rate_to_usd is typed decimal.
			/// </summary>
			public const string BN_RateToUsd ="sm_ship_customs_new.rate_to_usd";
			/// <summary>
			///  rate_to_rmb:对人民币汇率
			/// </summary>
			public const string RateToRmb ="rate_to_rmb";
			/// <summary>
			/// rate_to_rmb is typed decimal.
			/// </summary>
			public const string BN_RateToRmb ="sm_ship_customs_new.rate_to_rmb";
			/// <summary>
			///  arrival_date:到港日
			/// </summary>
			public const string ArrivalDate ="arrival_date";
			/// <summary>
			/// arrival_date is DateTime in both this table and sm_ship_load_new, and the prefix
			/// decides which one is meant.
			/// </summary>
			public const string BN_ArrivalDate ="sm_ship_customs_new.arrival_date";
			/// <summary>
			///  presentation_date:客户收单日期
			/// </summary>
			public const string PresentationDate ="presentation_date";
			public const string BN_PresentationDate ="sm_ship_customs_new.presentation_date";
			/// <summary>
			///  volume:总数
			/// </summary>
			public const string Volume ="volume";
			/// <summary>
			/// volume is decimal, and its unit is kept apart in the volume_uom string column.
			/// </summary>
			public const string BN_Volume ="sm_ship_customs_new.volume";
			/// <summary>
			///  weight_unit:重量单位
			/// </summary>
			public const string WeightUnit ="weight_unit";
			/// <summary>
			/// weight_unit is a string column covering both net_weight and gross_weight of the same
			/// row.
			/// </summary>
			public const string BN_WeightUnit ="sm_ship_customs_new.weight_unit";
			/// <summary>
			///  total_pkgs:件数
			/// </summary>
			public const string TotalPkgs ="total_pkgs";
			/// <summary>
			/// total_pkgs is decimal, like number.
			/// </summary>
			public const string BN_TotalPkgs ="sm_ship_customs_new.total_pkgs";
			/// <summary>
			///  volume_uom:体积单位
			/// </summary>
			public const string VolumeUom ="volume_uom";
			/// <summary>
			/// volume_uom is the last column CDsSmShipCustomsNew adds, and it is the string unit
			/// for the decimal volume column.
			/// </summary>
			public const string BN_VolumeUom ="sm_ship_customs_new.volume_uom";
		}
}
