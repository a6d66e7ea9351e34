using PrivoVik.Common; 
namespace PrivoVik.Finance.Common 
{
	/// <summary>
	/// 名 称:CFI_PAY_PURCHARSETags<br>
	/// 描 述:定义fi_pay_purcharse 表字段名 <br>
	/// </summary>
	public class CFiPayPurcharseTags
	{
		/// <summary>
		/// 数据库表名
		///</summary>
		public const string DefaultTableName = "fi_pay_purcharse";
        
		/// <summary>
		/// 付款单ID
		///</summary>
		public const string PayPurcharseId	="pay_purcharse_id";
		/// <summary>
		/// 列名:PayPurcharseId
		/// 描述:付款单ID
		/// </summary>
		public const string BN_PayPurcharseId	="fi_pay_purcharse.pay_purcharse_id";
		/// <summary>
		/// 付款单编码
		///</summary>
		public const string PayPurcharseNo	="pay_purcharse_no";
		/// <summary>
		/// 列名:PayPurcharseNo
		/// 描述:付款单编码
		/// </summary>
		public const string BN_PayPurcharseNo	="fi_pay_purcharse.pay_purcharse_no";
		/// <summary>
		/// 日期
		///</summary>
		public const string InvoiceDate	="invoice_date";
		/// <summary>
		/// 列名:InvoiceDate
		/// 描述:日期
		/// </summary>
		public const string BN_InvoiceDate	="fi_pay_purcharse.invoice_date";
		/// <summary>
		/// 付款单类型
		///</summary>
		public const string PayType	="pay_type";
		/// <summary>
		/// 列名:PayType
		/// 描述:付款单类型
		/// </summary>
		public const string BN_PayType	="fi_pay_purcharse.pay_type";
		/// <summary>
		/// 状态
		///</summary>
		public const string PayState	="pay_state";
		/// <summary>
		/// 列名:PayState
		/// 描述:状态
		/// </summary>
		public const string BN_PayState	="fi_pay_purcharse.pay_state";
		/// <summary>
		/// 付款单金额
		///</summary>
		public const string PayAmount	="pay_amount";
		/// <summary>
		/// 列名:PayAmount
		/// 描述:付款单金额
		/// </summary>
		public const string BN_PayAmount	="fi_pay_purcharse.pay_amount";
		/// <summary>
		/// 本位币付款单金额
		///</summary>
		public const string StandPayAmount	="stand_pay_amount";
		/// <summary>
		/// 列名:StandPayAmount
		/// 描述:本位币付款单金额
		/// </summary>
		public const string BN_StandPayAmount	="fi_pay_purcharse.stand_pay_amount";
		/// <summary>
		/// 本位币汇率
		///</summary>
		public const string ApRate	="ap_rate";
		/// <summary>
		/// 列名:ApRate
		/// 描述:本位币汇率
		/// </summary>
		public const string BN_ApRate	="fi_pay_purcharse.ap_rate";
		/// <summary>
		/// 供应商ID
		///</summary>
		public const string SupplierId	="supplier_id";
		/// <summary>
		/// 列名:SupplierId
		/// 描述:供应商ID
		/// </summary>
		public const string BN_SupplierId	="fi_pay_purcharse.supplier_id";
		/// <summary>
		/// 供应商名称
		///</summary>
		public const string SupplierName	="supplier_name";
		/// <summary>
		/// 列名:SupplierName
		/// 描述:供应商名称
		/// </summary>
		public const string BN_SupplierName	="fi_pay_purcharse.supplier_name";
		/// <summary>
		/// 供应商联系人ID
		///</summary>
		public const string LinkmanId	="linkman_id";
		/// <summary>
		/// 列名:LinkmanId
		/// 描述:供应商联系人ID
		/// </summary>
		public const string BN_LinkmanId	="fi_pay_purcharse.linkman_id";
		/// <summary>
		/// 供应商联系人
		///</summary>
		public const string LinkmanName	="linkman_name";
		/// <summary>
		/// 列名:LinkmanName
		/// 描述:供应商联系人
		/// </summary>
		public const string BN_LinkmanName	="fi_pay_purcharse.linkman_name";
		/// <summary>
		/// 联系人电话
		///</summary>
		public const string Tel	="tel";
		/// <summary>
		/// 列名:Tel
		/// 描述:联系人电话
		/// </summary>
		public const string BN_Tel	="fi_pay_purcharse.tel";
		/// <summary>
		/// 联系人传真
		///</summary>
		public const string Fax	="fax";
		/// <summary>
		/// 列名:Fax
		/// 描述:联系人传真
		/// </summary>
		public const string BN_Fax	="fi_pay_purcharse.fax";
		/// <summary>
		/// 联系人电邮
		///</summary>
		public const string Email	="email";
		/// <summary>
		/// 列名:Email
		/// 描述:联系人电邮
		/// </summary>
		public const string BN_Email	="fi_pay_purcharse.email";
		/// <summary>
		/// 联系人邮编
		///</summary>
		public const string Zip	="zip";
		/// <summary>
		/// 列名:Zip
		/// 描述:联系人邮编
		/// </summary>
		public const string BN_Zip	="fi_pay_purcharse.zip";
		/// <summary>
		/// 联系人地址
		///</summary>
		public const string Address	="address";
		/// <summary>
		/// 列名:Address
		/// 描述:联系人地址
		/// </summary>
		public const string BN_Address	="fi_pay_purcharse.address";
		/// <summary>
		/// 公司ID
		///</summary>
		public const string CompanyId	="company_id";
		/// <summary>
		/// 列名:CompanyId
		/// 描述:公司ID
		/// </summary>
		public const string BN_CompanyId	="fi_pay_purcharse.company_id";
		/// <summary>
		/// 公司名称
		///</summary>
		public const string CompanyName	="company_name";
		/// <summary>
		/// 列名:CompanyName
		/// 描述:公司名称
		/// </summary>
		public const string BN_CompanyName	="fi_pay_purcharse.company_name";
		/// <summary>
		/// 公司法定代表人Id
		///</summary>
		public const string LegalRepId	="legal_rep_id";
		/// <summary>
		/// 列名:LegalRepId
		/// 描述:公司法定代表人Id
		/// </summary>
		public const string BN_LegalRepId	="fi_pay_purcharse.legal_rep_id";
		/// <summary>
		/// 公司法定代表人
		///</summary>
		public const string LegalRepName	="legal_rep_name";
		/// <summary>
		/// 列名:LegalRepName
		/// 描述:公司法定代表人
		/// </summary>
		public const string BN_LegalRepName	="fi_pay_purcharse.legal_rep_name";
		/// <summary>
		/// 公司签署人Id
		///</summary>
		public const string SignerId	="signer_id";
		/// <summary>
		/// 列名:SignerId
		/// 描述:公司签署人Id
		/// </summary>
		public const string BN_SignerId	="fi_pay_purcharse.signer_id";
		/// <summary>
		/// 公司签署人
		///</summary>
		public const string SignerName	="signer_name";
		/// <summary>
		/// 列名:SignerName
		/// 描述:公司签署人
		/// </summary>
		public const string BN_SignerName	="fi_pay_purcharse.signer_name";
		/// <summary>
		/// 公司签署人部门Id
		///</summary>
		public const string SignerOfficeId	="signer_office_id";
		/// <summary>
		/// 列名:SignerOfficeId
		/// 描述:公司签署人部门Id
		/// </summary>
		public const string BN_SignerOfficeId	="fi_pay_purcharse.signer_office_id";
		/// <summary>
		/// 公司签署人部门
		///</summary>
		public const string SignerOfficeName	="signer_office_name";
		/// <summary>
		/// 列名:SignerOfficeName
		/// 描述:公司签署人部门
		/// </summary>
		public const string BN_SignerOfficeName	="fi_pay_purcharse.signer_office_name";
		/// <summary>
		/// 公司电话
		///</summary>
		public const string CompanyTel	="company_tel";
		/// <summary>
		/// 列名:CompanyTel
		/// 描述:公司电话
		/// </summary>
		public const string BN_CompanyTel	="fi_pay_purcharse.company_tel";
		/// <summary>
		/// 公司传真
		///</summary>
		public const string CompanyFax	="company_fax";
		/// <summary>
		/// 列名:CompanyFax
		/// 描述:公司传真
		/// </summary>
		public const string BN_CompanyFax	="fi_pay_purcharse.company_fax";
		/// <summary>
		/// 公司电邮
		///</summary>
		public const string CompanyEmail	="company_email";
		/// <summary>
		/// 列名:CompanyEmail
		/// 描述:公司电邮
		/// </summary>
		public const string BN_CompanyEmail	="fi_pay_purcharse.company_email";
		/// <summary>
		/// 公司邮编
		///</summary>
		public const string CompanyZip	="company_zip";
		/// <summary>
		/// 列名:CompanyZip
		/// 描述:公司邮编
		/// </summary>
		public const string BN_CompanyZip	="fi_pay_purcharse.company_zip";
		/// <summary>
		/// 公司地址
		///</summary>
		public const string CompanyAddress	="company_address";
		/// <summary>
		/// 列名:CompanyAddress
		/// 描述:公司地址
		/// </summary>
		public const string BN_CompanyAddress	="fi_pay_purcharse.company_address";
		/// <summary>
		/// 录入人ID
		///</summary>
		public const string InputUserId	="input_user_id";
		/// <summary>
		/// 列名:InputUserId
		/// 描述:录入人ID
		/// </summary>
		public const string BN_InputUserId	="fi_pay_purcharse.input_user_id";
		/// <summary>
		/// 录入人
		///</summary>
		public const string InputUserName	="input_user_name";
		/// <summary>
		/// 列名:InputUserName
		/// 描述:录入人
		/// </summary>
		public const string BN_InputUserName	="fi_pay_purcharse.input_user_name";
		/// <summary>
		/// 录入日期
		///</summary>
		public const string InputDate	="input_date";
		/// <summary>
		/// 列名:InputDate
		/// 描述:录入日期
		/// </summary>
		public const string BN_InputDate	="fi_pay_purcharse.input_date";
		/// <summary>
		/// 上次修改人ID
		///</summary>
		public const string LastModifierId	="last_modifier_id";
		/// <summary>
		/// 列名:LastModifierId
		/// 描述:上次修改人ID
		/// </summary>
		public const string BN_LastModifierId	="fi_pay_purcharse.last_modifier_id";
		/// <summary>
		/// 上次修改人
		///</summary>
		public const string LastModifierName	="last_modifier_name";
		/// <summary>
		/// 列名:LastModifierName
		/// 描述:上次修改人
		/// </summary>
		public const string BN_LastModifierName	="fi_pay_purcharse.last_modifier_name";
		/// <summary>
		/// 上次修改日期
		///</summary>
		public const string LastModifyDate	="last_modify_date";
		/// <summary>
		/// 列名:LastModifyDate
		/// 描述:上次修改日期
		/// </summary>
		public const string BN_LastModifyDate	="fi_pay_purcharse.last_modify_date";
		/// <summary>
		/// 是否已确认
		///</summary>
		public const string Confirmed	="confirmed";
		/// <summary>
		/// 列名:Confirmed
		/// 描述:是否已确认
		/// </summary>
		public const string BN_Confirmed	="fi_pay_purcharse.confirmed";
		/// <summary>
		/// 确认人ID
		///</summary>
		public const string ConfirmedUserId	="confirmed_user_id";
		/// <summary>
		/// 列名:ConfirmedUserId
		/// 描述:确认人ID
		/// </summary>
		public const string BN_ConfirmedUserId	="fi_pay_purcharse.confirmed_user_id";
		/// <summary>
		/// 确认人
		///</summary>
		public const string ConfirmedUserName	="confirmed_user_name";
		/// <summary>
		/// 列名:ConfirmedUserName
		/// 描述:确认人
		/// </summary>
		public const string BN_ConfirmedUserName	="fi_pay_purcharse.confirmed_user_name";
		/// <summary>
		/// 确认日期
		///</summary>
		public const string ConfirmedDate	="confirmed_date";
		/// <summary>
		/// 列名:ConfirmedDate
		/// 描述:确认日期
		/// </summary>
		public const string BN_ConfirmedDate	="fi_pay_purcharse.confirmed_date";
		/// <summary>
		/// 付款人ID
		///</summary>
		public const string PayUserId	="pay_user_id";
		/// <summary>
		/// 列名:PayUserId
		/// 描述:付款人ID
		/// </summary>
		public const string BN_PayUserId	="fi_pay_purcharse.pay_user_id";
		/// <summary>
		/// 付款人姓名
		///</summary>
		public const string PayUserName	="pay_user_name";
		/// <summary>
		/// 列名:PayUserName
		/// 描述:付款人姓名
		/// </summary>
		public const string BN_PayUserName	="fi_pay_purcharse.pay_user_name";
		/// <summary>
		/// 付款人部门ID
		///</summary>
		public const string PayOfficeId	="pay_office_id";
		/// <summary>
		/// 列名:PayOfficeId
		/// 描述:付款人部门ID
		/// </summary>
		public const string BN_PayOfficeId	="fi_pay_purcharse.pay_office_id";
		/// <summary>
		/// 付款人部门
		///</summary>
		public const string PayOfficeName	="pay_office_name";
		/// <summary>
		/// 列名:PayOfficeName
		/// 描述:付款人部门
		/// </summary>
		public const string BN_PayOfficeName	="fi_pay_purcharse.pay_office_name";
		/// <summary>
		/// 付款日期
		///</summary>
		public const string PayDate	="pay_date";
		/// <summary>
		/// 列名:PayDate
		/// 描述:付款日期
		/// </summary>
		public const string BN_PayDate	="fi_pay_purcharse.pay_date";
		/// <summary>
		/// 付款账号
		///</summary>
		public const string Account	="account";
		/// <summary>
		/// 列名:Account
		/// 描述:付款账号
		/// </summary>
		public const string BN_Account	="fi_pay_purcharse.account";
		/// <summary>
		/// 付款账户银行
		///</summary>
		public const string AccountBank	="account_bank";
		/// <summary>
		/// 列名:AccountBank
		/// 描述:付款账户银行
		/// </summary>
		public const string BN_AccountBank	="fi_pay_purcharse.account_bank";
		/// <summary>
		/// 税务登记号
		///</summary>
		public const string TaxRegistration	="tax_registration";
		/// <summary>
		/// 列名:TaxRegistration
		/// 描述:税务登记号
		/// </summary>
		public const string BN_TaxRegistration	="fi_pay_purcharse.tax_registration";
		/// <summary>
		/// 审批意见
		///</summary>
		public const string Opinion	="opinion";
		/// <summary>
		/// 列名:Opinion
		/// 描述:审批意见
		/// </summary>
		public const string BN_Opinion	="fi_pay_purcharse.opinion";
		/// <summary>
		/// 备注
		///</summary>
		public const string Remark	="remark";
		/// <summary>
		/// 列名:Remark
		/// 描述:备注
		/// </summary>
		public const string BN_Remark	="fi_pay_purcharse.remark";
		/// <summary>
		/// 锁定人
		///</summary>
		public const string LockUser	="lock_user";
		/// <summary>
		/// 列名:LockUser
		/// 描述:锁定人
		/// </summary>
		public const string BN_LockUser	="fi_pay_purcharse.lock_user";
		/// <summary>
		/// 锁定时间
		///</summary>
		public const string LockDate	="lock_date";
		/// <summary>
		/// 列名:LockDate
		/// 描述:锁定时间
		/// </summary>
		public const string BN_LockDate	="fi_pay_purcharse.lock_date";
		/// <summary>
		/// 付款模式
		///</summary>
		public const string PayTerm	="pay_term";
		/// <summary>
		/// 列名:PayTerm
		/// 描述:付款模式
		/// </summary>
		public const string BN_PayTerm	="fi_pay_purcharse.pay_term";
		/// <summary>
		/// 付款类型
		///</summary>
		public const string PaySort	="pay_sort";
		/// <summary>
		/// 列名:PaySort
		/// 描述:付款类型
		/// </summary>
		public const string BN_PaySort	="fi_pay_purcharse.pay_sort";
		/// <summary>
		/// 票据币值
		///</summary>
		public const string BillCurrency	="bill_currency";
		/// <summary>
		/// 列名:BillCurrency
		/// 描述:票据币值
		/// </summary>
		public const string BN_BillCurrency	="fi_pay_purcharse.bill_currency";
		/// <summary>
		/// 是否付款完成
		///</summary>
		public const string IsPayFinish	="is_payfinish";
		/// <summary>
		/// 列名:IsPayFinish
		/// 描述:是否付款完成
		/// </summary>
		public const string BN_IsPayFinish	="fi_pay_purcharse.is_payfinish";
		/// <summary>
		/// 汇率
		///</summary>
		public const string RateToRMB	="rate_to_rmb";
		/// <summary>
		/// 列名:RateToRMB
		/// 描述:汇率
		/// </summary>
		public const string BN_RateToRMB	="fi_pay_purcharse.rate_to_rmb";
		/// <summary>
		/// 本币金额
		///</summary>
		public const string LocalAmount	="local_amount";
		/// <summary>
		/// 列名:LocalAmount
		/// 描述:本币金额
		/// </summary>
		public const string BN_LocalAmount	="fi_pay_purcharse.local_amount";

	}
}
