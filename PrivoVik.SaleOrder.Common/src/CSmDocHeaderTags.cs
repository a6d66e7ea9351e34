namespace PrivoVik.SaleOrder.Common
{
	/// <summary>
	/// Common column tags for Table CSmDocHeader.
	/// </summary>
	public class CSmDocHeaderTags
	{
		/// <summary>
		/// 文档ID
		/// </summary>
		public const string DocId = "doc_id";
		/// <summary>
		/// The BN_ form is always "sm_doc_header.", then the bare name. If a column is renamed,
		/// both constants must change together.
		/// </summary>
		public const string BN_DocId = "sm_doc_header.doc_id";
		/// <summary>
		/// 单据编号
		/// </summary>
		public const string DocNo = "doc_no";
		public const string BN_DocNo = "sm_doc_header.doc_no";
		/// <summary>
		/// 想象值
		/// </summary>
		public const string Amount = "amount";
		public const string BN_Amount = "sm_doc_header.amount";
		/// <summary>
		/// 单据类型
		/// </summary>
		public const string DocType = "doc_type";
		public const string BN_DocType = "sm_doc_header.doc_type";
		/// <summary>
		/// 出运单编号
		/// </summary>
		public const string ShipHeaderNo = "ship_header_no";
		/// <summary>
		/// Both the number and the id of the shipping header are kept. This lets the header be
		/// shown by number without a lookup, but means both columns must be updated together.
		/// </summary>
		public const string BN_ShipHeaderNo = "sm_doc_header.ship_header_no";
		/// <summary>
		/// 出运单ID
		/// </summary>
		public const string ShipHeaderId = "ship_header_id";
		public const string BN_ShipHeaderId = "sm_doc_header.ship_header_id";
		/// <summary>
		/// 合同ID
		/// </summary>
		public const string SoId = "so_id";
		public const string BN_SoId = "sm_doc_header.so_id";
		/// <summary>
		/// 合同编号
		/// </summary>
		public const string SoNo = "so_no";
		public const string BN_SoNo = "sm_doc_header.so_no";
		/// <summary>
		/// 贸易类型
		/// </summary>
		public const string TrafficType = "traffic_type";
		public const string BN_TrafficType = "sm_doc_header.traffic_type";
		/// <summary>
		/// 装运口岸ID
		/// </summary>
		public const string PolId = "pol_id";
		/// <summary>
		/// The port of loading (pol) and the port of destination (pod) each have an id and a name
		/// column. The names are copies that are not tied to the ids by anything shown here.
		/// </summary>
		public const string BN_PolId = "sm_doc_header.pol_id";
		/// <summary>
		/// 装运口岸名称
		/// </summary>
		public const string PolName = "pol_name";
		public const string BN_PolName = "sm_doc_header.pol_name";
		/// <summary>
		/// 目的口岸ID
		/// </summary>
		public const string PodId = "pod_id";
		public const string BN_PodId = "sm_doc_header.pod_id";
		/// <summary>
		/// 目的口岸名称
		/// </summary>
		public const string PodName = "pod_name";
		public const string BN_PodName = "sm_doc_header.pod_name";
		/// <summary>
		/// 价格条款
		/// </summary>
		public const string PriceTerm = "price_term";
		public const string BN_PriceTerm = "sm_doc_header.price_term";
		/// <summary>
		/// 价格条款描述
		/// </summary>
		public const string PriceTermDescrible = "price_term_describle";
		/// <summary>
		/// The spelling "describle" is part of the column name. Correcting it here alone would stop
		/// the tag from matching the stored column.
		/// </summary>
		public const string BN_PriceTermDescrible = "sm_doc_header.price_term_describle";
		/// <summary>
		/// 付款方式
		/// </summary>
		public const string PayTerm = "pay_term";
		public const string BN_PayTerm = "sm_doc_header.pay_term";
		/// <summary>
		/// 付款描述
		/// </summary>
		public const string PayTermDescrible = "pay_term_describle";
		public const string BN_PayTermDescrible = "sm_doc_header.pay_term_describle";
		/// <summary>
		/// 币种
		/// </summary>
		public const string Currency = "currency";
		public const string BN_Currency = "sm_doc_header.currency";
		/// <summary>
		/// 对美元汇率
		/// </summary>
		public const string RateToUsd = "rate_to_usd";
		/// <summary>
		/// There are two rates, to USD and to RMB. Both are stored beside the currency on the
		/// header.
		/// </summary>
		public const string BN_RateToUsd = "sm_doc_header.rate_to_usd";
		/// <summary>
		/// 对人民币汇率
		/// </summary>
		public const string RateToRmb = "rate_to_rmb";
		public const string BN_RateToRmb = "sm_doc_header.rate_to_rmb";
		/// <summary>
		/// 客户ID
		/// </summary>
		public const string CustId = "cust_id";
		/// <summary>
		/// The customer's contact details are copied onto the header. Changing the customer record
		/// later does not alter headers already written.
		/// </summary>
		public const string BN_CustId = "sm_doc_header.cust_id";
		/// <summary>
		/// 客户简称
		/// </summary>
		public const string CustName = "cust_name";
		public const string BN_CustName = "sm_doc_header.cust_name";
		/// <summary>
		/// 客户电话
		/// </summary>
		public const string CustTel = "cust_tel";
		public const string BN_CustTel = "sm_doc_header.cust_tel";
		/// <summary>
		/// 客户传真
		/// </summary>
		public const string CustFax = "cust_fax";
		public const string BN_CustFax = "sm_doc_header.cust_fax";
		/// <summary>
		/// 客户邮件
		/// </summary>
		public const string CustEmail = "cust_email";
		public const string BN_CustEmail = "sm_doc_header.cust_email";
		/// <summary>
		/// 客户邮编
		/// </summary>
		public const string CustZip = "cust_zip";
		public const string BN_CustZip = "sm_doc_header.cust_zip";
		/// <summary>
		/// 客户地址
		/// </summary>
		public const string CustAddress = "cust_address";
		public const string BN_CustAddress = "sm_doc_header.cust_address";
		/// <summary>
		/// 签约公司字码
		/// </summary>
		public const string SignerCompanyName = "signer_company_name";
		/// <summary>
		/// The summary above describes signer_company_name differently. Code must go by the column
		/// name.
		/// </summary>
		public const string BN_SignerCompanyName = "sm_doc_header.signer_company_name";
		/// <summary>
		/// 签约人ID
		/// </summary>
		public const string SignerId = "signer_id";
		public const string BN_SignerId = "sm_doc_header.signer_id";
		/// <summary>
		/// 签约人中文名
		/// </summary>
		public const string SignerName = "signer_name";
		public const string BN_SignerName = "sm_doc_header.signer_name";
		/// <summary>
		/// 签约人公司电话
		/// </summary>
		public const string SignerTel = "signer_tel";
		public const string BN_SignerTel = "sm_doc_header.signer_tel";
		/// <summary>
		/// 签约人公司传真
		/// </summary>
		public const string SignerFax = "signer_fax";
		public const string BN_SignerFax = "sm_doc_header.signer_fax";
		/// <summary>
		/// 签约人公司邮编
		/// </summary>
		public const string SignerZip = "signer_zip";
		public const string BN_SignerZip = "sm_doc_header.signer_zip";
		/// <summary>
		/// 签约人公司邮件
		/// </summary>
		public const string SignerEmail = "signer_email";
		public const string BN_SignerEmail = "sm_doc_header.signer_email";
		/// <summary>
		/// 签约公司地址
		/// </summary>
		public const string SignerAddress = "signer_address";
		public const string BN_SignerAddress = "sm_doc_header.signer_address";
		/// <summary>
		/// 是否已确认
		/// </summary>
		public const string Confirmed = "confirmed";
		/// <summary>
		/// Confirmed is a flag. The date, user and office columns that follow record who confirmed
		/// the document and when.
		/// </summary>
		public const string BN_Confirmed = "sm_doc_header.confirmed";
		/// <summary>
		/// 确认日期
		/// </summary>
		public const string ConfirmedDate = "confirmed_date";
		public const string BN_ConfirmedDate = "sm_doc_header.confirmed_date";
		/// <summary>
		/// 确认人ID
		/// </summary>
		public const string ConfirmedUserId = "confirmed_user_id";
		public const string BN_ConfirmedUserId = "sm_doc_header.confirmed_user_id";
		/// <summary>
		/// 确认人
		/// </summary>
		public const string ConfirmedUserCode = "confirmed_user_code";
		public const string BN_ConfirmedUserCode = "sm_doc_header.confirmed_user_code";
		/// <summary>
		/// 确认办事处ID
		/// </summary>
		public const string ConfirmedOfficeId = "confirmed_office_id";
		public const string BN_ConfirmedOfficeId = "sm_doc_header.confirmed_office_id";
		/// <summary>
		/// 确认办事处
		/// </summary>
		public const string ConfirmedOfficeCode = "confirmed_office_code";
		public const string BN_ConfirmedOfficeCode = "sm_doc_header.confirmed_office_code";
		/// <summary>
		/// 录入日期
		/// </summary>
		public const string InputDate = "input_date";
		public const string BN_InputDate = "sm_doc_header.input_date";
		/// <summary>
		/// 录入人Id
		/// </summary>
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "sm_doc_header.input_user_id";
		/// <summary>
		/// 录入人
		/// </summary>
		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "sm_doc_header.input_user_code";
		/// <summary>
		/// 录入办事处ID
		/// </summary>
		public const string InputOfficeId = "input_office_id";
		public const string BN_InputOfficeId = "sm_doc_header.input_office_id";
		/// <summary>
		/// 录入办事处
		/// </summary>
		public const string InputOfficeCode = "input_office_code";
		public const string BN_InputOfficeCode = "sm_doc_header.input_office_code";
		/// <summary>
		/// 最后修改人Id
		/// </summary>
		public const string LastModifierId = "last_modifier_id";
		public const string BN_LastModifierId = "sm_doc_header.last_modifier_id";
		/// <summary>
		/// 最后修改人
		/// </summary>
		public const string LastModifierCode = "last_modifier_code";
		public const string BN_LastModifierCode = "sm_doc_header.last_modifier_code";
		/// <summary>
		/// 最后修改日期
		/// </summary>
		public const string LastModifierDate = "last_modifier_date";
		/// <summary>
		/// The column is last_modifier_date even though the constant names a date, not a person.
		/// Use the constant as it stands.
		/// </summary>
		public const string BN_LastModifierDate = "sm_doc_header.last_modifier_date";
		/// <summary>
		/// 发票编号
		/// </summary>
		public const string InvoiceNo = "invoice_no";
		public const string BN_InvoiceNo = "sm_doc_header.invoice_no";
		/// <summary>
		/// 签约办事处Id
		/// </summary>
		public const string SignerOfficeId = "signer_office_id";
		public const string BN_SignerOfficeId = "sm_doc_header.signer_office_id";
		/// <summary>
		/// 签约办事处
		/// </summary>
		public const string SignerOfficeCode = "signer_office_code";
		public const string BN_SignerOfficeCode = "sm_doc_header.signer_office_code";
		/// <summary>
		/// 备注
		/// </summary>
		public const string Remark = "remark";
		public const string BN_Remark = "sm_doc_header.remark";
		/// <summary>
		/// 毛重
		/// </summary>
		public const string GrossWeight = "gross_weight";
		public const string BN_GrossWeight = "sm_doc_header.gross_weight";
		/// <summary>
		/// 出运日期
		/// </summary>
		public const string ShipDate = "ship_date";
		public const string BN_ShipDate = "sm_doc_header.ship_date";
		/// <summary>
		/// 到达日期
		/// </summary>
		public const string ArrivalDate = "arrival_date";
		public const string BN_ArrivalDate = "sm_doc_header.arrival_date";
		/// <summary>
		/// 商务标志
		/// </summary>
		public const string Marks = "marks";
		public const string BN_Marks = "sm_doc_header.marks";
		/// <summary>
		/// 体积
		/// </summary>
		public const string Size = "size";
		/// <summary>
		/// The size and the weight are each paired with a separate unit column. A value means
		/// nothing without its unit.
		/// </summary>
		public const string BN_Size = "sm_doc_header.size";
		/// <summary>
		/// 体积单位
		/// </summary>
		public const string SizeUom = "size_uom";
		public const string BN_SizeUom = "sm_doc_header.size_uom";
		/// <summary>
		/// 重量
		/// </summary>
		public const string Weight = "weight";
		public const string BN_Weight = "sm_doc_header.weight";
		/// <summary>
		/// 重量单位
		/// </summary>
		public const string WeightUom = "weight_uom";
		public const string BN_WeightUom = "sm_doc_header.weight_uom";
		/// <summary>
		/// 产地
		/// </summary>
		public const string Origin = "origin";
		public const string BN_Origin = "sm_doc_header.origin";
		/// <summary>
		/// 报关单号
		/// </summary>
		public const string CustomNo = "custom_no";
		public const string BN_CustomNo = "sm_doc_header.custom_no";
		/// <summary>
		/// 单据日期
		/// </summary>
		public const string DocDate = "doc_date";
		public const string BN_DocDate = "sm_doc_header.doc_date";
		/// <summary>
		/// SKU品名型号
		/// </summary>
		public const string SkuModel = "sku_model";
		public const string BN_SkuModel = "sm_doc_header.sku_model";
		/// <summary>
		/// 报关单金额
		/// </summary>
		public const string SmAmount = "sm_amount";
		/// <summary>
		/// sm_amount and sm_currency hold the declared amount and its currency. They are separate
		/// from the amount and currency columns above.
		/// </summary>
		public const string BN_SmAmount = "sm_doc_header.sm_amount";
		/// <summary>
		/// 报关单金额币种
		/// </summary>
		public const string SmCurrency = "sm_currency";
		public const string BN_SmCurrency = "sm_doc_header.sm_currency";
		/// <summary>
		/// 报关单币种对保本位币汇率
		/// </summary>
		public const string DeclareRate = "declare_rate";
		/// <summary>
		/// declare_rate converts sm_currency into the base currency. For example, a declared 1000
		/// with a rate of 7 gives 7000 in the base currency.
		/// </summary>
		public const string BN_DeclareRate = "sm_doc_header.declare_rate";

		/// <summary>
		/// This must equal the prefix of every BN_ constant in this class.
		/// </summary>
		public const string DefaultTableName= "sm_doc_header";
		/// <summary>
		/// Default constructor
		/// </summary>
		public CSmDocHeaderTags()
		{
		
		}	
	}//end of class

}
