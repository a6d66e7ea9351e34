namespace PrivoVik.CRM.Common
{
	/// <summary>
	/// 查看客户表（或有关联表）的tag标签
	/// </summary>
	public class CVwCrmCustomBrokerTags
	{
		/// <summary>
		/// 物理表名字
		/// </summary>
		public const string DefaultTableName="vw_crm_custom_broker";
		/// <summary>
		/// 客户代码，该表中唯一标识 vw_crm_custom_broker_col1
		/// </summary>
		public  const string CustId ="cust_id";
		/// <summary>
		/// 客户代码，绑定用 vw_crm_custom_broker_col1
		/// </summary>
		public const string BN_CustId="vw_crm_custom_broker.cust_id";
		/// <summary>
		/// 客户类别，员工,客户,供应商,快件公司,货运代码,清关行,外贸公司 vw_crm_custom_broker_col2
		/// </summary>
		public  const string CustType ="cust_type";
		/// <summary>
		/// 客户类别，员工,客户,供应商,快件公司,货运代码,清关行,外贸公司，绑定用 vw_crm_custom_broker_col2
		/// </summary>
		public const string BN_CustType="vw_crm_custom_broker.cust_type";
		/// <summary>
		/// 客户中文简称 vw_crm_custom_broker_col3
		/// </summary>
		public  const string CustName ="cust_name";
		/// <summary>
		/// 客户中文简称，绑定用 vw_crm_custom_broker_col3
		/// </summary>
		public const string BN_CustName="vw_crm_custom_broker.cust_name";
		/// <summary>
		/// 客户英文全称 vw_crm_custom_broker_col4
		/// </summary>
		public  const string CustNameEn ="cust_name_en";
		/// <summary>
		/// 客户英文全称，绑定用 vw_crm_custom_broker_col4
		/// </summary>
		public const string BN_CustNameEn="vw_crm_custom_broker.cust_name_en";
		/// <summary>
		/// 代码，全程客户编号 vw_crm_custom_broker_col5
		/// </summary>
		public  const string CustAlias ="cust_alias";
		/// <summary>
		/// 代码，全程客户编号，绑定用 vw_crm_custom_broker_col5
		/// </summary>
		public const string BN_CustAlias="vw_crm_custom_broker.cust_alias";
		/// <summary>
		/// 客户国籍 vw_crm_custom_broker_col6
		/// </summary>
		public  const string Country ="country";
		/// <summary>
		/// 客户国籍，绑定用 vw_crm_custom_broker_col6
		/// </summary>
		public const string BN_Country="vw_crm_custom_broker.country";
		/// <summary>
		/// 客户分组 vw_crm_custom_broker_col7
		/// </summary>
		public  const string CustGroup ="cust_group";
		/// <summary>
		/// 客户分组，绑定用 vw_crm_custom_broker_col7
		/// </summary>
		public const string BN_CustGroup="vw_crm_custom_broker.cust_group";
		/// <summary>
		/// 企业地址 vw_crm_custom_broker_col8
		/// </summary>
		public  const string CustAddress ="cust_address";
		/// <summary>
		/// 企业地址，绑定用 vw_crm_custom_broker_col8
		/// </summary>
		public const string BN_CustAddress="vw_crm_custom_broker.cust_address";
		/// <summary>
		/// 企业地址(英文) vw_crm_custom_broker_col9
		/// </summary>
		public  const string CustAddressEn ="cust_address_en";
		/// <summary>
		/// 企业地址(英文)，绑定用 vw_crm_custom_broker_col9
		/// </summary>
		public const string BN_CustAddressEn="vw_crm_custom_broker.cust_address_en";
		/// <summary>
		/// 邮编 vw_crm_custom_broker_col10
		/// </summary>
		public  const string CustZip ="cust_zip";
		/// <summary>
		/// 邮编，绑定用 vw_crm_custom_broker_col10
		/// </summary>
		public const string BN_CustZip="vw_crm_custom_broker.cust_zip";
		/// <summary>
		/// 联系电话 vw_crm_custom_broker_col11
		/// </summary>
		public  const string Tel ="tel";
		/// <summary>
		/// 联系电话，绑定用 vw_crm_custom_broker_col11
		/// </summary>
		public const string BN_Tel="vw_crm_custom_broker.tel";
		/// <summary>
		/// 传真 vw_crm_custom_broker_col12
		/// </summary>
		public  const string Fax ="fax";
		/// <summary>
		/// 传真，绑定用 vw_crm_custom_broker_col12
		/// </summary>
		public const string BN_Fax="vw_crm_custom_broker.fax";
		/// <summary>
		/// 对应用户代码 vw_crm_custom_broker_col13
		/// </summary>
		public  const string RelateUserId ="relate_user_id";
		/// <summary>
		/// 对应用户代码，绑定用 vw_crm_custom_broker_col13
		/// </summary>
		public const string BN_RelateUserId="vw_crm_custom_broker.relate_user_id";
		/// <summary>
		/// 对应用户编号 vw_crm_custom_broker_col14
		/// </summary>
		public  const string RelateUserCode ="relate_user_code";
		/// <summary>
		/// 对应用户编号，绑定用 vw_crm_custom_broker_col14
		/// </summary>
		public const string BN_RelateUserCode="vw_crm_custom_broker.relate_user_code";
		/// <summary>
		/// 对应部门代码 vw_crm_custom_broker_col15
		/// </summary>
		public  const string RelateOfficeId ="relate_office_id";
		/// <summary>
		/// 对应部门代码，绑定用 vw_crm_custom_broker_col15
		/// </summary>
		public const string BN_RelateOfficeId="vw_crm_custom_broker.relate_office_id";
		/// <summary>
		/// 对应部门编号 vw_crm_custom_broker_col16
		/// </summary>
		public  const string RelateOfficeCode ="relate_office_code";
		/// <summary>
		/// 对应部门编号，绑定用 vw_crm_custom_broker_col16
		/// </summary>
		public const string BN_RelateOfficeCode="vw_crm_custom_broker.relate_office_code";
		/// <summary>
		/// 网址 vw_crm_custom_broker_col17
		/// </summary>
		public  const string WebSite ="web_site";
		/// <summary>
		/// 网址，绑定用 vw_crm_custom_broker_col17
		/// </summary>
		public const string BN_WebSite="vw_crm_custom_broker.web_site";
		/// <summary>
		/// 客户重要程度 vw_crm_custom_broker_col18
		/// </summary>
		public  const string CustGrade ="cust_grade";
		/// <summary>
		/// 客户重要程度，绑定用 vw_crm_custom_broker_col18
		/// </summary>
		public const string BN_CustGrade="vw_crm_custom_broker.cust_grade";
		/// <summary>
		/// 客户来源 vw_crm_custom_broker_col19
		/// </summary>
		public  const string CustSource ="cust_source";
		/// <summary>
		/// 客户来源，绑定用 vw_crm_custom_broker_col19
		/// </summary>
		public const string BN_CustSource="vw_crm_custom_broker.cust_source";
		/// <summary>
		/// 关注产品 vw_crm_custom_broker_col20
		/// </summary>
		public  const string AttentionProduct ="attention_product";
		/// <summary>
		/// 关注产品，绑定用 vw_crm_custom_broker_col20
		/// </summary>
		public const string BN_AttentionProduct="vw_crm_custom_broker.attention_product";
		/// <summary>
		/// 首要联系人代码 vw_crm_custom_broker_col21
		/// </summary>
		public  const string ChiefLinkmanId ="chief_linkman_id";
		/// <summary>
		/// 首要联系人代码，绑定用 vw_crm_custom_broker_col21
		/// </summary>
		public const string BN_ChiefLinkmanId="vw_crm_custom_broker.chief_linkman_id";
		/// <summary>
		/// 首要联系人姓名 vw_crm_custom_broker_col22
		/// </summary>
		public  const string ChiefLinkmanName ="chief_linkman_name";
		/// <summary>
		/// 首要联系人姓名，绑定用 vw_crm_custom_broker_col22
		/// </summary>
		public const string BN_ChiefLinkmanName="vw_crm_custom_broker.chief_linkman_name";
		/// <summary>
		/// 首要联系人电子邮件 vw_crm_custom_broker_col23
		/// </summary>
		public  const string ChiefLinkmanEmail ="chief_linkman_email";
		/// <summary>
		/// 首要联系人电子邮件，绑定用 vw_crm_custom_broker_col23
		/// </summary>
		public const string BN_ChiefLinkmanEmail="vw_crm_custom_broker.chief_linkman_email";
		/// <summary>
		/// 资信分级 vw_crm_custom_broker_col24
		/// </summary>
		public  const string Credit ="credit";
		/// <summary>
		/// 资信分级，绑定用 vw_crm_custom_broker_col24
		/// </summary>
		public const string BN_Credit="vw_crm_custom_broker.credit";
		/// <summary>
		/// 年贸易额 vw_crm_custom_broker_col25
		/// </summary>
		public  const string TradeAmountYear ="trade_amount_year";
		/// <summary>
		/// 年贸易额，绑定用 vw_crm_custom_broker_col25
		/// </summary>
		public const string BN_TradeAmountYear="vw_crm_custom_broker.trade_amount_year";
		/// <summary>
		/// 公司规模 vw_crm_custom_broker_col26
		/// </summary>
		public  const string CompanySize ="company_size";
		/// <summary>
		/// 公司规模，绑定用 vw_crm_custom_broker_col26
		/// </summary>
		public const string BN_CompanySize="vw_crm_custom_broker.company_size";
		/// <summary>
		/// 公司法人 vw_crm_custom_broker_col27
		/// </summary>
		public  const string CompanyCorporate ="company_corporate";
		/// <summary>
		/// 公司法人，绑定用 vw_crm_custom_broker_col27
		/// </summary>
		public const string BN_CompanyCorporate="vw_crm_custom_broker.company_corporate";
		/// <summary>
		/// 常用收款账号 vw_crm_custom_broker_col28
		/// </summary>
		public  const string CustAccount ="cust_account";
		/// <summary>
		/// 常用收款账号，绑定用 vw_crm_custom_broker_col28
		/// </summary>
		public const string BN_CustAccount="vw_crm_custom_broker.cust_account";
		/// <summary>
		/// 账号名称 vw_crm_custom_broker_col29
		/// </summary>
		public  const string CustAccountName ="cust_account_name";
		/// <summary>
		/// 账号名称，绑定用 vw_crm_custom_broker_col29
		/// </summary>
		public const string BN_CustAccountName="vw_crm_custom_broker.cust_account_name";
		/// <summary>
		/// 开户银行 vw_crm_custom_broker_col30
		/// </summary>
		public  const string CustAccountBank ="cust_account_bank";
		/// <summary>
		/// 开户银行，绑定用 vw_crm_custom_broker_col30
		/// </summary>
		public const string BN_CustAccountBank="vw_crm_custom_broker.cust_account_bank";
		/// <summary>
		/// 账户币别 vw_crm_custom_broker_col31
		/// </summary>
		public  const string CustAccountCurrency ="cust_account_currency";
		/// <summary>
		/// 账户币别，绑定用 vw_crm_custom_broker_col31
		/// </summary>
		public const string BN_CustAccountCurrency="vw_crm_custom_broker.cust_account_currency";
		/// <summary>
		/// 银行地址 vw_crm_custom_broker_col32
		/// </summary>
		public  const string CustAccountBankAddress ="cust_account_bank_address";
		/// <summary>
		/// 银行地址，绑定用 vw_crm_custom_broker_col32
		/// </summary>
		public const string BN_CustAccountBankAddress="vw_crm_custom_broker.cust_account_bank_address";
		/// <summary>
		/// 其他收款账号，如手机号等 vw_crm_custom_broker_col33
		/// </summary>
		public  const string CustAccount2 ="cust_account2";
		/// <summary>
		/// 其他收款账号，如手机号等，绑定用 vw_crm_custom_broker_col33
		/// </summary>
		public const string BN_CustAccount2="vw_crm_custom_broker.cust_account2";
		/// <summary>
		/// 账号名称 vw_crm_custom_broker_col34
		/// </summary>
		public  const string CustAccount2Name ="cust_account2_name";
		/// <summary>
		/// 账号名称，绑定用 vw_crm_custom_broker_col34
		/// </summary>
		public const string BN_CustAccount2Name="vw_crm_custom_broker.cust_account2_name";
		/// <summary>
		/// 开户银行 vw_crm_custom_broker_col35
		/// </summary>
		public  const string CustAccount2Bank ="cust_account2_bank";
		/// <summary>
		/// 开户银行，绑定用 vw_crm_custom_broker_col35
		/// </summary>
		public const string BN_CustAccount2Bank="vw_crm_custom_broker.cust_account2_bank";
		/// <summary>
		/// 账户币别 vw_crm_custom_broker_col36
		/// </summary>
		public  const string CustAccount2Currency ="cust_account2_currency";
		/// <summary>
		/// 账户币别，绑定用 vw_crm_custom_broker_col36
		/// </summary>
		public const string BN_CustAccount2Currency="vw_crm_custom_broker.cust_account2_currency";
		/// <summary>
		/// 银行地址 vw_crm_custom_broker_col37
		/// </summary>
		public  const string CustAccount2BankAddress ="cust_account2_bank_address";
		/// <summary>
		/// 银行地址，绑定用 vw_crm_custom_broker_col37
		/// </summary>
		public const string BN_CustAccount2BankAddress="vw_crm_custom_broker.cust_account2_bank_address";
		/// <summary>
		/// 注册资料是否齐全 vw_crm_custom_broker_col38
		/// </summary>
		public  const string RegisteredFinancing ="registered_financing";
		/// <summary>
		/// 注册资料是否齐全，绑定用 vw_crm_custom_broker_col38
		/// </summary>
		public const string BN_RegisteredFinancing="vw_crm_custom_broker.registered_financing";
		/// <summary>
		/// 是否已删除 vw_crm_custom_broker_col39
		/// </summary>
		public  const string Deleted ="deleted";
		/// <summary>
		/// 是否已删除，绑定用 vw_crm_custom_broker_col39
		/// </summary>
		public const string BN_Deleted="vw_crm_custom_broker.deleted";
		/// <summary>
		/// 取消合作原因 vw_crm_custom_broker_col40
		/// </summary>
		public  const string DeletedReason ="deleted_reason";
		/// <summary>
		/// 取消合作原因，绑定用 vw_crm_custom_broker_col40
		/// </summary>
		public const string BN_DeletedReason="vw_crm_custom_broker.deleted_reason";
		/// <summary>
		/// 是否列入黑名单 vw_crm_custom_broker_col41
		/// </summary>
		public  const string IsBlack ="is_black";
		/// <summary>
		/// 是否列入黑名单，绑定用 vw_crm_custom_broker_col41
		/// </summary>
		public const string BN_IsBlack="vw_crm_custom_broker.is_black";
		/// <summary>
		/// 列入黑名单原因 vw_crm_custom_broker_col42
		/// </summary>
		public  const string ToBlackReason ="to_black_reason";
		/// <summary>
		/// 列入黑名单原因，绑定用 vw_crm_custom_broker_col42
		/// </summary>
		public const string BN_ToBlackReason="vw_crm_custom_broker.to_black_reason";
		/// <summary>
		/// 是否已合并 vw_crm_custom_broker_col43
		/// </summary>
		public  const string Merged ="merged";
		/// <summary>
		/// 是否已合并，绑定用 vw_crm_custom_broker_col43
		/// </summary>
		public const string BN_Merged="vw_crm_custom_broker.merged";
		/// <summary>
		/// 合并目标客户代码 vw_crm_custom_broker_col44
		/// </summary>
		public  const string MergeTagCustId ="merge_tag_cust_id";
		/// <summary>
		/// 合并目标客户代码，绑定用 vw_crm_custom_broker_col44
		/// </summary>
		public const string BN_MergeTagCustId="vw_crm_custom_broker.merge_tag_cust_id";
		/// <summary>
		/// 合并目标客户名称 vw_crm_custom_broker_col45
		/// </summary>
		public  const string MergeTagCustName ="merge_tag_cust_name";
		/// <summary>
		/// 合并目标客户名称，绑定用 vw_crm_custom_broker_col45
		/// </summary>
		public const string BN_MergeTagCustName="vw_crm_custom_broker.merge_tag_cust_name";
		/// <summary>
		/// 备注 vw_crm_custom_broker_col46
		/// </summary>
		public  const string Remark ="remark";
		/// <summary>
		/// 备注，绑定用 vw_crm_custom_broker_col46
		/// </summary>
		public const string BN_Remark="vw_crm_custom_broker.remark";
		/// <summary>
		/// 录入人员代码 vw_crm_custom_broker_col47
		/// </summary>
		public  const string InputUserId ="input_user_id";
		/// <summary>
		/// 录入人员代码，绑定用 vw_crm_custom_broker_col47
		/// </summary>
		public const string BN_InputUserId="vw_crm_custom_broker.input_user_id";
		/// <summary>
		/// 录入人员编号 vw_crm_custom_broker_col48
		/// </summary>
		public  const string InputUserCode ="input_user_code";
		/// <summary>
		/// 录入人员编号，绑定用 vw_crm_custom_broker_col48
		/// </summary>
		public const string BN_InputUserCode="vw_crm_custom_broker.input_user_code";
		/// <summary>
		/// 录入人员部门代码 vw_crm_custom_broker_col49
		/// </summary>
		public  const string InputOfficeId ="input_office_id";
		/// <summary>
		/// 录入人员部门代码，绑定用 vw_crm_custom_broker_col49
		/// </summary>
		public const string BN_InputOfficeId="vw_crm_custom_broker.input_office_id";
		/// <summary>
		/// 录入部门编号 vw_crm_custom_broker_col50
		/// </summary>
		public  const string InputOfficeCode ="input_office_code";
		/// <summary>
		/// 录入部门编号，绑定用 vw_crm_custom_broker_col50
		/// </summary>
		public const string BN_InputOfficeCode="vw_crm_custom_broker.input_office_code";
		/// <summary>
		/// 录入日期 vw_crm_custom_broker_col51
		/// </summary>
		public  const string InputDate ="input_date";
		/// <summary>
		/// 录入日期，绑定用 vw_crm_custom_broker_col51
		/// </summary>
		public const string BN_InputDate="vw_crm_custom_broker.input_date";
		/// <summary>
		/// 客户性质 vw_crm_custom_broker_col52
		/// </summary>
		public  const string CustProperty ="cust_property";
		/// <summary>
		/// 客户性质，绑定用 vw_crm_custom_broker_col52
		/// </summary>
		public const string BN_CustProperty="vw_crm_custom_broker.cust_property";
		/// <summary>
		/// 所属行业 vw_crm_custom_broker_col53
		/// </summary>
		public  const string CustTrades ="cust_trades";
		/// <summary>
		/// 所属行业，绑定用 vw_crm_custom_broker_col53
		/// </summary>
		public const string BN_CustTrades="vw_crm_custom_broker.cust_trades";
		/// <summary>
		/// 派送快递代码 vw_crm_custom_broker_col54
		/// </summary>
		public  const string CourierId ="courier_id";
		/// <summary>
		/// 派送快递代码，绑定用 vw_crm_custom_broker_col54
		/// </summary>
		public const string BN_CourierId="vw_crm_custom_broker.courier_id";
		/// <summary>
		/// 快递名称 vw_crm_custom_broker_col55
		/// </summary>
		public  const string CourierName ="courier_name";
		/// <summary>
		/// 快递名称，绑定用 vw_crm_custom_broker_col55
		/// </summary>
		public const string BN_CourierName="vw_crm_custom_broker.courier_name";
		/// <summary>
		/// 快递账号 vw_crm_custom_broker_col56
		/// </summary>
		public  const string CourierAccount ="courier_account";
		/// <summary>
		/// 快递账号，绑定用 vw_crm_custom_broker_col56
		/// </summary>
		public const string BN_CourierAccount="vw_crm_custom_broker.courier_account";
		/// <summary>
		/// 供应商申请人员代码 vw_crm_custom_broker_col57
		/// </summary>
		public  const string CooperatorApplyUserId ="cooperator_apply_user_id";
		/// <summary>
		/// 供应商申请人员代码，绑定用 vw_crm_custom_broker_col57
		/// </summary>
		public const string BN_CooperatorApplyUserId="vw_crm_custom_broker.cooperator_apply_user_id";
		/// <summary>
		/// 供应商申请人员编号 vw_crm_custom_broker_col58
		/// </summary>
		public  const string CooperatorApplyUserCode ="cooperator_apply_user_code";
		/// <summary>
		/// 供应商申请人员编号，绑定用 vw_crm_custom_broker_col58
		/// </summary>
		public const string BN_CooperatorApplyUserCode="vw_crm_custom_broker.cooperator_apply_user_code";
		/// <summary>
		/// 供应商申请部门代码 vw_crm_custom_broker_col59
		/// </summary>
		public  const string CooperatorApplyOfficeId ="cooperator_apply_office_id";
		/// <summary>
		/// 供应商申请部门代码，绑定用 vw_crm_custom_broker_col59
		/// </summary>
		public const string BN_CooperatorApplyOfficeId="vw_crm_custom_broker.cooperator_apply_office_id";
		/// <summary>
		/// 供应商申请部门编号 vw_crm_custom_broker_col60
		/// </summary>
		public  const string CooperatorApplyOfficeCode ="cooperator_apply_office_code";
		/// <summary>
		/// 供应商申请部门编号，绑定用 vw_crm_custom_broker_col60
		/// </summary>
		public const string BN_CooperatorApplyOfficeCode="vw_crm_custom_broker.cooperator_apply_office_code";
		/// <summary>
		/// 供应商申请日期 vw_crm_custom_broker_col61
		/// </summary>
		public  const string CooperatorApplyDate ="cooperator_apply_date";
		/// <summary>
		/// 供应商申请日期，绑定用 vw_crm_custom_broker_col61
		/// </summary>
		public const string BN_CooperatorApplyDate="vw_crm_custom_broker.cooperator_apply_date";
		/// <summary>
		/// 供应商批准人员代码 vw_crm_custom_broker_col62
		/// </summary>
		public  const string CooperatorApproveUserId ="cooperator_approve_user_id";
		/// <summary>
		/// 供应商批准人员代码，绑定用 vw_crm_custom_broker_col62
		/// </summary>
		public const string BN_CooperatorApproveUserId="vw_crm_custom_broker.cooperator_approve_user_id";
		/// <summary>
		/// 供应商批准人员编号 vw_crm_custom_broker_col63
		/// </summary>
		public  const string CooperatorApproveUserCode ="cooperator_approve_user_code";
		/// <summary>
		/// 供应商批准人员编号，绑定用 vw_crm_custom_broker_col63
		/// </summary>
		public const string BN_CooperatorApproveUserCode="vw_crm_custom_broker.cooperator_approve_user_code";
		/// <summary>
		/// 供应商批准部门代码 vw_crm_custom_broker_col64
		/// </summary>
		public  const string CooperatorApproveOfficeId ="cooperator_approve_office_id";
		/// <summary>
		/// 供应商批准部门代码，绑定用 vw_crm_custom_broker_col64
		/// </summary>
		public const string BN_CooperatorApproveOfficeId="vw_crm_custom_broker.cooperator_approve_office_id";
		/// <summary>
		/// 供应商批准部门编号 vw_crm_custom_broker_col65
		/// </summary>
		public  const string CooperatorApproveOfficeCode ="cooperator_approve_office_code";
		/// <summary>
		/// 供应商批准部门编号，绑定用 vw_crm_custom_broker_col65
		/// </summary>
		public const string BN_CooperatorApproveOfficeCode="vw_crm_custom_broker.cooperator_approve_office_code";
		/// <summary>
		/// 供应商批准日期 vw_crm_custom_broker_col66
		/// </summary>
		public  const string CooperatorApproveDate ="cooperator_approve_date";
		/// <summary>
		/// 供应商批准日期，绑定用 vw_crm_custom_broker_col66
		/// </summary>
		public const string BN_CooperatorApproveDate="vw_crm_custom_broker.cooperator_approve_date";
		/// <summary>
		/// 当做客户 vw_crm_custom_broker_col67
		/// </summary>
		public  const string IsCust ="is_cust";
		/// <summary>
		/// 当做客户，绑定用 vw_crm_custom_broker_col67
		/// </summary>
		public const string BN_IsCust="vw_crm_custom_broker.is_cust";
		/// <summary>
		/// 当做供应商 vw_crm_custom_broker_col68
		/// </summary>
		public  const string IsSupplier ="is_supplier";
		/// <summary>
		/// 当做供应商，绑定用 vw_crm_custom_broker_col68
		/// </summary>
		public const string BN_IsSupplier="vw_crm_custom_broker.is_supplier";
		/// <summary>
		/// 当做快递 vw_crm_custom_broker_col69
		/// </summary>
		public  const string IsCourier ="is_courier";
		/// <summary>
		/// 当做快递，绑定用 vw_crm_custom_broker_col69
		/// </summary>
		public const string BN_IsCourier="vw_crm_custom_broker.is_courier";
		/// <summary>
		/// 当做货代 vw_crm_custom_broker_col70
		/// </summary>
		public  const string IsForwarder ="is_forwarder";
		/// <summary>
		/// 当做货代，绑定用 vw_crm_custom_broker_col70
		/// </summary>
		public const string BN_IsForwarder="vw_crm_custom_broker.is_forwarder";
		/// <summary>
		/// 当做清关 vw_crm_custom_broker_col71
		/// </summary>
		public  const string IsCustomBroker ="is_custom_broker";
		/// <summary>
		/// 当做清关，绑定用 vw_crm_custom_broker_col71
		/// </summary>
		public const string BN_IsCustomBroker="vw_crm_custom_broker.is_custom_broker";
		/// <summary>
		/// 当做外贸 vw_crm_custom_broker_col72
		/// </summary>
		public  const string IsForeignTrader ="is_foreign_trader";
		/// <summary>
		/// 当做外贸，绑定用 vw_crm_custom_broker_col72
		/// </summary>
		public const string BN_IsForeignTrader="vw_crm_custom_broker.is_foreign_trader";
		/// <summary>
		/// 供应商分组 vw_crm_custom_broker_col73
		/// </summary>
		public  const string SupplierGroup ="supplier_group";
		/// <summary>
		/// 供应商分组，绑定用 vw_crm_custom_broker_col73
		/// </summary>
		public const string BN_SupplierGroup="vw_crm_custom_broker.supplier_group";
		/// <summary>
		/// 供应商分级 vw_crm_custom_broker_col74
		/// </summary>
		public  const string SupplierGrade ="supplier_grade";
		/// <summary>
		/// 供应商分级，绑定用 vw_crm_custom_broker_col74
		/// </summary>
		public const string BN_SupplierGrade="vw_crm_custom_broker.supplier_grade";
		/// <summary>
		/// 公司性质 vw_crm_custom_broker_col75
		/// </summary>
		public  const string CompanyType ="company_type";
		/// <summary>
		/// 公司性质，绑定用 vw_crm_custom_broker_col75
		/// </summary>
		public const string BN_CompanyType="vw_crm_custom_broker.company_type";
		/// <summary>
		/// 认证体系 vw_crm_custom_broker_col76
		/// </summary>
		public  const string AuthenticationSystem ="authentication_system";
		/// <summary>
		/// 认证体系，绑定用 vw_crm_custom_broker_col76
		/// </summary>
		public const string BN_AuthenticationSystem="vw_crm_custom_broker.authentication_system";
		/// <summary>
		/// 税码/格式 vw_crm_custom_broker_col77
		/// </summary>
		public  const string TaxRegistration ="tax_registration";
		/// <summary>
		/// 税码/格式，绑定用 vw_crm_custom_broker_col77
		/// </summary>
		public const string BN_TaxRegistration="vw_crm_custom_broker.tax_registration";
		/// <summary>
		/// 当作另一客户 vw_crm_custom_broker_col78
		/// </summary>
		public  const string IsOtherCust ="is_other_cust";
		/// <summary>
		/// 当作另一客户，绑定用 vw_crm_custom_broker_col78
		/// </summary>
		public const string BN_IsOtherCust="vw_crm_custom_broker.is_other_cust";
		/// <summary>
		/// 供应商主要产品 vw_crm_custom_broker_col79
		/// </summary>
		public  const string SupplyProduct ="supply_product";
		/// <summary>
		/// 供应商主要产品，绑定用 vw_crm_custom_broker_col79
		/// </summary>
		public const string BN_SupplyProduct="vw_crm_custom_broker.supply_product";
		/// <summary>
		/// 修改人员代码 vw_crm_custom_broker_col80
		/// </summary>
		public  const string ModifyUserId ="modify_user_id";
		/// <summary>
		/// 修改人员代码，绑定用 vw_crm_custom_broker_col80
		/// </summary>
		public const string BN_ModifyUserId="vw_crm_custom_broker.modify_user_id";
		/// <summary>
		/// 修改人员编号 vw_crm_custom_broker_col81
		/// </summary>
		public  const string ModifyUserCode ="modify_user_code";
		/// <summary>
		/// 修改人员编号，绑定用 vw_crm_custom_broker_col81
		/// </summary>
		public const string BN_ModifyUserCode="vw_crm_custom_broker.modify_user_code";
		/// <summary>
		/// 修改日期 vw_crm_custom_broker_col82
		/// </summary>
		public  const string ModifyDate ="modify_date";
		/// <summary>
		/// 修改日期，绑定用 vw_crm_custom_broker_col82
		/// </summary>
		public const string BN_ModifyDate="vw_crm_custom_broker.modify_date";
	}
}
