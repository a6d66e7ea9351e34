/*
 * Describes the vw_crm_cust view in two ways. CVwCrmCustTags holds each column name as a string
 * constant, both bare and table-qualified. CDsVwCrmCust builds an empty DataTable with those
 * columns, their .NET types and cust_id as the primary key. GetStandardTable builds that table,
 * and the static StandardTable property creates it once on first read and then returns the same
 * object to every caller. The DataColumn names use the tag spellings, but their order is not quite
 * the tag order (sailing_date sits later), so look columns up by name, not by position.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using PrivoVik.Common; 

namespace PrivoVik.CRM.Common
{
	#region CVwCrmCustTags
	/// <summary>
	/// Column names for vw_crm_cust, kept in pairs: the bare name, spelled the same as the matching
	/// DataColumn in CDsVwCrmCust, and a BN_ form qualified with the view name. All values are
	/// compile-time constants. Assemblies compiled against them embed the literal text, so those
	/// assemblies must be rebuilt when a value changes.
	/// </summary>
	public class CVwCrmCustTags
	{
				/// <summary>
				/// GetStandardTable names its DataTable with the same text, and each BN_ literal
				/// starts with it, but neither uses this constant. A rename therefore has to touch
				/// all three places.
				/// </summary>
				public const string DefaultTableName = "vw_crm_cust";
		//客户编码,CharN
		public const string CustId = "cust_id";
		/// <summary>
		/// Each BN_ value is DefaultTableName, a dot and the bare column name. For example,
		/// vw_crm_cust plus . plus cust_id gives vw_crm_cust.cust_id.
		/// </summary>
		public const string BN_CustId = "vw_crm_cust.cust_id";
		//客户/供应商分类,CharN
		public const string CustType = "cust_type";
		public const string BN_CustType = "vw_crm_cust.cust_type";
		//客户/供应商名称,CVarcharN
		public const string CustName = "cust_name";
		public const string BN_CustName = "vw_crm_cust.cust_name";
		//客户/供应商名称(英文),CVarcharN
		public const string CustNameEn = "cust_name_en";
		public const string BN_CustNameEn = "vw_crm_cust.cust_name_en";
		//客户/供应商简称,CVarcharN
		public const string CustAlias = "cust_alias";
		public const string BN_CustAlias = "vw_crm_cust.cust_alias";
		//国家/地区,CVarcharN
		public const string Country = "country";
		public const string BN_Country = "vw_crm_cust.country";
		//客户/供应商分组,CVarcharN
		public const string CustGroup = "cust_group";
		public const string BN_CustGroup = "vw_crm_cust.cust_group";
		//地址,CVarcharN
		public const string CustAddress = "cust_address";
		public const string BN_CustAddress = "vw_crm_cust.cust_address";
		//Address,CVarcharN
		public const string CustAddressEn = "cust_address_en";
		public const string BN_CustAddressEn = "vw_crm_cust.cust_address_en";
		//邮编(代码),CharN
		public const string CustZip = "cust_zip";
		public const string BN_CustZip = "vw_crm_cust.cust_zip";
		//电话,CharN
		public const string Tel = "tel";
		public const string BN_Tel = "vw_crm_cust.tel";
		//传真,CharN
		public const string Fax = "fax";
		public const string BN_Fax = "vw_crm_cust.fax";
		//相关销售人员(代码),CharN
		public const string RelateUserId = "relate_user_id";
		public const string BN_RelateUserId = "vw_crm_cust.relate_user_id";
		//相关销售人员编码,CharN
		public const string RelateUserCode = "relate_user_code";
		public const string BN_RelateUserCode = "vw_crm_cust.relate_user_code";
		//相关销售人员机构(代码),CharN
		public const string RelateOfficeId = "relate_office_id";
		public const string BN_RelateOfficeId = "vw_crm_cust.relate_office_id";
		//相关销售人员机构号,CharN
		public const string RelateOfficeCode = "relate_office_code";
		public const string BN_RelateOfficeCode = "vw_crm_cust.relate_office_code";
		//网址,CVarcharN
		public const string WebSite = "web_site";
		public const string BN_WebSite = "vw_crm_cust.web_site";
		//级别,VarcharN
		public const string CustGrade = "cust_grade";
		public const string BN_CustGrade = "vw_crm_cust.cust_grade";
		//客户/供应商来源,VarcharN
		public const string CustSource = "cust_source";
		public const string BN_CustSource = "vw_crm_cust.cust_source";
		//主打产品,CVarcharN
		public const string AttentionProduct = "attention_product";
		public const string BN_AttentionProduct = "vw_crm_cust.attention_product";
		//供应商为集运商时的主要联系人id,CharN
		public const string ChiefLinkmanId = "chief_linkman_id";
		public const string BN_ChiefLinkmanId = "vw_crm_cust.chief_linkman_id";
		//供应商为集运商时的主要联系人,VarcharN
		public const string ChiefLinkmanName = "chief_linkman_name";
		public const string BN_ChiefLinkmanName = "vw_crm_cust.chief_linkman_name";
		//供应商为集运商时的主要联系人email,VarcharN
		public const string ChiefLinkmanEmail = "chief_linkman_email";
		public const string BN_ChiefLinkmanEmail = "vw_crm_cust.chief_linkman_email";
		//征信,VarcharN
		public const string Credit = "credit";
		public const string BN_Credit = "vw_crm_cust.credit";
		//贸易量(年)/(万元),VarcharN
		public const string TradeAmountYear = "trade_amount_year";
		public const string BN_TradeAmountYear = "vw_crm_cust.trade_amount_year";
		//公司规模/员工数,VarcharN
		public const string CompanySize = "company_size";
		public const string BN_CompanySize = "vw_crm_cust.company_size";
		//法定代表人,VarcharN
		public const string CompanyCorporate = "company_corporate";
		public const string BN_CompanyCorporate = "vw_crm_cust.company_corporate";
		//开户账号,VarcharN
		public const string CustAccount = "cust_account";
		public const string BN_CustAccount = "vw_crm_cust.cust_account";
		//开户银行账号名称,VarcharN
		public const string CustAccountName = "cust_account_name";
		public const string BN_CustAccountName = "vw_crm_cust.cust_account_name";
		//开户银行,VarcharN
		public const string CustAccountBank = "cust_account_bank";
		public const string BN_CustAccountBank = "vw_crm_cust.cust_account_bank";
		//账户币种,VarcharN
		public const string CustAccountCurrency = "cust_account_currency";
		public const string BN_CustAccountCurrency = "vw_crm_cust.cust_account_currency";
		//开户银行所在地,VarcharN
		public const string CustAccountBankAddress = "cust_account_bank_address";
		public const string BN_CustAccountBankAddress = "vw_crm_cust.cust_account_bank_address";
		//开户账号2,VarcharN
		public const string CustAccount2 = "cust_account2";
		public const string BN_CustAccount2 = "vw_crm_cust.cust_account2";
		//开户银行账号名称2,VarcharN
		public const string CustAccount2Name = "cust_account2_name";
		public const string BN_CustAccount2Name = "vw_crm_cust.cust_account2_name";
		//开户银行2,VarcharN
		public const string CustAccount2Bank = "cust_account2_bank";
		public const string BN_CustAccount2Bank = "vw_crm_cust.cust_account2_bank";
		//账户币种2,VarcharN
		public const string CustAccount2Currency = "cust_account2_currency";
		public const string BN_CustAccount2Currency = "vw_crm_cust.cust_account2_currency";
		//开户银行所在地2,VarcharN
		public const string CustAccount2BankAddress = "cust_account2_bank_address";
		public const string BN_CustAccount2BankAddress = "vw_crm_cust.cust_account2_bank_address";
		//是否注册融资,CharN
		public const string RegisteredFinancing = "registered_financing";
		public const string BN_RegisteredFinancing = "vw_crm_cust.registered_financing";
		//是否删除(标识),Char10
		public const string Deleted = "deleted";
		public const string BN_Deleted = "vw_crm_cust.deleted";
		//删除备注,VarcharA
		public const string DeletedReason = "deleted_reason";
		public const string BN_DeletedReason = "vw_crm_cust.deleted_reason";
		//是否黑名单,Char10
		public const string IsBlack = "is_black";
		public const string BN_IsBlack = "vw_crm_cust.is_black";
		//转黑名单理由,VarcharA
		public const string ToBlackReason = "to_black_reason";
		public const string BN_ToBlackReason = "vw_crm_cust.to_black_reason";
		//是否融合,Char10
		public const string Merged = "merged";
		public const string BN_Merged = "vw_crm_cust.merged";
		//合并后生效:“标签”编号,CharN
		public const string MergeTagCustId = "merge_tag_cust_id";
		public const string BN_MergeTagCustId = "vw_crm_cust.merge_tag_cust_id";
		//合并后生效:“标签”名称,VarcharN
		public const string MergeTagCustName = "merge_tag_cust_name";
		public const string BN_MergeTagCustName = "vw_crm_cust.merge_tag_cust_name";
		//备注,VarcharA
		public const string Remark = "remark";
		public const string BN_Remark = "vw_crm_cust.remark";
		//录入人(代码),CharN
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "vw_crm_cust.input_user_id";
		//录入人编码,CharN
		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "vw_crm_cust.input_user_code";
		//录入部门(代码),CharN
		public const string InputOfficeId = "input_office_id";
		public const string BN_InputOfficeId = "vw_crm_cust.input_office_id";
		//录入部门编码,CharN
		public const string InputOfficeCode = "input_office_code";
		public const string BN_InputOfficeCode = "vw_crm_cust.input_office_code";
		//录入日期,datetime
		public const string InputDate = "input_date";
		public const string BN_InputDate = "vw_crm_cust.input_date";
		//企业性质,VarcharN
		public const string CustProperty = "cust_property";
		public const string BN_CustProperty = "vw_crm_cust.cust_property";
		//所处行业,CVarcharN
		public const string CustTrades = "cust_trades";
		public const string BN_CustTrades = "vw_crm_cust.cust_trades";
		//快递信息供应商标识:代理CRM_COURIER的KEY关联CAMP_COURIER。,CharN
		public const string CourierId = "courier_id";
		public const string BN_CourierId = "vw_crm_cust.courier_id";
		//快递名称,CVarcharN
		public const string CourierName = "courier_name";
		public const string BN_CourierName = "vw_crm_cust.courier_name";
		//快递账号,CharN
		public const string CourierAccount = "courier_account";
		public const string BN_CourierAccount = "vw_crm_cust.courier_account";
		//申请成为合作伙伴人(代码),CharN
		public const string CooperatorApplyUserId = "cooperator_apply_user_id";
		public const string BN_CooperatorApplyUserId = "vw_crm_cust.cooperator_apply_user_id";
		//申请成为合作伙伴人编码,CharN
		public const string CooperatorApplyUserCode = "cooperator_apply_user_code";
		public const string BN_CooperatorApplyUserCode = "vw_crm_cust.cooperator_apply_user_code";
		//申请成为合作伙伴人机构(代码),CharN
		public const string CooperatorApplyOfficeId = "cooperator_apply_office_id";
		public const string BN_CooperatorApplyOfficeId = "vw_crm_cust.cooperator_apply_office_id";
		//申请成为合作伙伴人机构号,CharN
		public const string CooperatorApplyOfficeCode = "cooperator_apply_office_code";
		public const string BN_CooperatorApplyOfficeCode = "vw_crm_cust.cooperator_apply_office_code";
		//申请日期,datetime
		public const string CooperatorApplyDate = "cooperator_apply_date";
		public const string BN_CooperatorApplyDate = "vw_crm_cust.cooperator_apply_date";
		//审批人(代码),CharN
		public const string CooperatorApproveUserId = "cooperator_approve_user_id";
		public const string BN_CooperatorApproveUserId = "vw_crm_cust.cooperator_approve_user_id";
		//审批人编码,CharN
		public const string CooperatorApproveUserCode = "cooperator_approve_user_code";
		public const string BN_CooperatorApproveUserCode = "vw_crm_cust.cooperator_approve_user_code";
		//审批机构(代码),CharN
		public const string CooperatorApproveOfficeId = "cooperator_approve_office_id";
		public const string BN_CooperatorApproveOfficeId = "vw_crm_cust.cooperator_approve_office_id";
		//审批机构编码,CharN
		public const string CooperatorApproveOfficeCode = "cooperator_approve_office_code";
		public const string BN_CooperatorApproveOfficeCode = "vw_crm_cust.cooperator_approve_office_code";
		//审批日期,datetime
		public const string CooperatorApproveDate = "cooperator_approve_date";
		public const string BN_CooperatorApproveDate = "vw_crm_cust.cooperator_approve_date";
		//是否客户,Char10
		public const string IsCust = "is_cust";
		public const string BN_IsCust = "vw_crm_cust.is_cust";
		//是否供应商,Char10
		public const string IsSupplier = "is_supplier";
		public const string BN_IsSupplier = "vw_crm_cust.is_supplier";
		//是否快递公司,Char10
		public const string IsCourier = "is_courier";
		public const string BN_IsCourier = "vw_crm_cust.is_courier";
		//是否货运代理,Char10
		public const string IsForwarder = "is_forwarder";
		public const string BN_IsForwarder = "vw_crm_cust.is_forwarder";
		//是否报关行,Char10
		public const string IsCustomBroker = "is_custom_broker";
		public const string BN_IsCustomBroker = "vw_crm_cust.is_custom_broker";
		//是否外贸公司,Char10
		public const string IsForeignTrader = "is_foreign_trader";
		public const string BN_IsForeignTrader = "vw_crm_cust.is_foreign_trader";
		//供应商分组,VarcharN
		public const string SupplierGroup = "supplier_group";
		public const string BN_SupplierGroup = "vw_crm_cust.supplier_group";
		//供应商级别,VarcharN
		public const string SupplierGrade = "supplier_grade";
		public const string BN_SupplierGrade = "vw_crm_cust.supplier_grade";
		//公司性质,VarcharN
		public const string CompanyType = "company_type";
		public const string BN_CompanyType = "vw_crm_cust.company_type";
		//质量体系认证,VarcharN
		public const string AuthenticationSystem = "authentication_system";
		public const string BN_AuthenticationSystem = "vw_crm_cust.authentication_system";
		//法定税务登记号,CharN
		public const string TaxRegistration = "tax_registration";
		public const string BN_TaxRegistration = "vw_crm_cust.tax_registration";
		//能否供应其它产品,Char10
		public const string IsOtherCust = "is_other_cust";
		public const string BN_IsOtherCust = "vw_crm_cust.is_other_cust";
		//可供应的产品,VarcharA
		public const string SupplyProduct = "supply_product";
		public const string BN_SupplyProduct = "vw_crm_cust.supply_product";
		//修改人(代码),CharN
		public const string ModifyUserId = "modify_user_id";
		public const string BN_ModifyUserId = "vw_crm_cust.modify_user_id";
		//修改人编码,CharN
		public const string ModifyUserCode = "modify_user_code";
		public const string BN_ModifyUserCode = "vw_crm_cust.modify_user_code";
		//修改日期,datetime
		public const string ModifyDate = "modify_date";
		public const string BN_ModifyDate = "vw_crm_cust.modify_date";
		//是否强制关闭船期标志，默认值为否，当本项设为是，即表示本客户在这次船期更新中被强制关闭，将不能修改任何船期信息。,Char10
		public const string IsForceCust = "is_force_cust";
		public const string BN_IsForceCust = "vw_crm_cust.is_force_cust";
		//强制关闭的时间,datetime
		public const string ForceCustTime = "force_cust_time";
		public const string BN_ForceCustTime = "vw_crm_cust.force_cust_time";
		//询货来源(代码),CharN
		public const string PodId = "pod_id";
		public const string BN_PodId = "vw_crm_cust.pod_id";
		//询货来源名称,CVarcharN
		public const string PodName = "pod_name";
		public const string BN_PodName = "vw_crm_cust.pod_name";
		//联系人,CVarcharN
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "vw_crm_cust.linkman_name";
		//E-Mail,CVarcharN
		public const string Email = "email";
		public const string BN_Email = "vw_crm_cust.email";
		//手机,CVarcharN
		public const string Mobile = "mobile";
		public const string BN_Mobile = "vw_crm_cust.mobile";
		//进入官体时段,datetime
		public const string Datel = "datel";
		public const string BN_Datel = "vw_crm_cust.datel";
		//进入私体时段,datetime
		public const string Datee = "datee";
		public const string BN_Datee = "vw_crm_cust.datee";
		//进入公海时段,datetime
		public const string Dateo = "dateo";
		public const string BN_Dateo = "vw_crm_cust.dateo";
		//进入新客户转化率时段,datetime
		public const string Datei = "datei";
		public const string BN_Datei = "vw_crm_cust.datei";
		//进入禁盗时段,datetime
		public const string Date = "date";
		public const string BN_Date = "vw_crm_cust.date";
		//常规选择器,CVarcharN
		public const string Conventional = "Conventional";
		public const string BN_Conventional = "vw_crm_cust.Conventional";
		//特殊选择,CVarcharN
		public const string Special = "Special";
		public const string BN_Special = "vw_crm_cust.Special";
		//编号,CVarcharN
		public const string CustNumber = "cust_number";
		public const string BN_CustNumber = "vw_crm_cust.cust_number";
		//客户流向,Char20
		public const string UserFor = "user_for";
		public const string BN_UserFor = "vw_crm_cust.user_for";
		//客户流向人,CharN
		public const string UserForId = "user_for_id";
		public const string BN_UserForId = "vw_crm_cust.user_for_id";
		//客户状态,CVarcharN
		public const string CustStatus = "cust_status";
		public const string BN_CustStatus = "vw_crm_cust.cust_status";
		//客户分配,CVarcharN
		public const string CustAllot = "cust_allot";
		public const string BN_CustAllot = "vw_crm_cust.cust_allot";
		//已转入指定拥有人的plan_id,CharN
		public const string AllotUserId = "allot_user_id";
		public const string BN_AllotUserId = "vw_crm_cust.allot_user_id";
		//转入指定拥有人,CharN
		public const string AllotUserName = "allot_user_name";
		public const string BN_AllotUserName = "vw_crm_cust.allot_user_name";
		//分配时间,datetime
		public const string AllotDate = "allot_date";
		public const string BN_AllotDate = "vw_crm_cust.allot_date";
		//订单要求(客户登录方式),CVarcharN
		public const string OrderRequire = "order_require";
		public const string BN_OrderRequire = "vw_crm_cust.order_require";
		//要求重点客户,CVarcharN
		public const string IsPivot = "is_pivot";
		public const string BN_IsPivot = "vw_crm_cust.is_pivot";
		//品质(%),CVarcharN
		public const string Quality = "Quality";
		public const string BN_Quality = "vw_crm_cust.Quality";
		//首次进出货年度,CVarcharN
		public const string FirstYear = "first_year";
		public const string BN_FirstYear = "vw_crm_cust.first_year";
		//代码:数量,CVarcharN
		public const string OldNumber = "old_number";
		public const string BN_OldNumber = "vw_crm_cust.old_number";
		//原跟进人,CVarcharN
		public const string OldUser = "old_user";
		public const string BN_OldUser = "vw_crm_cust.old_user";
		//品质要求,NVarcharN
		public const string QualityRequirements = "Quality_Requirements";
		public const string BN_QualityRequirements = "vw_crm_cust.Quality_Requirements";
		//包装要求,NVarcharN
		public const string PackagingRequirements = "Packaging_Requirements";
		public const string BN_PackagingRequirements = "vw_crm_cust.Packaging_Requirements";
		//是否大客户,NVarcharN
		public const string BigCust = "big_cust";
		public const string BN_BigCust = "vw_crm_cust.big_cust";
		//中断理由,NVarcharN
		public const string BreakReason = "break_reason";
		public const string BN_BreakReason = "vw_crm_cust.break_reason";
		//买家负责人动态(允许修改),NVarcharN
		public const string CustDynamic = "cust_dynamic";
		public const string BN_CustDynamic = "vw_crm_cust.cust_dynamic";
		//开船日期,datetime
		public const string SailingDate = "sailing_date";
		public const string BN_SailingDate = "vw_crm_cust.sailing_date";
		//货代信息(允许修改),CVarcharN
		public const string ForwarderInfo = "forwarder_info";
		public const string BN_ForwarderInfo = "vw_crm_cust.forwarder_info";
		//付款类型,CVarcharN
		public const string PaymentType = "payment_type";
		public const string BN_PaymentType = "vw_crm_cust.payment_type";
		//付款习惯(允许修改),CVarcharN
		public const string PaymentHabit = "payment_habit";
		public const string BN_PaymentHabit = "vw_crm_cust.payment_habit";
		//要求收款日期,datetime
		public const string ReceivePayDate = "receive_pay_date";
		public const string BN_ReceivePayDate = "vw_crm_cust.receive_pay_date";
		//要求收LC日期,datetime
		public const string ReceiveLCDate = "receive_lc_date";
		public const string BN_ReceiveLCDate = "vw_crm_cust.receive_lc_date";
		//报关口岸（出货口岸）,NVarcharN
		public const string DeclareAddr = "declare_addr";
		public const string BN_DeclareAddr = "vw_crm_cust.declare_addr";
		//唛头(主唛),NVarcharN
		public const string Marks = "marks";
		public const string BN_Marks = "vw_crm_cust.marks";
		//侧唛(副唛),NVarcharN
		public const string SideMarks = "side_marks";
		public const string BN_SideMarks = "vw_crm_cust.side_marks";
        /// <summary>
        /// Empty constructor; every member is a constant reached through the class name, so
        /// creating an instance adds nothing.
        /// </summary>
        public CVwCrmCustTags()
		{
		}
	}
	#endregion

	#region CDsVwCrmCust
	/// <summary>
	/// Supplies the empty, typed DataTable for vw_crm_cust by overriding GetStandardTable from
	/// CDataSetBase, and keeps one built copy in a static field that StandardTable hands out. The
	/// class adds no instance state of its own. Its work is defining the schema (column names, .NET
	/// types and the key) and caching one copy of it.
	/// </summary>
	public class CDsVwCrmCust :PrivoVik.Common.CDataSetBase
	{
		/// <summary>
		/// Holds the table built on the first read of StandardTable and stays null until then. It
		/// is static, so a single DataTable is shared by all code in the process, not one per
		/// instance.
		/// </summary>
		static private System.Data.DataTable m_StandardTable;
		/// <summary>
		/// Creates a new DataTable on every call. It adds one column for each field of the view,
		/// mostly typed string and some typed DateTime, then makes cust_id the primary key. Each
		/// call builds a fresh object, so calling this method directly gives a private table, while
		/// StandardTable gives the shared one.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			// The table name has the same text as CVwCrmCustTags.DefaultTableName but is written
			// as its own literal, so the two must be kept in step by hand.
			DataTable vw_crm_cust = new DataTable("vw_crm_cust");
			// Opens initialization. While it is open, the PrimaryKey assignment below is held back
			// until EndInit runs, so BeginInit and EndInit must stay paired around the column
			// setup.
			vw_crm_cust.BeginInit();
			// One variable is reused for every column. Each new DataColumn is assigned to dc and
			// added at once; a column created but reassigned before Add would never reach the
			// table.
			DataColumn dc = new DataColumn("cust_id",typeof(string));
			// Column names must be unique within the table, so adding a second column with a name
			// already present throws DuplicateNameException.
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_type",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_name_en",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_alias",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("country",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_group",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_address",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_address_en",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_zip",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("tel",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("fax",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("relate_user_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("relate_user_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("relate_office_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("relate_office_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("web_site",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_grade",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_source",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("attention_product",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("chief_linkman_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("chief_linkman_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("chief_linkman_email",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("credit",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("trade_amount_year",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("company_size",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("company_corporate",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account_bank",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account_currency",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account_bank_address",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account2",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account2_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account2_bank",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account2_currency",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_account2_bank_address",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("registered_financing",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("deleted",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("deleted_reason",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_black",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("to_black_reason",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("merged",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("merge_tag_cust_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("merge_tag_cust_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("remark",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("input_user_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("input_user_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("input_office_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("input_office_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			// First DateTime column. A value stored in it must convert to DateTime or the
			// assignment throws. Because columns allow nulls by default, a row with no date holds
			// DBNull.Value rather than a default date.
			dc = new DataColumn("input_date",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_property",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_trades",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("courier_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("courier_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("courier_account",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_apply_user_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_apply_user_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_apply_office_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_apply_office_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_apply_date",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_approve_user_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_approve_user_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_approve_office_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_approve_office_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cooperator_approve_date",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_cust",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_supplier",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_courier",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_forwarder",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_custom_broker",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_foreign_trader",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("supplier_group",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("supplier_grade",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("company_type",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("authentication_system",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("tax_registration",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_other_cust",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("supply_product",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("modify_user_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("modify_user_code",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("modify_date",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_force_cust",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("force_cust_time",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("pod_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("pod_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("linkman_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("email",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("mobile",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("datel",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("datee",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("dateo",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("datei",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			// The column named date is DateTime, like the four period columns before it, and its
			// tag constant is CVwCrmCustTags.Date.
			dc = new DataColumn("date",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			// Conventional and Special keep their capital letters as DataColumn names, matching
			// the tag constants, so reading them through the constants keeps the spelling
			// consistent.
			dc = new DataColumn("Conventional",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("Special",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_number",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("user_for",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("user_for_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_status",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_allot",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("allot_user_id",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("allot_user_name",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("allot_date",typeof(System.DateTime));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("order_require",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("is_pivot",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("Quality",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("first_year",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("old_number",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("old_user",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("Quality_Requirements",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("Packaging_Requirements",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("big_cust",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("break_reason",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("cust_dynamic",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("forwarder_info",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("payment_type",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("payment_habit",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("sailing_date",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("receive_pay_date",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("receive_lc_date",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("declare_addr",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("marks",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			dc = new DataColumn("side_marks",typeof(string));
			vw_crm_cust.Columns.Add(dc);
			// Making cust_id the primary key makes that column unique and disallows nulls in it.
			// Adding a row with a repeated or missing cust_id therefore throws, and Rows.Find can
			// locate a row by cust_id alone. For example, two rows that both carry cust_id C001
			// cannot coexist in this table.
			vw_crm_cust.PrimaryKey = new DataColumn[] {vw_crm_cust.Columns["cust_id"]};
			// Closes initialization and applies the held-back primary key. The key only takes
			// effect here, so the table must not be returned before this call.
			vw_crm_cust.EndInit();
			// Hands the new table to the caller. Nothing else refers to it unless StandardTable is
			// the caller and stores it in the static field.
			return vw_crm_cust;
		}
		/// <summary>
		/// A lazily built shared schema: the first read creates the table and every later read
		/// returns that same object. Rows or columns that one caller adds are seen by all later
		/// callers. Code that needs a table of its own to fill can call Clone on the result, which
		/// copies the schema without the rows.
		/// </summary>
		static public System.Data.DataTable StandardTable
		{
			get
			{
				// The field is null only before the first read. After that, the stored table is
				// returned without being rebuilt.
				if(m_StandardTable == null)
				{
					// GetStandardTable is a protected instance method, so a temporary CDsVwCrmCust
					// is created just to call it. Only the returned table is kept, not the
					// instance.
					m_StandardTable = (new	CDsVwCrmCust()).GetStandardTable();
				}
				// Returns the cached table itself, not a copy, so any change a caller makes to it
				// persists for the rest of the process.
				return m_StandardTable;
			}
		}
	}
	#endregion
}
