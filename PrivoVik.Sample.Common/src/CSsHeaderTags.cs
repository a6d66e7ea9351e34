/*
 * Names the ss_header columns as string constants so code reads and writes fields by constant
 * instead of by literal. Each column has a pair: the bare name, for indexing a DataRow or
 * DataTable, and a BN_ name that prefixes it with the table name and a dot. The values must stay
 * equal to the names created in CDsSsHeader.GetStandardTable: DataTable.Columns returns null for
 * an unknown name and a DataRow indexer throws, so a typo here fails at run time, not at compile
 * time.
 */
namespace PrivoVik.Sample.Common
{
	/// <summary>
	/// Holds only constants; C# copies const values into each assembly that uses them at compile
	/// time, so a changed value takes effect there only after that assembly is rebuilt.
	/// </summary>
	public sealed class CSsHeaderTags
	{

		/// <summary>
		/// SsId names the primary key column of the table CDsSsHeader builds.
		/// </summary>
		public const string SsId = "ss_id";
		/// <summary>
		/// Each BN_ value is the table name, a dot and the column name; for SsId that gives
		/// ss_header.ss_id.
		/// </summary>
		public const string BN_SsId = "ss_header.ss_id";

		/// <summary>
		/// Confirmed names a string column, not a bool one, so its values are compared as text.
		/// </summary>
		public const string Confirmed = "confirmed";
		public const string BN_Confirmed = "ss_header.confirmed";

		public const string SsNo = "ss_no";
		public const string BN_SsNo = "ss_header.ss_no";

		public const string SendArea = "send_area";
		public const string BN_SendArea = "ss_header.send_area";

		public const string CourierNo = "courier_no";
		public const string BN_CourierNo = "ss_header.courier_no";

		public const string CourierId = "courier_id";
		public const string BN_CourierId = "ss_header.courier_id";

		public const string CourierName = "courier_name";
		public const string BN_CourierName = "ss_header.courier_name";

		/// <summary>
		/// SendDate, InputDate, ConfirmedDate, ModifyDate, LockDate, SignDate and DeliveryDate name
		/// the DateTime columns; apart from the decimal ones, all other columns are strings.
		/// </summary>
		public const string SendDate = "send_date";
		public const string BN_SendDate = "ss_header.send_date";

		public const string SendType = "send_type";
		public const string BN_SendType = "ss_header.send_type";

		public const string PayType = "pay_type";
		public const string BN_PayType = "ss_header.pay_type";

		/// <summary>
		/// SendFreight, Amount, GuaranteedAmount, RateToUsd and RateToRmb name the decimal columns.
		/// </summary>
		public const string SendFreight = "send_freight";
		public const string BN_SendFreight = "ss_header.send_freight";

		public const string SendFreightCurrency = "send_freight_currency";
		public const string BN_SendFreightCurrency = "ss_header.send_freight_currency";

		public const string DestinationCountry = "destination_country";
		public const string BN_DestinationCountry = "ss_header.destination_country";

		public const string DestinationCityId = "destination_city_id";
		public const string BN_DestinationCityId = "ss_header.destination_city_id";

		public const string DestinationCityName = "destination_city_name";
		public const string BN_DestinationCityName = "ss_header.destination_city_name";

		public const string CustId = "cust_id";
		public const string BN_CustId = "ss_header.cust_id";

		public const string CustName = "cust_name";
		public const string BN_CustName = "ss_header.cust_name";

		public const string CustLinkmanId = "cust_linkman_id";
		public const string BN_CustLinkmanId = "ss_header.cust_linkman_id";

		public const string CustLinkmanName = "cust_linkman_name";
		public const string BN_CustLinkmanName = "ss_header.cust_linkman_name";

		public const string CustAddress = "cust_address";
		public const string BN_CustAddress = "ss_header.cust_address";

		public const string CustZip = "cust_zip";
		public const string BN_CustZip = "ss_header.cust_zip";

		public const string CustTel = "cust_tel";
		public const string BN_CustTel = "ss_header.cust_tel";

