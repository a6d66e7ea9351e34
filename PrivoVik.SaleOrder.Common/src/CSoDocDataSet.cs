/*
 * Defines the column layout for sale-order document data held in ADO.NET DataTables. Tag classes
 * hold each column name twice: bare, and prefixed with its table name. Two CDataSetBase subclasses
 * build typed, keyed tables from the bare names. Each GetStandardTable creates a fresh DataTable
 * named by its tag class's DefaultTableName, adds one column per bare tag in declaration order,
 * sets a one-column primary key and ends initialisation. The static StandardTable property builds
 * that table once per class on first read and returns the same cached instance to every later
 * caller; the SKU tag class only supplies names.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Common
{

	/// <summary>
	/// Holds the so_doc_header column names as constants; each bare name is used by
	/// CDsSoDocHeader.GetStandardTable as a DataColumn name, and each BN_ form is the table name, a
	/// dot and the bare name, so "so_doc_header" + "." + "doc_id" gives BN_DocId. The two strings
	/// are independent literals, so renaming a column means changing both.
	/// </summary>
	public sealed class CSoDocHeaderTags
	{
		/// <summary>
		/// Key column: GetStandardTable makes doc_id the table's only primary key column, so within
		/// one table its value must be present and unique.
		/// </summary>
		public const string DocId = "doc_id";
		public const string BN_DocId = "so_doc_header.doc_id";
		public const string SoId = "so_id";
		public const string BN_SoId = "so_doc_header.so_id";
		public const string InvoiceNo = "invoice_no";
		public const string BN_InvoiceNo = "so_doc_header.invoice_no";
		public const string InvoiceDate = "invoice_date";
		public const string BN_InvoiceDate = "so_doc_header.invoice_date";
		public const string SoNo = "so_no";
		public const string BN_SoNo = "so_doc_header.so_no";
		public const string SignDate = "sign_date";
		public const string BN_SignDate = "so_doc_header.sign_date";
		public const string TrafficType = "traffic_type";
		public const string BN_TrafficType = "so_doc_header.traffic_type";
		public const string ShipmentDate = "shipment_date";
		public const string BN_ShipmentDate = "so_doc_header.shipment_date";
		public const string ShipmentDeadline = "shipment_deadline";
		public const string BN_ShipmentDeadline = "so_doc_header.shipment_deadline";
		/// <summary>
		/// Typed String in the built table, while shipment_deadline just above is DateTime; the
		/// other _say columns (price_term_say, pay_term_say, insure_say, packing_say) are String as
		/// well.
		/// </summary>
		public const string ShipmentDeadlineSay = "shipment_deadline_say";
		public const string BN_ShipmentDeadlineSay = "so_doc_header.shipment_deadline_say";
		public const string PolId = "pol_id";
		public const string BN_PolId = "so_doc_header.pol_id";
		public const string PolName = "pol_name";
		public const string BN_PolName = "so_doc_header.pol_name";
		public const string PodId = "pod_id";
		public const string BN_PodId = "so_doc_header.pod_id";
		public const string PodName = "pod_name";
		public const string BN_PodName = "so_doc_header.pod_name";
		public const string Currency = "currency";
		public const string BN_Currency = "so_doc_header.currency";
		/// <summary>
		/// Both rates are Decimal columns, as are amount, amount_usd and amount_rmb; the table
		/// stores each as given and nothing in this file derives one from another.
		/// </summary>
		public const string RateToUsd = "rate_to_usd";
		public const string BN_RateToUsd = "so_doc_header.rate_to_usd";
		public const string RateToRmb = "rate_to_rmb";
		public const string BN_RateToRmb = "so_doc_header.rate_to_rmb";
		public const string PriceTerm = "price_term";
		public const string BN_PriceTerm = "so_doc_header.price_term";
		public const string PriceTermSay = "price_term_say";
		public const string BN_PriceTermSay = "so_doc_header.price_term_say";
		public const string PayTerm = "pay_term";
		public const string BN_PayTerm = "so_doc_header.pay_term";
		public const string PayTermSay = "pay_term_say";
		public const string BN_PayTermSay = "so_doc_header.pay_term_say";
		public const string TradeType = "trade_type";
		public const string BN_TradeType = "so_doc_header.trade_type";
		public const string TradeCountry = "trade_country";
		public const string BN_TradeCountry = "so_doc_header.trade_country";
		public const string ConsumeCountry = "consume_country";
		public const string BN_ConsumeCountry = "so_doc_header.consume_country";
		public const string Amount = "amount";
		public const string BN_Amount = "so_doc_header.amount";
		public const string AmountUsd = "amount_usd";
		public const string BN_AmountUsd = "so_doc_header.amount_usd";
		public const string AmountRmb = "amount_rmb";
		public const string BN_AmountRmb = "so_doc_header.amount_rmb";
		/// <summary>
		/// Letter of credit fields mix types: bank, number and currency are String, date and
		/// deadline are DateTime, and amount is Decimal.
		/// </summary>
		public const string LetterOfCreditBank = "letter_of_credit_bank";
		public const string BN_LetterOfCreditBank = "so_doc_header.letter_of_credit_bank";
		public const string PayBank = "pay_bank";
		public const string BN_PayBank = "so_doc_header.pay_bank";
		public const string LetterOfCreditNo = "letter_of_credit_no";
		public const string BN_LetterOfCreditNo = "so_doc_header.letter_of_credit_no";
		public const string LetterOfCreditDate = "letter_of_credit_date";
		public const string BN_LetterOfCreditDate = "so_doc_header.letter_of_credit_date";
		public const string LetterOfCreditAmount = "letter_of_credit_amount";
		public const string BN_LetterOfCreditAmount = "so_doc_header.letter_of_credit_amount";
		public const string LetterOfCreditDeadline = "letter_of_credit_deadline";
		public const string BN_LetterOfCreditDeadline = "so_doc_header.letter_of_credit_deadline";
		public const string LetterOfCreditCurrency = "letter_of_credit_currency";
		public const string BN_LetterOfCreditCurrency = "so_doc_header.letter_of_credit_currency";
		public const string OrderTerm = "order_term";
		public const string BN_OrderTerm = "so_doc_header.order_term";
		/// <summary>
		/// Customer contact fields are all String columns, tel, fax, zip and email included; the
		/// table enforces no format on them.
		/// </summary>
		public const string CustId = "cust_id";
		public const string BN_CustId = "so_doc_header.cust_id";
		public const string CustName = "cust_name";
		public const string BN_CustName = "so_doc_header.cust_name";
		public const string CustLinkmanId = "cust_linkman_id";
		public const string BN_CustLinkmanId = "so_doc_header.cust_linkman_id";
		public const string CustLinkmanName = "cust_linkman_name";
		public const string BN_CustLinkmanName = "so_doc_header.cust_linkman_name";
		public const string CustTel = "cust_tel";
		public const string BN_CustTel = "so_doc_header.cust_tel";
		public const string CustFax = "cust_fax";
		public const string BN_CustFax = "so_doc_header.cust_fax";
		public const string CustEmail = "cust_email";
		public const string BN_CustEmail = "so_doc_header.cust_email";
		public const string CustZip = "cust_zip";
		public const string BN_CustZip = "so_doc_header.cust_zip";
		public const string CustAddress = "cust_address";
		public const string BN_CustAddress = "so_doc_header.cust_address";
		/// <summary>
		/// Signer fields follow the same all-String pattern as the customer and notice groups.
		/// </summary>
		public const string SignerCompanyName = "signer_company_name";
		public const string BN_SignerCompanyName = "so_doc_header.signer_company_name";
		public const string SignerId = "signer_id";
		public const string BN_SignerId = "so_doc_header.signer_id";
		public const string SignerName = "signer_name";
		public const string BN_SignerName = "so_doc_header.signer_name";
		public const string SignerTel = "signer_tel";
		public const string BN_SignerTel = "so_doc_header.signer_tel";
		public const string SignerFax = "signer_fax";
		public const string BN_SignerFax = "so_doc_header.signer_fax";
		public const string SignerZip = "signer_zip";
		public const string BN_SignerZip = "so_doc_header.signer_zip";
		public const string SignerEmail = "signer_email";
		public const string BN_SignerEmail = "so_doc_header.signer_email";
		public const string SignerAddress = "signer_address";
		public const string BN_SignerAddress = "so_doc_header.signer_address";
		public const string InsureSay = "insure_say";
		public const string BN_InsureSay = "so_doc_header.insure_say";
		public const string PackingSay = "packing_say";
		public const string BN_PackingSay = "so_doc_header.packing_say";
		public const string Remark = "remark";
		public const string BN_Remark = "so_doc_header.remark";
		/// <summary>
		/// confirmed is a String column, not Boolean, and so are can_trans_shipment and
		/// can_banches.
		/// </summary>
		public const string Confirmed = "confirmed";
		public const string BN_Confirmed = "so_doc_header.confirmed";
		public const string ConfirmedDate = "confirmed_date";
		public const string BN_ConfirmedDate = "so_doc_header.confirmed_date";
		public const string ConfirmedUserId = "confirmed_user_id";
		public const string BN_ConfirmedUserId = "so_doc_header.confirmed_user_id";
		public const string ConfirmedUserCode = "confirmed_user_code";
		public const string BN_ConfirmedUserCode = "so_doc_header.confirmed_user_code";
		public const string ConfirmedOfficeId = "confirmed_office_id";
		public const string BN_ConfirmedOfficeId = "so_doc_header.confirmed_office_id";
		public const string ConfirmedOfficeCode = "confirmed_office_code";
		public const string BN_ConfirmedOfficeCode = "so_doc_header.confirmed_office_code";
		/// <summary>
		/// The confirmed_*, input_* and modify_* groups each pair one DateTime column with String
		/// user and office fields; the table only stores them.
		/// </summary>
		public const string InputDate = "input_date";
		public const string BN_InputDate = "so_doc_header.input_date";
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "so_doc_header.input_user_id";
		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "so_doc_header.input_user_code";
		public const string InputOfficeId = "input_office_id";
		public const string BN_InputOfficeId = "so_doc_header.input_office_id";
		public const string InputOfficeCode = "input_office_code";
		public const string BN_InputOfficeCode = "so_doc_header.input_office_code";
		public const string NoticeId = "notice_id";
		public const string BN_NoticeId = "so_doc_header.notice_id";
		public const string NoticeName = "notice_name";
		public const string BN_NoticeName = "so_doc_header.notice_name";
		public const string NoticeTel = "notice_tel";
		public const string BN_NoticeTel = "so_doc_header.notice_tel";
		public const string NoticeZip = "notice_zip";
		public const string BN_NoticeZip = "so_doc_header.notice_zip";
		public const string NoticeAddress = "notice_address";
		public const string BN_NoticeAddress = "so_doc_header.notice_address";
		public const string CanTransShipment = "can_trans_shipment";
		public const string BN_CanTransShipment = "so_doc_header.can_trans_shipment";
		public const string CanBanches = "can_banches";
		public const string BN_CanBanches = "so_doc_header.can_banches";
		/// <summary>
		/// The four charges are Decimal, each paired with its own String currency column below, so
		/// a charge's currency is held apart from the header's currency column.
		/// </summary>
		public const string FreightCharge = "freight_charge";
		public const string BN_FreightCharge = "so_doc_header.freight_charge";
		public const string InsureCharge = "insure_charge";
		public const string BN_InsureCharge = "so_doc_header.insure_charge";
		public const string OtherCharge = "other_charge";
		public const string BN_OtherCharge = "so_doc_header.other_charge";
		public const string CustomCharge = "custom_charge";
		public const string BN_CustomCharge = "so_doc_header.custom_charge";
		public const string FreightChargeCurrency = "freight_charge_currency";
		public const string BN_FreightChargeCurrency = "so_doc_header.freight_charge_currency";
		public const string InsureChargeCurrency = "insure_charge_currency";
		public const string BN_InsureChargeCurrency = "so_doc_header.insure_charge_currency";
		public const string OtherChargeCurrency = "other_charge_currency";
		public const string BN_OtherChargeCurrency = "so_doc_header.other_charge_currency";
		public const string CustomChargeCurrency = "custom_charge_currency";
		public const string BN_CustomChargeCurrency = "so_doc_header.custom_charge_currency";
		public const string SignerOfficeId = "signer_office_id";
		public const string BN_SignerOfficeId = "so_doc_header.signer_office_id";
		public const string SignerOfficeCode = "signer_office_code";
		public const string BN_SignerOfficeCode = "so_doc_header.signer_office_code";
		public const string ModifyUserId = "modify_user_id";
		public const string BN_ModifyUserId = "so_doc_header.modify_user_id";
		public const string ModifyUserCode = "modify_user_code";
		public const string BN_ModifyUserCode = "so_doc_header.modify_user_code";
		public const string ModifyDate = "modify_date";
		public const string BN_ModifyDate = "so_doc_header.modify_date";
		/// <summary>
		/// allow_more_less is built as a Decimal column, unlike the String flag fields near it.
		/// </summary>
		public const string AllowMoreLess = "allow_more_less";
		public const string BN_AllowMoreLess = "so_doc_header.allow_more_less";
		/// <summary>
		/// Plain String columns; no constraint in this file ties them to so_id or to any other
		/// table.
		/// </summary>
		public const string OtherSoId = "other_so_id";
		public const string BN_OtherSoId = "so_doc_header.other_so_id";
		public const string OtherSoNo = "other_so_no";
		public const string BN_OtherSoNo = "so_doc_header.other_so_no";
		/// <summary>
		/// Name given to the DataTable and the prefix used by every BN_ constant above.
		/// </summary>
		public const string DefaultTableName = "so_doc_header";
	}

	/// <summary>
	/// Builds the so_doc_header layout, 89 typed columns keyed on doc_id, by overriding
	/// CDataSetBase.GetStandardTable, and caches one built copy for shared use through the static
	/// StandardTable.
	/// </summary>
	public class CDsSoDocHeader : CDataSetBase
	{
		/// <summary>
		/// Cache behind StandardTable; being static it is shared by all CDsSoDocHeader objects and
		/// stays null until the property is first read. CDsSoDocOther declares its own field, so
		/// the two caches never mix.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Returns a new, empty table on every call; only StandardTable keeps the result. Columns
		/// are String, DateTime or Decimal, so changing a type here changes what values rows of
		/// this table accept.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			// Named from DefaultTableName, which matches the prefix of the BN_ constants.
			DataTable dt = new DataTable(CSoDocHeaderTags.DefaultTableName);
			// Columns and the key are added between BeginInit and EndInit, so the table ends
			// initialisation once, with the whole layout in place.
			dt.BeginInit();
			DataColumn dc;
			// Each column gets its tag name and a fixed type and keeps the default AllowDBNull of
			// true, so every field except the key may hold DBNull, for example a header with no
			// letter of credit date.
			dc = new DataColumn(CSoDocHeaderTags.DocId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SoId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InvoiceNo, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InvoiceDate, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SoNo, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignDate, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.TrafficType, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ShipmentDate, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ShipmentDeadline, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ShipmentDeadlineSay, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PolId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PolName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PodId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PodName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.Currency, typeof(System.String));
			dt.Columns.Add(dc);
			// Decimal holds rates such as 6.8975 exactly in base ten rather than as binary
			// fractions.
			dc = new DataColumn(CSoDocHeaderTags.RateToUsd, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.RateToRmb, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PriceTerm, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PriceTermSay, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PayTerm, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PayTermSay, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.TradeType, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.TradeCountry, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ConsumeCountry, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.Amount, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.AmountUsd, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.AmountRmb, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.LetterOfCreditBank, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PayBank, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.LetterOfCreditNo, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.LetterOfCreditDate, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.LetterOfCreditAmount, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.LetterOfCreditDeadline, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.LetterOfCreditCurrency, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.OrderTerm, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustLinkmanId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustLinkmanName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustTel, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustFax, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustEmail, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustZip, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustAddress, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerCompanyName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerTel, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerFax, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerZip, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerEmail, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerAddress, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InsureSay, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.PackingSay, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.Remark, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.Confirmed, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ConfirmedDate, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ConfirmedUserId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ConfirmedUserCode, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ConfirmedOfficeId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ConfirmedOfficeCode, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InputDate, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InputUserId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InputUserCode, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InputOfficeId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InputOfficeCode, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.NoticeId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.NoticeName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.NoticeTel, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.NoticeZip, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.NoticeAddress, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CanTransShipment, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CanBanches, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.FreightCharge, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InsureCharge, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.OtherCharge, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustomCharge, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.FreightChargeCurrency, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.InsureChargeCurrency, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.OtherChargeCurrency, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.CustomChargeCurrency, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerOfficeId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.SignerOfficeCode, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ModifyUserId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ModifyUserCode, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.ModifyDate, typeof(System.DateTime));
			dt.Columns.Add(dc);
			// allow_more_less is the only Decimal column outside the rate, amount and charge
			// groups.
			dc = new DataColumn(CSoDocHeaderTags.AllowMoreLess, typeof(System.Decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.OtherSoId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocHeaderTags.OtherSoNo, typeof(System.String));
			dt.Columns.Add(dc);
			// Setting PrimaryKey makes ADO.NET mark doc_id unique and non-nullable: a second row
			// with the same doc_id throws a ConstraintException, a row without one is rejected,
			// and Rows.Find can look rows up by doc_id.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CSoDocHeaderTags.DocId]};
			// Ends the initialisation begun above; the key is set before this, so it is part of
			// the table when EndInit runs.
			dt.EndInit();
			return dt;
		}

		/// <summary>
		/// Lazily built shared layout. The first read calls GetStandardTable on a temporary
		/// instance and stores the result; every later read returns that same DataTable object, so
		/// any change a caller makes to it, added rows included, is seen by all later callers.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				// Null only before the first read; once set, the field is never reassigned in this
				// class.
				if (m_StandardTable == null)
				{
					// GetStandardTable is a protected instance method, so a new CDsSoDocHeader is
					// created just to call it, and that object is not kept.
					m_StandardTable = new CDsSoDocHeader().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}

	/// <summary>
	/// Column names for so_doc_other, bare and in table-prefixed BN_ form, read by
	/// CDsSoDocOther.GetStandardTable; declaring DefaultTableName first has no effect on the
	/// layout.
	/// </summary>
	public class CSoDocOtherTags
	{
		public const string DefaultTableName = "so_doc_other";

		/// <summary>
		/// other_id is this table's primary key; doc_id and so_id are ordinary columns, so several
		/// rows here may share a doc_id, and none is checked against so_doc_header.
		/// </summary>
		public const string OtherId = "other_id";
		public const string BN_OtherId = "so_doc_other.other_id";
		public const string DocId = "doc_id";
		public const string BN_DocId = "so_doc_other.doc_id";
		public const string SoId = "so_id";
		public const string BN_SoId = "so_doc_other.so_id";
		public const string ForwardId = "forward_id";
		public const string BN_ForwardId = "so_doc_other.forward_id";
		public const string ForwardName = "forward_name";
		public const string BN_ForwardName = "so_doc_other.forward_name";
		public const string ForwardTel = "forward_tel";
		public const string BN_ForwardTel = "so_doc_other.forward_tel";
		public const string ForwardZip = "forward_zip";
		public const string BN_ForwardZip = "so_doc_other.forward_zip";
		public const string ForwardAddress = "forward_address";
		public const string BN_ForwardAddress = "so_doc_other.forward_address";
		public const string WriteOffNo = "write_off_no";
		public const string BN_WriteOffNo = "so_doc_other.write_off_no";
		/// <summary>
		/// bl_num is this table's only Int32 column; all others are String except hbl_date, which
		/// is DateTime.
		/// </summary>
		public const string BlNum = "bl_num";
		public const string BN_BlNum = "so_doc_other.bl_num";
		public const string FreightPayType = "freight_pay_type";
		public const string BN_FreightPayType = "so_doc_other.freight_pay_type";
		public const string HblNo = "hbl_no";
		public const string BN_HblNo = "so_doc_other.hbl_no";
		public const string HblDate = "hbl_date";
		public const string BN_HblDate = "so_doc_other.hbl_date";
		public const string TaxationProperty = "taxation_property";
		public const string BN_TaxationProperty = "so_doc_other.taxation_property";
		public const string LicenceNo = "licence_no";
		public const string BN_LicenceNo = "so_doc_other.licence_no";
		public const string CargoSource = "cargo_source";
		public const string BN_CargoSource = "so_doc_other.cargo_source";
		public const string VessName = "vess_name";
		public const string BN_VessName = "so_doc_other.vess_name";
		public const string VoyageNo = "voyage_no";
		public const string BN_VoyageNo = "so_doc_other.voyage_no";
		public const string ChiefProducts = "chief_products";
		public const string BN_ChiefProducts = "so_doc_other.chief_products";
		public const string CargoMark = "cargo_mark";
		public const string BN_CargoMark = "so_doc_other.cargo_mark";
		public const string HandlingInfo = "handling_info";
		public const string BN_HandlingInfo = "so_doc_other.handling_info";
		public const string CustomRemark = "custom_remark";
		public const string BN_CustomRemark = "so_doc_other.custom_remark";
		public const string ContainerLoadingPlanRemark = "container_loading_plan_remark";
		public const string BN_ContainerLoadingPlanRemark = "so_doc_other.container_loading_plan_remark";
		public const string DocRemark = "doc_remark";
		public const string BN_DocRemark = "so_doc_other.doc_remark";
		public const string CertificateRemaik = "certificate_remaik";
		public const string BN_CertificateRemaik = "so_doc_other.certificate_remaik";
		public const string ShipmentAdviceRemark = "shipment_advice_remark";
		public const string BN_ShipmentAdviceRemark = "so_doc_other.shipment_advice_remark";
		public const string ForwardLinkmanId = "forward_linkman_id";
		public const string BN_ForwardLinkmanId = "so_doc_other.forward_linkman_id";
		public const string ForwardLinkmanName = "forward_linkman_name";
		public const string BN_ForwardLinkmanName = "so_doc_other.forward_linkman_name";
		public const string ForwardFax = "forward_fax";
		public const string BN_ForwardFax = "so_doc_other.forward_fax";
		public const string ContainerInfo = "container_info";
		public const string BN_ContainerInfo = "so_doc_other.container_info";
	}

	/// <summary>
	/// Builds the so_doc_other layout of 30 columns keyed on other_id, with the same per-call
	/// construction and static caching as CDsSoDocHeader.
	/// </summary>
	public class CDsSoDocOther : CDataSetBase
	{
		/// <summary>
		/// Separate static cache: a static field belongs to the class that declares it, so it is
		/// not shared with CDsSoDocHeader's field.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Creates a fresh table on each call, with columns in the order declared in
		/// CSoDocOtherTags.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable(CSoDocOtherTags.DefaultTableName);
			dt.BeginInit();
			DataColumn dc;
			// Added first and made the key below, so each row needs a distinct, non-null other_id.
			dc = new DataColumn(CSoDocOtherTags.OtherId, typeof(System.String));
			dt.Columns.Add(dc);
			// doc_id carries no constraint here; nothing in this table ties it to the header
			// table's key.
			dc = new DataColumn(CSoDocOtherTags.DocId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.SoId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ForwardId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ForwardName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ForwardTel, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ForwardZip, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ForwardAddress, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.WriteOffNo, typeof(System.String));
			dt.Columns.Add(dc);
			// Values assigned to bl_num must convert to Int32, or the row refuses them.
			dc = new DataColumn(CSoDocOtherTags.BlNum, typeof(System.Int32));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.FreightPayType, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.HblNo, typeof(System.String));
			dt.Columns.Add(dc);
			// hbl_date is the only DateTime column in this table.
			dc = new DataColumn(CSoDocOtherTags.HblDate, typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.TaxationProperty, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.LicenceNo, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.CargoSource, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.VessName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.VoyageNo, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ChiefProducts, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.CargoMark, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.HandlingInfo, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.CustomRemark, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ContainerLoadingPlanRemark, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.DocRemark, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.CertificateRemaik, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ShipmentAdviceRemark, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ForwardLinkmanId, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ForwardLinkmanName, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ForwardFax, typeof(System.String));
			dt.Columns.Add(dc);
			dc = new DataColumn(CSoDocOtherTags.ContainerInfo, typeof(System.String));
			dt.Columns.Add(dc);
			// One-column key on other_id: ADO.NET treats it as unique and non-nullable, and
			// Rows.Find takes an other_id value.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CSoDocOtherTags.OtherId]};
			dt.EndInit();
			return dt;
		}

		/// <summary>
		/// Same lazy pattern as the header: built on first read, then the one cached table is
		/// returned to every caller.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				// Null only until the first read; the field is assigned once.
				if (m_StandardTable == null)
				{
					// A temporary instance is created only to reach the protected GetStandardTable
					// and is dropped after the call.
					m_StandardTable = new CDsSoDocOther().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}

    /// <summary>
    /// Column names for so_doc_sku, bare and BN_ prefixed as in the other tag classes, with
    /// DefaultTableName declared last; this class defines names only, and no types or keys for this
    /// table are set in this file.
    /// </summary>
    public sealed class CSoDocSkuTags
    {
        public const string DocSkuId = "doc_sku_id";
        public const string BN_DocSkuId = "so_doc_sku.doc_sku_id";
        /// <summary>
        /// The bare value equals CSoDocHeaderTags.DocId and CSoDocOtherTags.DocId, so a column
        /// looked up by that name is found in all three tables.
        /// </summary>
        public const string DocId = "doc_id";
        public const string BN_DocId = "so_doc_sku.doc_id";
        public const string SoSkuId = "so_sku_id";
        public const string BN_SoSkuId = "so_doc_sku.so_sku_id";
        public const string SkuId = "sku_id";
        public const string BN_SkuId = "so_doc_sku.sku_id";
        public const string SkuCode = "sku_code";
        public const string BN_SkuCode = "so_doc_sku.sku_code";
        public const string SkuNameEn = "sku_name_en";
        public const string BN_SkuNameEn = "so_doc_sku.sku_name_en";
        public const string SkuModel = "sku_model";
        public const string BN_SkuModel = "so_doc_sku.sku_model";
        public const string SkuSpec = "sku_spec";
        public const string BN_SkuSpec = "so_doc_sku.sku_spec";
        public const string Quantity = "quantity";
        public const string BN_Quantity = "so_doc_sku.quantity";
        public const string MainUom = "main_uom";
        public const string BN_MainUom = "so_doc_sku.main_uom";
        public const string SkuIndex = "sku_index";
        public const string BN_SkuIndex = "so_doc_sku.sku_index";
        public const string Price = "price";
        public const string BN_Price = "so_doc_sku.price";
        /// <summary>
        /// Bare names such as amount and remark repeat names in CSoDocHeaderTags; only the BN_
        /// forms tell them apart, since BN_Amount here is so_doc_sku.amount while the header's is
        /// so_doc_header.amount.
        /// </summary>
        public const string Amount = "amount";
        public const string BN_Amount = "so_doc_sku.amount";
        public const string SkuOriginalName = "sku_original_name";
        public const string BN_SkuOriginalName = "so_doc_sku.sku_original_name";
        public const string SkuNo = "sku_no";
        public const string BN_SkuNo = "so_doc_sku.sku_no";
        public const string CustomNo = "custom_no";
        public const string BN_CustomNo = "so_doc_sku.custom_no";
        public const string PackageNum = "package_num";
        public const string BN_PackageNum = "so_doc_sku.package_num";
        public const string PackageSize = "package_size";
        public const string BN_PackageSize = "so_doc_sku.package_size";
        public const string PackageUom = "package_uom";
        public const string BN_PackageUom = "so_doc_sku.package_uom";
        public const string LengthUom = "length_uom";
        public const string BN_LengthUom = "so_doc_sku.length_uom";
        /// <summary>
        /// Unit and total weights come as separate names (grossweight and grossweight_total,
        /// netweight and netweight_total); nothing in this file computes a total from a unit value.
        /// </summary>
        public const string Grossweight = "grossweight";
        public const string BN_Grossweight = "so_doc_sku.grossweight";
        public const string GrossweightTotal = "grossweight_total";
        public const string BN_GrossweightTotal = "so_doc_sku.grossweight_total";
        public const string Netweight = "netweight";
        public const string BN_Netweight = "so_doc_sku.netweight";
        public const string NetweightTotal = "netweight_total";
        public const string BN_NetweightTotal = "so_doc_sku.netweight_total";
        public const string WeightUom = "weight_uom";
        public const string BN_WeightUom = "so_doc_sku.weight_uom";
        public const string CubeTotal = "cube_total";
        public const string BN_CubeTotal = "so_doc_sku.cube_total";
        public const string PackageNo = "package_no";
        public const string BN_PackageNo = "so_doc_sku.package_no";
        public const string Remark = "remark";
        public const string BN_Remark = "so_doc_sku.remark";
        public const string PackagePcsNum = "package_pcs_num";
        public const string BN_PackagePcsNum = "so_doc_sku.package_pcs_num";
        public const string Materials = "materials";
        public const string BN_Materials = "so_doc_sku.materials";
        /// <summary>
        /// so_id and so_no appear here as in the header class; only their BN_ forms differ.
        /// </summary>
        public const string SoId = "so_id";
        public const string BN_SoId = "so_doc_sku.so_id";
        public const string SoNo = "so_no";
        public const string BN_SoNo = "so_doc_sku.so_no";
        /// <summary>
        /// Prefix shared by every BN_ constant in this class.
        /// </summary>
        public const string DefaultTableName = "so_doc_sku";
    }

}
