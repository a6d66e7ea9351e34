using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Common
{
	/// <summary>
	/// Bindingname tags class.
	/// </summary>
	public sealed class CQtHeaderTags
	{
		/// <summary>
		/// ID.
		/// </summary>
		public const string QtId = "qt_id";
		/// <summary>
		/// ID for table binding.
		/// </summary>
		public const string BN_QtId = DefaultTableName + "." + QtId;
		/// <summary>
		/// No.
		/// </summary>
		public const string QtNo = "qt_no";
		/// <summary>
		/// No for table binding.
		/// </summary>
		public const string BN_QtNo = DefaultTableName + "." + QtNo;
		/// <summary>
		/// Date.
		/// </summary>
		public const string QtDate = "qt_date";
		/// <summary>
		/// Date for table binding.
		/// </summary>
		public const string BN_QtDate = DefaultTableName + "." + QtDate;
		/// <summary>
		/// Traffic type.
		/// </summary>
		public const string TrafficType = "traffic_type";
		/// <summary>
		/// Traffic type for table binding.
		/// </summary>
		public const string BN_TrafficType = DefaultTableName + "." + TrafficType;
		/// <summary>
		/// Shipment deadline.
		/// </summary>
		public const string ShipmentDeadline = "shipment_deadline";
		/// <summary>
		/// Shipment deadline for table binding.
		/// </summary>
		public const string BN_ShipmentDeadline = DefaultTableName + "." + ShipmentDeadline;
		/// <summary>
		/// Active term.
		/// </summary>
		public const string ActiveTerm = "active_term";
		/// <summary>
		/// Active term for table binding.
		/// </summary>
		public const string BN_ActiveTerm = DefaultTableName + "." + ActiveTerm;
		/// <summary>
		/// POL ID.
		/// </summary>
		public const string PolId = "pol_id";
		/// <summary>
		/// POL ID for table binding.
		/// </summary>
		public const string BN_PolId = DefaultTableName + "." + PolId;
		/// <summary>
		/// POL Name.
		/// </summary>
		public const string PolName = "pol_name";
		/// <summary>
		/// POL Name for table binding.
		/// </summary>
		public const string BN_PolName = DefaultTableName + "." + PolName;
		/// <summary>
		/// POD ID.
		/// </summary>
		public const string PodId = "pod_id";
		/// <summary>
		/// POD ID for table binding.
		/// </summary>
		public const string BN_PodId = DefaultTableName + "." + PodId;
		/// <summary>
		/// POD Name.
		/// </summary>
		public const string PodName = "pod_name";
		/// <summary>
		/// POD Name for table binding.
		/// </summary>
		public const string BN_PodName = DefaultTableName + "." + PodName;
		/// <summary>
		/// Currency.
		/// </summary>
		public const string Currency = "currency";
		/// <summary>
		/// Currency for table binding.
		/// </summary>
		public const string BN_Currency = DefaultTableName + "." + Currency;
		/// <summary>
		/// Rate to USD.
		/// </summary>
		public const string RateToUsd = "rate_to_usd";
		/// <summary>
		/// Rate to USD for table binding.
		/// </summary>
		public const string BN_RateToUsd = DefaultTableName + "." + RateToUsd;
		/// <summary>
		/// Rate to RMB.
		/// </summary>
		public const string RateToRmb = "rate_to_rmb";
		/// <summary>
		/// Rate to RMB for table binding.
		/// </summary>
		public const string BN_RateToRmb = DefaultTableName + "." + RateToRmb;
		/// <summary>
		/// Price Term.
		/// </summary>
		public const string PriceTerm = "price_term";
		/// <summary>
		/// Price Term for table binding.
		/// </summary>
		public const string BN_PriceTerm = DefaultTableName + "." + PriceTerm;
		/// <summary>
		/// Price term in English.
		/// </summary>
		public const string PriceTermSay = "price_term_say";
		/// <summary>
		/// Price term in English for table binding.
		/// </summary>
		public const string BN_PriceTermSay = DefaultTableName + "." + PriceTermSay;
		/// <summary>
		/// Payment Term.
		/// </summary>
		public const string PayTerm = "pay_term";
		/// <summary>
		/// Payment Term for table binding.
		/// </summary>
		public const string BN_PayTerm = DefaultTableName + "." + PayTerm;
		/// <summary>
		/// Payment term in English.
		/// </summary>
		public const string PayTermSay = "pay_term_say";
		/// <summary>
		/// Payment term in English fortable binding.
		/// </summary>
		public const string BN_PayTermSay = DefaultTableName + "." + PayTermSay;
		/// <summary>
		/// Cust ID.
		/// </summary>
		public const string CustId = "cust_id";
		/// <summary>
		/// Cust ID for table binding.
		/// </summary>
		public const string BN_CustId = DefaultTableName + "." + CustId;
		/// <summary>
		/// Cust Name.
		/// </summary>
		public const string CustName = "cust_name";
		/// <summary>
		/// Cust Name for table binding.
		/// </summary>
		public const string BN_CustName = DefaultTableName + "." + CustName;
		/// <summary>
		/// Cust's linkman ID.
		/// </summary>
		public const string CustLinkmanId = "cust_linkman_id";
		/// <summary>
		/// Cust's linkman ID for table binding.
		/// </summary>
		public const string BN_CustLinkmanId = DefaultTableName + "." + CustLinkmanId;
		/// <summary>
		/// Cust's linkman name.
		/// </summary>
		public const string CustLinkmanName = "cust_linkman_name";
		/// <summary>
		/// CustlinkmanName for table binding.
		/// </summary>
		public const string BN_CustLinkmanName = DefaultTableName + "." + CustLinkmanName;
		/// <summary>
		/// Cust's tel.
		/// </summary>
		public const string CustTel = "cust_tel";
		/// <summary>
		/// Cust's tel for table binding.
		/// </summary>
		public const string BN_CustTel = DefaultTableName + "." + CustTel;
		/// <summary>
		/// Cust's fax.
		/// </summary>
		public const string CustFax = "cust_fax";
		/// <summary>
		/// Cust's fax for table binding.
		/// </summary>
		public const string BN_CustFax = DefaultTableName + "." + CustFax;
		/// <summary>
		/// Cust's Email.
		/// </summary>
		public const string CustEmail = "cust_email";
		/// <summary>
		/// Cust's Email for table binding.
		/// </summary>
		public const string BN_CustEmail = DefaultTableName + "." + CustEmail;
		/// <summary>
		/// Company Name.
		/// </summary>
		public const string QuoterCompanyName = "quoter_company_name";
		/// <summary>
		/// Company Name for table binding.
		/// </summary>
		public const string BN_QuoterCompanyName = DefaultTableName + "." + QuoterCompanyName;
		/// <summary>
		/// Quoter ID.
		/// </summary>
		public const string QuoterId = "quoter_id";
		/// <summary>
		/// Quoter ID for table binding.
		/// </summary>
		public const string BN_QuoterId = DefaultTableName + "." + QuoterId;
		/// <summary>
		/// Quoter Name.
		/// </summary>
		public const string QuoterName = "quoter_name";
		/// <summary>
		/// Quoter Name for table binding.
		/// </summary>
		public const string BN_QuoterName = DefaultTableName + "." + QuoterName;
		/// <summary>
		/// Quoter Tel.
		/// </summary>
		public const string QuoterTel = "quoter_tel";
		/// <summary>
		/// Quoter Tel for table binding.
		/// </summary>
		public const string BN_QuoterTel = DefaultTableName + "." + QuoterTel;
		/// <summary>
		/// Quoter Fax.
		/// </summary>
		public const string QuoterFax = "quoter_fax";
		/// <summary>
		/// Quoter Fax for table binding.
		/// </summary>
		public const string BN_QuoterFax = DefaultTableName + "." + QuoterFax;
		/// <summary>
		/// Quoter Email.
		/// </summary>
		public const string QuoterEmail = "quoter_email";
		/// <summary>
		/// Quoter Email for table binding.
		/// </summary>
		public const string BN_QuoterEmail = DefaultTableName + "." + QuoterEmail;
		/// <summary>
		/// Quoter Zip.
		/// </summary>
		public const string QuoterZip = "quoter_zip";
		/// <summary>
		/// Quoter Zip for table binding.
		/// </summary>
		public const string BN_QuoterZip = DefaultTableName + "." + QuoterZip;
		/// <summary>
		/// Quoter Address.
		/// </summary>
		public const string QuoterAddress = "quoter_address";
		/// <summary>
		/// Quoter Address for table binding.
		/// </summary>
		public const string BN_QuoterAddress = DefaultTableName + "." + QuoterAddress;
		/// <summary>
		/// Insurance in English.
		/// </summary>
		public const string InsureSay = "insure_say";
		/// <summary>
		/// Insurance in English for table binding.
		/// </summary>
		public const string BN_InsureSay = DefaultTableName + "." + InsureSay;
		/// <summary>
		/// Packing in English.
		/// </summary>
		public const string PackingSay = "packing_say";
		/// <summary>
		/// Packing in English for table binding.
		/// </summary>
		public const string BN_PackingSay = DefaultTableName + "." + PackingSay;
		/// <summary>
		/// Document, schedule and quality.
		/// </summary>
		public const string FeedbackInfo = "feedback_info";
		/// <summary>
		/// Document, schedule and quality for table binding.
		/// </summary>
		public const string BN_FeedbackInfo = DefaultTableName + "." + FeedbackInfo;
		/// <summary>
		/// Other deal information.
		/// </summary>
		public const string DealInfo = "deal_info";
		/// <summary>
		/// Other deal information for table binding.
		/// </summary>
		public const string BN_DealInfo = DefaultTableName + "." + DealInfo;
		/// <summary>
		/// Remark.
		/// </summary>
		public const string Remark = "remark";
		/// <summary>
		/// Remark for table binding.
		/// </summary>
		public const string BN_Remark = DefaultTableName + "." + Remark;
		/// <summary>
		/// Is confirmed?
		/// </summary>
		public const string Confirmed = "confirmed";
		/// <summary>
		/// Is confirmed? for table binding.
		/// </summary>
		public const string BN_Confirmed = DefaultTableName + "." + Confirmed;
		/// <summary>
		/// Confirmed Date.
		/// </summary>
		public const string ConfirmedDate = "confirmed_date";
		/// <summary>
		/// Confirmed Date for table binding.
		/// </summary>
		public const string BN_ConfirmedDate = DefaultTableName + "." + ConfirmedDate;
		/// <summary>
		/// Confirmed user ID.
		/// </summary>
		public const string ConfirmedUserId = "confirmed_user_id";
		/// <summary>
		/// Confirmed user ID for table binding.
		/// </summary>
		public const string BN_ConfirmedUserId = DefaultTableName + "." + ConfirmedUserId;
		/// <summary>
		/// Confirmed user Code.
		/// </summary>
		public const string ConfirmedUserCode = "confirmed_user_code";
		/// <summary>
		/// Confirmed user Code for table binding.
		/// </summary>
		public const string BN_ConfirmedUserCode = DefaultTableName + "." + ConfirmedUserCode;
		/// <summary>
		/// Confirmed user office ID.
		/// </summary>
		public const string ConfirmedOfficeId = "confirmed_office_id";
		/// <summary>
		/// Confirmed user office ID for table binding.
		/// </summary>
		public const string BN_ConfirmedOfficeId = DefaultTableName + "." + ConfirmedOfficeId;
		/// <summary>
		/// Confirmed user official code.
		/// </summary>
		public const string ConfirmedOfficeCode = "confirmed_office_code";
		/// <summary>
		/// Confirmed user official code for table binding.
		/// </summary>
		public const string BN_ConfirmedOfficeCode = DefaultTableName + "." + ConfirmedOfficeCode;
		/// <summary>
		/// Input user ID
		/// </summary>
		public const string InputUserId = "input_user_id";
		/// <summary>
		/// Input user ID for table binding.
		/// </summary>
		public const string BN_InputUserId = DefaultTableName + "." + InputUserId;
		/// <summary>
		/// Input user code.
		/// </summary>
		public const string InputUserCode = "input_user_code";
		/// <summary>
		/// Input user code for table binding.
		/// </summary>
		public const string BN_InputUserCode = DefaultTableName + "." + InputUserCode;
		/// <summary>
		/// Input user office ID.
		/// </summary>
		public const string InputOfficeId = "input_office_id";
		/// <summary>
		/// Input user office ID for table binding.
		/// </summary>
		public const string BN_InputOfficeId = DefaultTableName + "." + InputOfficeId;
		/// <summary>
		/// Input user official code.
		/// </summary>
		public const string InputOfficeCode = "input_office_code";
		/// <summary>
		/// Input user official code for table binding.
		/// </summary>
		public const string BN_InputOfficeCode = DefaultTableName + "." + InputOfficeCode;
		/// <summary>
		/// Input date.
		/// </summary>
		public const string InputDate = "input_date";
		/// <summary>
		/// Input date for table binding.
		/// </summary>
		public const string BN_InputDate = DefaultTableName + "." + InputDate;
		/// <summary>
		/// Quoter's office ID.
		/// </summary>
		public const string QuoterOfficeId = "quoter_office_id";
		/// <summary>
		/// Quoter's office ID for table binding.
		/// </summary>
		public const string BN_QuoterOfficeId = DefaultTableName + "." + QuoterOfficeId;
		/// <summary>
		/// Quoter's office code.
		/// </summary>
		public const string QuoterOfficeCode = "quoter_office_code";
		/// <summary>
		/// Quoter's office code for table binding.
		/// </summary>
		public const string BN_QuoterOfficeCode = DefaultTableName + "." + QuoterOfficeCode;
		/// <summary>
		/// Modify user ID.
		/// </summary>
		public const string ModifyUserId = "modify_user_id";
		/// <summary>
		/// Modify user ID for table binding.
		/// </summary>
		public const string BN_ModifyUserId = DefaultTableName + "." + ModifyUserId;
		/// <summary>
		/// Modify user code.
		/// </summary>
		public const string ModifyUserCode = "modify_user_code";
		/// <summary>
		/// Modify user cod for table binding.
		/// </summary>
		public const string BN_ModifyUserCode = DefaultTableName + "." + ModifyUserCode;
		/// <summary>
		/// Modify date.
		/// </summary>
		public const string ModifyDate = "modify_date";
		/// <summary>
		/// Modify date for table binding.
		/// </summary>
		public const string BN_ModifyDate = DefaultTableName + "." + ModifyDate;
		/// <summary>
		/// Sample time.
		/// </summary>
		public const string SampleTime = "sample_time";
		/// <summary>
		/// Sample time for table binding.
		/// </summary>
		public const string BN_SampleTime = DefaultTableName + "." + SampleTime;
		/// <summary>
		/// Peoduction time.
		/// </summary>
		public const string LeadTime = "lead_time";
		/// <summary>
		/// Peoduction time for table binding.
		/// </summary>
		public const string BN_LeadTime = DefaultTableName + "." + LeadTime;
		/// <summary>
		/// Quote state.
		/// </summary>
		public const string QuoteState = "quote_state";
		/// <summary>
		/// Quote state for table binding.
		/// </summary>
		public const string BN_QuoteState = DefaultTableName + "." + QuoteState;
		/// <summary>
		/// Operation ID.
		/// </summary>
		public const string OperationId = "operation_id";
		/// <summary>
		/// Operation ID for table binding.
		/// </summary>
		public const string BN_OperationId = DefaultTableName + "." + OperationId;
		/// <summary>
		/// Operation code.
		/// </summary>
		public const string OperationCode = "operation_code";
		/// <summary>
		/// Operation code for table binding.
		/// </summary>
		public const string BN_OperationCode = DefaultTableName + "." + OperationCode;
		/// <summary>
		/// Operation user office ID.
		/// </summary>
		public const string OperationOfficeId = "operation_office_id";
		/// <summary>
		/// Operation user office ID for table binding.
		/// </summary>
		public const string BN_OperationOfficeId = DefaultTableName + "." + OperationOfficeId;
		/// <summary>
		/// Operation user official code.
		/// </summary>
		public const string OperationOfficeCode = "operation_office_code";
		/// <summary>
		/// Operation user official code for table binding.
		/// </summary>
		public const string BN_OperationOfficeCode = DefaultTableName + "." + OperationOfficeCode;
		/// <summary>
		/// Is it a project quote?
		/// </summary>
		public const string IsProject = "is_project";
		/// <summary>
		/// Is it a project quote? for table binding.
		/// </summary>
		public const string BN_IsProject = DefaultTableName + "." + IsProject;
		/// <summary>
		/// Freight.
		/// </summary>
		public const string Freight = "freight";	// 运费
		/// <summary>
		/// Freight for table binding.
		/// </summary>
		public const string BN_Freight = DefaultTableName + "." + Freight;
		/// <summary>
		/// Density.
		/// </summary>
		public const string Density = "Density";	// 尺码
		/// <summary>
		/// Density for table binding.
		/// </summary>
		public const string BN_Density = DefaultTableName + "." + Density;
		/// <summary>
		/// FOBYT.
		/// </summary>
		public const string Fobyt = "FOBYT";	// 成交价
		/// <summary>
		/// FOBYT for table binding.
		/// </summary>
		public const string BN_Fobyt = DefaultTableName + "." + Fobyt;
		/// <summary>
		/// Ocean shipping.
		/// </summary>
		public const string Oceanshipping = "OceanShipping";	// 海运费
		/// <summary>
		/// Ocean shipping for table binding.
		/// </summary>
		public const string BN_Oceanshipping = DefaultTableName + "." + Oceanshipping;
		/// <summary>
		/// Profit.
		/// </summary>
		public const string Profit = "Profit";	// 利润
		/// <summary>
		/// Profit for table binding.
		/// </summary>
		public const string BN_Profit = DefaultTableName + "." + Profit;
		/// <summary>
		/// Work charge.
		/// </summary>
		public const string Workcharge = "WorkCharge";	// 直接工资成本
		/// <summary>
		/// Work charge for table binding.
		/// </summary>
		public const string BN_Workcharge = DefaultTableName + "." + Workcharge;
		/// <summary>
		/// Attrition.
		/// </summary>
		public const string Attrition = "Attrition";	// 损耗费
		/// <summary>
		/// Attrition for table binding.
		/// </summary>
		public const string BN_Attrition = DefaultTableName + "." + Attrition;
		/// <summary>
		/// Dripping.
		/// </summary>
		public const string Drip = "Drip";	// 滴漏
		/// <summary>
		/// Dripping for table binding.
		/// </summary>
		public const string BN_Drip = DefaultTableName + "." + Drip;
		/// <summary>
		/// Cust_payment_type.
		/// </summary>
		public const string cust_payment_type = "cust_payment_type";	// 结算方式
		/// <summary>
		/// Cust_payment_type for table binding.
		/// </summary>
		public const string BN_cust_payment_type = DefaultTableName + "." + cust_payment_type;
		/// <summary>
		/// Slip.
		/// </summary>
		public const string Slip = "Slip";	// 溜口
		/// <summary>
		/// Slip for table binding.
		/// </summary>
		public const string BN_Slip = DefaultTableName + "." + Slip;
		/// <summary>
		/// Country.
		/// </summary>
		public const string Country = "Country";	// 国家
		/// <summary>
		/// Country for table binding.
		/// </summary>
		public const string BN_Country = DefaultTableName + "." + Country;
		/// <summary>
		/// Is lock?
		/// </summary>
		public const string Lock = "lock";	// 是否锁定
		/// <summary>
		/// Is lock? for table binding.
		/// </summary>
		public const string BN_Lock = DefaultTableName + "." + Lock;
		/// <summary>
		/// Lock user ID.
		/// </summary>
		public const string LockUserId = "lock_user_id";	// 锁定人ID
		/// <summary>
		/// Lock user ID for table binding.
		/// </summary>
		public const string BN_LockUserId = DefaultTableName + "." + LockUserId;
		/// <summary>
		/// Lock user code.
		/// </summary>
		public const string LockUserCode = "lock_user_code";	// 锁定人内部编码
		/// <summary>
		/// Lock user code for table binding.
		/// </summary>
		public const string BN_LockUserCode = DefaultTableName + "." + LockUserCode;
		/// <summary>
		/// Lock date.
		/// </summary>
		public const string LockDate = "lock_date";	// 锁定时间
		/// <summary>
		/// Lock date for table binding.
		/// </summary>
		public const string BN_LockDate = DefaultTableName + "." + LockDate;
		/// <summary>
		/// Quality requirements.
		/// </summary>
		public const string QualityRequirements = "quality_requirements";	// 品质要求
		/// <summary>
		/// Quality requirements for table binding.
		/// </summary>
		public const string BN_QualityRequirements = DefaultTableName + "." + QualityRequirements;
		/// <summary>
		/// Cost of fastness.
		/// </summary>
		public const string FastnessPrice = "fastness_price";	// 牢度校正费用
		/// <summary>
		/// Cost of fastness for table binding.
		/// </summary>
		public const string BN_FastnessPrice = DefaultTableName + "." + FastnessPrice;
		/// <summary>
		/// Customer Source.
		/// </summary>
		public const string CustSource = "cust_source";	// 客户来源
		/// <summary>
		/// Customer Source for table binding.
		/// </summary>
		public const string BN_CustSource = DefaultTableName + "." + CustSource;
		/// <summary>
		/// Quote Amount.
		/// </summary>
		public const string QtAmount = "qt_amount";	// 询价金额
		/// <summary>
		/// Quote Amount for table binding.
		/// </summary>
		public const string BN_QtAmount = DefaultTableName + "." + QtAmount;
		/// <summary>
		/// Is Restore.
		/// </summary>
		public const string IsRestore = "is_restore";	// 是否在“重发或制作回单”功能中发送的
		/// <summary>
		/// Is Restore for table binding.
		/// </summary>
		public const string BN_IsRestore = DefaultTableName + "." + IsRestore;
		/// <summary>
		/// Is Change.
		/// </summary>
		public const string IsChange = "is_change";
		/// <summary>
		/// Is Change for table binding.
		/// </summary>
		public const string BN_IsChange = DefaultTableName + "." + IsChange;
		/// <summary>
		/// Customer Grade.
		/// </summary>
		public const string CustGrade = "cust_grade";
		/// <summary>
		/// Customer Grade for table binding.
		/// </summary>
		public const string BN_CustGrade = DefaultTableName + "." + CustGrade;
		/// <summary>
		/// BigCust.
		/// </summary>
		public const string BigCust = "big_cust";
		/// <summary>
		/// Big Cust for table binding.
		/// </summary>
		public const string BN_BigCust = DefaultTableName + "." + BigCust;
		/// <summary>
		/// RestoreDate.
		/// </summary>
		public const string RestoreDate = "Restore_date";
		/// <summary>
		/// RestoreDate for table binding.
		/// </summary>
		public const string BN_RestoreDate = DefaultTableName + "." + RestoreDate;
		/// <summary>
		/// UserFor.
		/// </summary>
		public const string UserFor = "user_For";
		/// <summary>
		/// User_For for table binding.
		/// </summary>
		public const string BN_UserFor = DefaultTableName + "." + UserFor;
		/// <summary>
		/// UserForId.
		/// </summary>
		public const string UserForId = "user_For_id";
		/// <summary>
		/// UserForId for table binding.
		/// </summary>
		public const string BN_UserForId = DefaultTableName + "." + UserForId;
		/// <summary>
		/// Quote.
		/// </summary>
		public const string Quote = "quote";
		/// <summary>
		/// Binding path for the quote column, giving "qt_header.quote". Like every BN_ constant it
		/// only resolves when the bound DataSet holds a table named exactly DefaultTableName.
		/// </summary>
		public const string BN_Quote = DefaultTableName + "." + Quote;
		/// <summary>
		/// Shipping Requirements.
		/// </summary>
		public const string ShippingRequirements = "shipping_requirements";
		/// <summary>
		/// BN ShippingRequirements.
		/// </summary>
		public const string BN_ShippingRequirements = DefaultTableName + "." + ShippingRequirements;
		/// <summary>
		/// Name of default table.
		/// </summary>
		public const string DefaultTableName = "qt_header";
		/// <summary>
		/// DesignatedReviewersId.
		/// </summary>
		public const string DesignatedReviewersId = "designated_reviewers_id";
		/// <summary>
		/// Binding DesignatedReviewersId.
		/// </summary>
		public const string BN_DesignatedReviewersId = DefaultTableName + "." + DesignatedReviewersId;
		/// <summary>
		/// DocumentType.
		/// </summary>
		public const string DocumentType = "document_type";
		/// <summary>
		/// Binding DocumentType.
		/// </summary>
		public const string BN_DocumentType = DefaultTableName + "." + DocumentType;
		/// <summary>
		/// CustMarks.
		/// </summary>
		public const string CustMarks = "cust_marks";
		/// <summary>
		/// Binding CustMarks.
		/// </summary>
		public const string BN_CustMarks = DefaultTableName + "." + CustMarks;
		/// <summary>
		/// KeepQuoteState.
		/// </summary>
		public const string KeepQuoteState = "keep_quote_state";
		/// <summary>
		/// Binding KeepQuoteState.
		/// </summary>
		public const string BN_KeepQuoteState = DefaultTableName + "." + KeepQuoteState;

        /// <summary>
        /// QpStatus.
        /// </summary>
        public const string QpStatus = "qp_status";
        /// <summary>
        ///QpStatus 绑定
        /// </summary>
        public const string BN_QpStatus = DefaultTableName + "." + QpStatus;

		/// <summary>
		/// The class only carries constants, so an instance has no use. The BN_ constants above use
		/// DefaultTableName before its declaration, which C# allows for const fields, so the
		/// members can be reordered freely.
		/// </summary>
		public CQtHeaderTags()
		{
		}
	}
	/// <summary>
	/// Inquire header Table.
	/// </summary>
	public class CDsQtHeader : CDataSetBase
	{
		/// <summary>
		/// One table per process, shared by every caller of StandardTable. Adding rows or columns
		/// to the returned instance changes it for all later callers, so callers that need their
		/// own copy must clone it. The lazy check in StandardTable takes no lock.
		/// </summary>
		private static DataTable m_StandardTable; // Buffer for my standard table

		/// <summary>
		/// Method for initializing my standard table.
		/// </summary>
		/// <returns>Sample data table.</returns>
		protected override DataTable GetStandardTable()
		{
			// Create a sample table.
			// Entity names must be same with database table.
			// Property names must be same with database table's field name.
			DataTable table = new DataTable("qt_header");

			// Initializing begins.
			table.BeginInit();

			// Add columns
			// Entity names and Property names must be same with database table and field name.
			DataColumn dc; 
			
			// 编号
			dc = new DataColumn("qt_id", typeof(System.String));
			// qt_id also becomes the primary key below. Its type must stay String to match the key
			// and the database field.
			table.Columns.Add(dc);
			// 询价唯一标识
			dc = new DataColumn("qt_no", typeof(System.String));
			table.Columns.Add(dc);
			// 询价日期
			dc = new DataColumn("qt_date", typeof(System.DateTime));
			// Typed as DateTime, so the table rejects values that cannot convert to a date. DBNull
			// is accepted because only the key column is non-null.
			table.Columns.Add(dc);
			// 询报价温馨提示(以TYPE=询报价温馨提示)
			dc = new DataColumn("traffic_type", typeof(System.String));
			table.Columns.Add(dc);
			// 交期
			dc = new DataColumn("shipment_deadline", typeof(System.String));
			table.Columns.Add(dc);
			// 限效日(默认20)
			dc = new DataColumn("active_term", typeof(System.Int32));
			// An Int32 count of days. Any non-integer value fails when it is assigned to the row.
			table.Columns.Add(dc);
			// POL 起运地 CODE
			dc = new DataColumn("pol_id", typeof(System.String));
			table.Columns.Add(dc);
			// POL 起运地 NAME
			dc = new DataColumn("pol_name", typeof(System.String));
			table.Columns.Add(dc);
			// POD 目的地 CODE
			dc = new DataColumn("pod_id", typeof(System.String));
			table.Columns.Add(dc);
			// POD 目的地 NAME
			dc = new DataColumn("pod_name", typeof(System.String));
			table.Columns.Add(dc);
			// 报价币别（默认USD）
			dc = new DataColumn("currency", typeof(System.String));
			table.Columns.Add(dc);
			// 与美元兑换率(1美元 = ？美元）
			dc = new DataColumn("rate_to_usd", typeof(System.Decimal));
			// Decimal is used so that exchange-rate arithmetic keeps its exact digits instead of
			// double rounding. With rate_to_rmb set, an amount in the quote currency times the
			// rate gives the RMB figure.
			table.Columns.Add(dc);
			// 与人民币兑换率(1美元 = ？人民币）
			dc = new DataColumn("rate_to_rmb", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 价格条款
			dc = new DataColumn("price_term", typeof(System.String));
			table.Columns.Add(dc);
			// 价格条款 - 英文简称
			dc = new DataColumn("price_term_say", typeof(System.String));
			table.Columns.Add(dc);
			// 付款条款
			dc = new DataColumn("pay_term", typeof(System.String));
			table.Columns.Add(dc);
			// 付款条款 - 英文简称
			dc = new DataColumn("pay_term_say", typeof(System.String));
			table.Columns.Add(dc);
			// 客户编码
			dc = new DataColumn("cust_id", typeof(System.String));
			table.Columns.Add(dc);
			// 客户名称
			dc = new DataColumn("cust_name", typeof(System.String));
			table.Columns.Add(dc);
			// 客户联系人编码
			dc = new DataColumn("cust_linkman_id", typeof(System.String));
			table.Columns.Add(dc);
			// 客户联系人名称
			dc = new DataColumn("cust_linkman_name", typeof(System.String));
			table.Columns.Add(dc);
			// 客户联系人TEL
			dc = new DataColumn("cust_tel", typeof(System.String));
			table.Columns.Add(dc);
			// This column is added right after cust_tel, so its ordinal differs from its place in
			// CQtHeaderTags. Code that reads columns by index must follow the order in this
			// method, not the order of the constants.
			dc = new DataColumn("cust_payment_type", typeof(System.String));//结算方式
			table.Columns.Add(dc);
			// 客户FAX
			dc = new DataColumn("cust_fax", typeof(System.String));
			table.Columns.Add(dc);
			// 客户EMAIL
			dc = new DataColumn("cust_email", typeof(System.String));
			table.Columns.Add(dc);
			// 公司名称
			dc = new DataColumn("quoter_company_name", typeof(System.String));
			table.Columns.Add(dc);
			// 报价客户ID
			dc = new DataColumn("quoter_id", typeof(System.String));
			table.Columns.Add(dc);
			// 报价客户NAME
			dc = new DataColumn("quoter_name", typeof(System.String));
			table.Columns.Add(dc);
			// 报价客户TEL
			dc = new DataColumn("quoter_tel", typeof(System.String));
			table.Columns.Add(dc);
			// 报价客户FAX
			dc = new DataColumn("quoter_fax", typeof(System.String));
			table.Columns.Add(dc);
			// 报价客户EMAIL
			dc = new DataColumn("quoter_email", typeof(System.String));
			table.Columns.Add(dc);
			// 报价客户ZIP
			dc = new DataColumn("quoter_zip", typeof(System.String));
			table.Columns.Add(dc);
			// 报价客户ADDRESS
			dc = new DataColumn("quoter_address", typeof(System.String));
			table.Columns.Add(dc);
			// 保险 英语描述说明
			dc = new DataColumn("insure_say", typeof(System.String));
			table.Columns.Add(dc);
			// 包装 英语描述说明
			dc = new DataColumn("packing_say", typeof(System.String));
			table.Columns.Add(dc);
			// 跟单、进度、品质反馈信息
			dc = new DataColumn("feedback_info", typeof(System.String));
			table.Columns.Add(dc);
			// 交易时其它信息
			dc = new DataColumn("deal_info", typeof(System.String));
			table.Columns.Add(dc);
			// 备注
			dc = new DataColumn("remark", typeof(System.String));
			table.Columns.Add(dc);
			// 是否确认
			dc = new DataColumn("confirmed", typeof(System.String));
			// Confirmed is stored as a String, not a Boolean. Comparisons must use the same text
			// values the database stores.
			table.Columns.Add(dc);
			// 确认日期
			dc = new DataColumn("confirmed_date", typeof(System.DateTime));
			table.Columns.Add(dc);
			// 确认人ID
			dc = new DataColumn("confirmed_user_id", typeof(System.String));
			table.Columns.Add(dc);
			// 确认人机构内部编码
			dc = new DataColumn("confirmed_user_code", typeof(System.String));
			table.Columns.Add(dc);
			// 确认人机构ID
			dc = new DataColumn("confirmed_office_id", typeof(System.String));
			table.Columns.Add(dc);
			// 确认人机构内部编码
			dc = new DataColumn("confirmed_office_code", typeof(System.String));
			table.Columns.Add(dc);
			// 录入人ID
			dc = new DataColumn("input_user_id", typeof(System.String));
			table.Columns.Add(dc);
			// 录入人机构内部编码
			dc = new DataColumn("input_user_code", typeof(System.String));
			table.Columns.Add(dc);
			// 录入人机构ID
			dc = new DataColumn("input_office_id", typeof(System.String));
			table.Columns.Add(dc);
			// 录入人机构内部编码
			dc = new DataColumn("input_office_code", typeof(System.String));
			table.Columns.Add(dc);
			// 录入日期
			dc = new DataColumn("input_date", typeof(System.DateTime));
			table.Columns.Add(dc);
			// 报价人机构ID
			dc = new DataColumn("quoter_office_id", typeof(System.String));
			table.Columns.Add(dc);
			// 报价人机构内部编码
			dc = new DataColumn("quoter_office_code", typeof(System.String));
			table.Columns.Add(dc);
			// 修改人ID
			dc = new DataColumn("modify_user_id", typeof(System.String));
			table.Columns.Add(dc);
			// 修改人机构内部编码
			dc = new DataColumn("modify_user_code", typeof(System.String));
			table.Columns.Add(dc);
			// 修改日期
			dc = new DataColumn("modify_date", typeof(System.DateTime));
			table.Columns.Add(dc);
			// 打样时间
			dc = new DataColumn("sample_time", typeof(System.Int32));
			// sample_time and lead_time are integer counts; fractional values will not be
			// accepted.
			table.Columns.Add(dc);
			// 生产提前期
			dc = new DataColumn("lead_time", typeof(System.Int32));
			table.Columns.Add(dc);
			// quote_state is a free String with no constraint here. Allowed states are not
			// enforced by this table.
			dc = new DataColumn("quote_state", typeof(System.String));
			table.Columns.Add(dc);
			// 运营人ID
			dc = new DataColumn("operation_id", typeof(System.String));
			table.Columns.Add(dc);
			// 运营人机构内部编码
			dc = new DataColumn("operation_code", typeof(System.String));
			table.Columns.Add(dc);
			// 运营人机构ID
			dc = new DataColumn("operation_office_id", typeof(System.String));
			table.Columns.Add(dc);
			// 运营人机构内部编码
			dc = new DataColumn("operation_office_code", typeof(System.String));
			table.Columns.Add(dc);
			// 是否是项目报价
			dc = new DataColumn("is_project", typeof(System.String));
			// is_project is a String flag, like confirmed and lock.
			table.Columns.Add(dc);
			// 运费
			dc = new DataColumn("freight", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 尺码
			dc = new DataColumn("Density", typeof(System.Decimal));
			// These cost columns use mixed case (Density, FOBYT, OceanShipping, Profit, ...). The
			// names must match the CQtHeaderTags constants and the database fields exactly,
			// because both the adapter and the BN_ binding paths look them up by these strings.
			table.Columns.Add(dc);
			// 成交价
			dc = new DataColumn("FOBYT", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 海运费
			dc = new DataColumn("OceanShipping", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 利润
			dc = new DataColumn("Profit", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 直接工资成本
			dc = new DataColumn("WorkCharge", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 损耗费
			dc = new DataColumn("Attrition", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 滴漏
			dc = new DataColumn("Drip", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 滑口
			dc = new DataColumn("Slip", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 国家
			dc = new DataColumn("Country", typeof(System.String));
			table.Columns.Add(dc);
			// 是否锁定
			dc = new DataColumn("lock", typeof(System.String));
			// The lock state and its owner (lock_user_id, lock_user_code, lock_date) are only
			// stored here. Nothing in this table ties the four fields together or keeps them
			// consistent.
			table.Columns.Add(dc);
			// 锁定人ID
			dc = new DataColumn("lock_user_id", typeof(System.String));
			table.Columns.Add(dc);
			// 锁定人内部编码
			dc = new DataColumn("lock_user_code", typeof(System.String));
			table.Columns.Add(dc);
			// 锁定时间
			dc = new DataColumn("lock_date", typeof(System.DateTime));
			table.Columns.Add(dc);
			// 品质要求
			dc = new DataColumn("quality_requirements", typeof(System.String));
			table.Columns.Add(dc);
			// 牢度校正费用
			dc = new DataColumn("fastness_price", typeof(System.Decimal));
			table.Columns.Add(dc);
			// 客户来源
			dc = new DataColumn("cust_source", typeof(System.String));
			table.Columns.Add(dc);
			// 询价金额
			dc = new DataColumn("qt_amount", typeof(System.Decimal));
			// Decimal amount. Null means no amount was entered; it is not zero.
			table.Columns.Add(dc);
			// 是否在“重发或制作回单”功能中发送的
			dc = new DataColumn("is_restore", typeof(System.String));
			table.Columns.Add(dc);
			dc = new DataColumn("is_change", typeof(System.String));
			table.Columns.Add(dc);
			dc = new DataColumn("cust_grade", typeof(System.String));
			table.Columns.Add(dc);
			// big_cust
			dc = new DataColumn("big_cust", typeof(System.String));
			table.Columns.Add(dc);
			// Restore_date
			dc = new DataColumn("Restore_date", typeof(System.DateTime));
			table.Columns.Add(dc);
			// user_For
			dc = new DataColumn("user_For", typeof(System.String));
			table.Columns.Add(dc);
			// user_For_id
			dc = new DataColumn("user_For_id", typeof(System.String));
			table.Columns.Add(dc);
			dc = new DataColumn("quote", typeof(System.String));
			table.Columns.Add(dc);
			// 客户要求
			dc = new DataColumn("shipping_requirements", typeof(System.String));
			table.Columns.Add(dc);
			dc = new DataColumn("designated_reviewers_id", typeof(System.String));
			table.Columns.Add(dc);
			dc = new DataColumn("document_type", typeof(System.String));
			table.Columns.Add(dc);
			dc = new DataColumn("cust_marks", typeof(System.String));
			table.Columns.Add(dc);
			dc = new DataColumn("keep_quote_state", typeof(System.String));
			table.Columns.Add(dc);
	        // qp_status is the last column added. New columns must also get a matching constant in
	        // CQtHeaderTags, or binding by name will not find them.
	        dc = new DataColumn("qp_status", typeof(System.String));
            table.Columns.Add(dc);
			// Specify primary key.
			// Set primary key if the table has only one primary key.
			table.PrimaryKey = new DataColumn[] {table.Columns["qt_id"]};
            
			// Puts the initial state on.
			table.EndInit();

			// PrimaryKey turns qt_id into a unique, non-null column. Adding a row with a missing
			// or duplicate qt_id throws, and Rows.Find looks rows up by qt_id. EndInit completes
			// the deferred initialization begun by BeginInit.
			return table;
		}

		/// <summary>
		/// Property for my standard table.
		/// </summary>
		public static DataTable StandardTable
		{
			// Built on first access by a throwaway CDsQtHeader instance; every later call returns
			// that same table.
			get 
			{
				// Get a new sample data table.
				if( m_StandardTable == null )
					m_StandardTable = new CDsQtHeader().GetStandardTable();
			
				return m_StandardTable;
			}
		}
	}
}