		public const string CustFax = "cust_fax";
		public const string BN_CustFax = "ss_header.cust_fax";

		public const string CustEmail = "cust_email";
		public const string BN_CustEmail = "ss_header.cust_email";

		public const string SenderCompanyName = "sender_company_name";
		public const string BN_SenderCompanyName = "ss_header.sender_company_name";
	
 
		public const string SenderId = "sender_id";
		public const string BN_SenderId = "ss_header.sender_id";

		public const string SenderCode = "sender_code";
		public const string BN_SenderCode = "ss_header.sender_code";

		public const string SenderAddress = "sender_address";
		public const string BN_SenderAddress = "ss_header.sender_address";

		public const string SenderZip = "sender_zip";
		public const string BN_SenderZip = "ss_header.sender_zip";

		public const string SenderTel = "sender_tel";
		public const string BN_SenderTel = "ss_header.sender_tel";

		public const string SenderFax = "sender_fax";
		public const string BN_SenderFax = "ss_header.sender_fax";

		public const string SenderEmail = "sender_email";
		public const string BN_SenderEmail = "ss_header.sender_email";

		public const string FeedbackInfo = "feedback_info";
		public const string BN_FeedbackInfo = "ss_header.feedback_info";

		public const string DealInfo = "deal_info";
		public const string BN_DealInfo = "ss_header.deal_info";

		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "ss_header.input_user_id";

		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "ss_header.input_user_code";

		public const string InputDate = "input_date";
		public const string BN_InputDate = "ss_header.input_date";

		/// <summary>
		/// Remark and Amount have the same bare values as CSsSkuTags.Remark and CSsSkuTags.Amount,
		/// so only the BN_ forms tell the two tables apart.
		/// </summary>
		public const string Remark = "remark";
		public const string BN_Remark = "ss_header.remark";

		public const string ConfirmedDate = "confirmed_date";
		public const string BN_ConfirmedDate = "ss_header.confirmed_date";

		public const string ConfirmedUserId = "confirmed_user_id";
		public const string BN_ConfirmedUserId = "ss_header.confirmed_user_id";

		public const string ConfirmedUserCode = "confirmed_user_code";
		public const string BN_ConfirmedUserCode = "ss_header.confirmed_user_code";

		public const string InputOfficeId = "input_office_id";
		public const string BN_InputOfficeId = "ss_header.input_office_id";

		public const string InputOfficeCode = "input_office_code";
		public const string BN_InputOfficeCode = "ss_header.input_office_code";

		public const string ConfirmedOfficeId = "confirmed_office_id";
		public const string BN_ConfirmedOfficeId = "ss_header.confirmed_office_id";

		public const string ConfirmedOfficeCode = "confirmed_office_code";
		public const string BN_ConfirmedOfficeCode = "ss_header.confirmed_office_code";

		public const string SenderOfficeId = "sender_office_id";
		public const string BN_SenderOfficeId = "ss_header.sender_office_id";

		public const string SenderOfficeCode = "sender_office_code";
		public const string BN_SenderOfficeCode = "ss_header.sender_office_code";

		public const string Amount = "amount";
		public const string BN_Amount = "ss_header.amount";

		public const string Currency = "currency";
		public const string BN_Currency = "ss_header.currency";

		public const string GuaranteedAmount = "guaranteed_amount";
		public const string BN_GuaranteedAmount = "ss_header.guaranteed_amount";

		public const string GuaranteedAmountCurrency = "guaranteed_amount_currency";
		public const string BN_GuaranteedAmountCurrency = "ss_header.guaranteed_amount_currency";

		public const string RateToUsd = "rate_to_usd";
		public const string BN_RateToUsd = "ss_header.rate_to_usd";

		public const string RateToRmb = "rate_to_rmb";
		public const string BN_RateToRmb = "ss_header.rate_to_rmb";

		public const string ModifyUserId = "modify_user_id";
		public const string BN_ModifyUserId = "ss_header.modify_user_id";

		public const string ModifyUserCode = "modify_user_code";
		public const string BN_ModifyUserCode = "ss_header.modify_user_code";

		public const string ModifyDate = "modify_date";
		public const string BN_ModifyDate = "ss_header.modify_date";

		/// <summary>
		/// From here several constant names drop the ss_ prefix that their values keep: Factory is
		/// ss_factory, Address is ss_address, and Zip, Fax and Tel are ss_zip, ss_fax and ss_tel,
		/// distinct from CustAddress, SenderAddress and the other cust_ and sender_ constants.
		/// </summary>
		public const string Factory = "ss_factory";
		public const string BN_Factory = "ss_header.ss_factory";

		/// <summary>
		/// The SSLinkman constants keep the prefix in upper case; SSLinkmanTel is ss_linkmantel and
		/// SSLinkmanPhone is ss_linkmanphone, two different columns.
		/// </summary>
		public const string SSLinkman = "ss_linkman";
		public const string BN_SSLinkman = "ss_header.ss_linkman";

		public const string SSLinkmanTel = "ss_linkmantel";
		public const string BN_SSLinkmanTel = "ss_header.ss_linkmantel";

		public const string SSLinkmanPhone = "ss_linkmanphone";
		public const string BN_SSLinkmanPhone = "ss_header.ss_linkmanphone";

		public const string Address = "ss_address";
		public const string BN_Address = "ss_header.ss_address";

		public const string Zip = "ss_zip";
		public const string BN_Zip = "ss_header.ss_zip";

		public const string Fax = "ss_fax";
		public const string BN_Fax = "ss_header.ss_fax";

		public const string Tel = "ss_tel";
		public const string BN_Tel = "ss_header.ss_tel";

		public const string QuoterId = "quoter_id";
		public const string BN_QuoterId = "ss_header.quoter_id";

		public const string QuoterName = "quoter_name";
		public const string BN_QuoterName = "ss_header.quoter_name";

		public const string QuoterOfficeId = "quoter_office_id";
		public const string BN_QuoterOfficeId = "ss_header.quoter_office_id";

		public const string QuoterOfficeCode = "quoter_office_code";
		public const string BN_QuoterOfficeCode = "ss_header.quoter_office_code";

		public const string Lock = "lock";
		public const string BN_Lock = "ss_header.lock";

		public const string LockUserId = "lock_user_id";
		public const string BN_LockUserId = "ss_header.lock_user_id";

		public const string LockUserCode = "lock_user_code";
		public const string BN_LockUserCode = "ss_header.lock_user_code";

		/// <summary>
		/// LockUserOfficeCode is declared before LockUserOfficeId, the reverse of the table's
		/// column order; columns are matched by name, so the order has no effect.
		/// </summary>
		public const string LockUserOfficeCode = "lock_user_office_code";
		public const string BN_LockUserOfficeCode = "ss_header.lock_user_office_code";

		public const string LockUserOfficeId = "lock_user_office_id";
		public const string BN_LockUserOfficeId = "ss_header.lock_user_office_id";

		public const string LockDate = "lock_date";
		public const string BN_LockDate = "ss_header.lock_date";

		#region 扩展字段
		/// <summary>
		/// These constants match the four columns CDsSsHeader appends last, after the lock columns.
		/// </summary>
		public const string SoNo = "so_no";
		public const string BN_SoNo = "ss_header.so_no";

		public const string SignDate = "sign_date";
		public const string BN_SignDate = "ss_header.sign_date";

		public const string DeliveryDate = "delivery_date";
		public const string BN_DeliveryDate = "ss_header.delivery_date";
		public const string DeliveryPlace = "delivery_place";
		public const string BN_DeliveryPlace = "ss_header.delivery_place";
		#endregion 扩展

		/// <summary>
		/// DefaultTableName equals both the name CDsSsHeader gives its table and the prefix written
		/// into each BN_ value.
		/// </summary>
		public const string DefaultTableName = "ss_header";

	}
}
