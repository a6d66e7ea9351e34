using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	/// came: so_lc_info
	///Ãèشѯۡƹ̨
	///(so_lc_info)
	/// </summary>
	public sealed class CSoLcInfoTags
	{
		/// <summary>
		/// came: lc_id
		///ţǰͺ̨Աɡα
		///()
		/// </summary>
		public const string LcId = "lc_id";
		/// <summary>
		/// lc_id is the primary key of so_lc_info; lc_no is a separate letter of credit number.
		/// </summary>
		public const string BN_LcId = "so_lc_info.lc_id";
		/// <summary>
		/// came: lc_no
		///ţǰͺ̨Աɡ
		///()
		/// </summary>
		public const string LcNo = "lc_no";
		public const string BN_LcNo = "so_lc_info.lc_no";
		/// <summary>
		/// came: issue_date
		///ڻڣͼڣ
		///()
		/// </summary>
		public const string IssueDate = "issue_date";
		public const string BN_IssueDate = "so_lc_info.issue_date";
		/// <summary>
		/// came: load_date
		///ڣ㷢ڣ
		///()
		/// </summary>
		public const string LoadDate = "load_date";
		public const string BN_LoadDate = "so_lc_info.load_date";
		/// <summary>
		/// came: cust_id
		///ٿͻڣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string CustId = "cust_id";
		public const string BN_CustId = "so_lc_info.cust_id";
		/// <summary>
		/// came: cust_name
		///ٿʱڣǰͺ̨ԱɡCHKSUM(DCʱ)
		///()
		/// </summary>
		public const string CustName = "cust_name";
		public const string BN_CustName = "so_lc_info.cust_name";
		/// <summary>
		/// came: valid_date
		///Ч
		///()
		/// </summary>
		public const string ValidDate = "valid_date";
		public const string BN_ValidDate = "so_lc_info.valid_date";
		/// <summary>
		/// came: issuing_bank
		///ڣУ
		///()
		/// </summary>
		public const string IssuingBank = "issuing_bank";
		public const string BN_IssuingBank = "so_lc_info.issuing_bank";
		/// <summary>
		/// came: notifying_bank
		///ڣ֪ͨУ
		///()
		/// </summary>
		public const string NotifyingBank = "notifying_bank";
		public const string BN_NotifyingBank = "so_lc_info.notifying_bank";
		/// <summary>
		/// came: negotiating_bank
		///ڣг
		///()
		/// </summary>
		public const string NegotiatingBank = "negotiating_bank";
		public const string BN_NegotiatingBank = "so_lc_info.negotiating_bank";
		/// <summary>
		/// came: is_partial_shipment
		///Ӳ־a allowedאؼۨnot alloweымٷ
		///(:a allowedאؼۨnot alloweымٷ)
		/// </summary>
		public const string IsPartialShipment = "is_partial_shipment";
		/// <summary>
		/// A four character text flag, not a bool; compare it against the stored strings.
		/// </summary>
		public const string BN_IsPartialShipment = "so_lc_info.is_partial_shipment";
		/// <summary>
		/// came: is_transshipment
		///ת־a allowedאؼۨnot alloweымٷ
		///(:a allowedאؼۨnot alloweымٷ)
		/// </summary>
		public const string IsTransshipment = "is_transshipment";
		/// <summary>
		/// Stored the same way as is_partial_shipment.
		/// </summary>
		public const string BN_IsTransshipment = "so_lc_info.is_transshipment";
		/// <summary>
		/// came: incoterm
		///ۼͣCostinsurance&freightCIF۳ʽɱ۳˷ѣFOBFREE ON BOARDFOB۳ʽۣⷽѣۣCFRCOST FREIGHTCFR۳ʽۣۣⷽ
		///()
		/// </summary>
		public const string Incoterm = "incoterm";
		/// <summary>
		/// incoterm holds the trade term text, such as CIF, FOB or CFR, in up to 15 characters.
		/// </summary>
		public const string BN_Incoterm = "so_lc_info.incoterm";
		/// <summary>
		/// came: is_usance_lc
		///Ƿڹ̨Աɡα
		///()
		/// </summary>
		public const string IsUsanceLc = "is_usance_lc";
		/// <summary>
		/// A one character flag for a usance letter of credit.
		/// </summary>
		public const string BN_IsUsanceLc = "so_lc_info.is_usance_lc";
		/// <summary>
		/// came: lc_type
		///ͣrevocable۬revolving
		///(û)
		/// </summary>
		public const string LcType = "lc_type";
		public const string BN_LcType = "so_lc_info.lc_type";
		/// <summary>
		/// came: desc_good
		///ƷϢڡ
		///()
		/// </summary>
		public const string DescGood = "desc_good";
		public const string BN_DescGood = "so_lc_info.desc_good";
		/// <summary>
		/// came: amount
		///ؽ¿ڽڣ
		///()
		/// </summary>
		public const string Amount = "amount";
		/// <summary>
		/// amount is the credit amount in currency.
		/// </summary>
		public const string BN_Amount = "so_lc_info.amount";
		/// <summary>
		/// came: currency
		///ڣ
		///()
		/// </summary>
		public const string Currency = "currency";
		public const string BN_Currency = "so_lc_info.currency";
		/// <summary>
		/// came: ship_from
		///׳ڣ
		///()
		/// </summary>
		public const string ShipFrom = "ship_from";
		public const string BN_ShipFrom = "so_lc_info.ship_from";
		/// <summary>
		/// came: ship_to
		///ջڣ
		///()
		/// </summary>
		public const string ShipTo = "ship_to";
		public const string BN_ShipTo = "so_lc_info.ship_to";
		/// <summary>
		/// came: soft_cond
		///㸽ӳ㸽ӳIssuing Bankձרӡף
		///()
		/// </summary>
		public const string SoftCond = "soft_cond";
		public const string BN_SoftCond = "so_lc_info.soft_cond";
		/// <summary>
		/// came: op_user_id
		///ؾڣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string OpUserId = "op_user_id";
		public const string BN_OpUserId = "so_lc_info.op_user_id";
		/// <summary>
		/// came: op_user_name
		///ؾʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
		///()
		/// </summary>
		public const string OpUserName = "op_user_name";
		public const string BN_OpUserName = "so_lc_info.op_user_name";
		/// <summary>
		/// came: op_office_id
		///ؾλڣǰͺ̨ԱɡCHKSUM(ںţڦȯٱ047)
		///()
		/// </summary>
		public const string OpOfficeId = "op_office_id";
		public const string BN_OpOfficeId = "so_lc_info.op_office_id";
		/// <summary>
		/// came: op_office_name
		///ؾλʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
		///()
		/// </summary>
		public const string OpOfficeName = "op_office_name";
		public const string BN_OpOfficeName = "so_lc_info.op_office_name";
		/// <summary>
		/// came: remark
		///ע
		///()
		/// </summary>
		public const string Remark = "remark";
		public const string BN_Remark = "so_lc_info.remark";
		/// <summary>
		/// came: create_user_id
		///Աڣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string CreateUserId = "create_user_id";
		public const string BN_CreateUserId = "so_lc_info.create_user_id";
		/// <summary>
		/// came: create_user_name
		///Աʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
		///()
		/// </summary>
		public const string CreateUserName = "create_user_name";
		public const string BN_CreateUserName = "so_lc_info.create_user_name";
		/// <summary>
		/// came: create_date
		///Ƶڣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string CreateDate = "create_date";
		public const string BN_CreateDate = "so_lc_info.create_date";
		/// <summary>
		/// came: create_office_id
		///Ƶλڣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string CreateOfficeId = "create_office_id";
		public const string BN_CreateOfficeId = "so_lc_info.create_office_id";
		/// <summary>
		/// came: create_office_name
		///Ƶλʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
		///()
		/// </summary>
		public const string CreateOfficeName = "create_office_name";
		public const string BN_CreateOfficeName = "so_lc_info.create_office_name";
		/// <summary>
		/// came: check_user_id
		///ԱУڣԱͷؾԱͬһˣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string CheckUserId = "check_user_id";
		public const string BN_CheckUserId = "so_lc_info.check_user_id";
		/// <summary>
		/// came: check_name
		///ԱУʱڣԱͷؾԱͬһˣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string CheckName = "check_name";
		/// <summary>
		/// The name is check_name, not check_user_name as in fi_order_cost and fi_recemoney; joins
		/// must use each table's own name.
		/// </summary>
		public const string BN_CheckName = "so_lc_info.check_name";
		/// <summary>
		/// came: check_date
		///УڣԱ˺ڣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string CheckDate = "check_date";
		public const string BN_CheckDate = "so_lc_info.check_date";
		/// <summary>
		/// came: check_status
		///״̬ڣUU㣺δַCC㣺ȷ
		///(UU㣺δַCC㣺ȷ)
		/// </summary>
		public const string CheckStatus = "check_status";
		/// <summary>
		/// check_status is a two character code column.
		/// </summary>
		public const string BN_CheckStatus = "so_lc_info.check_status";
		/// <summary>
		/// came: alter_user_id
		///ڣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string AlterUserId = "alter_user_id";
		public const string BN_AlterUserId = "so_lc_info.alter_user_id";
		/// <summary>
		/// came: alter_user_name
		///ʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
		///()
		/// </summary>
		public const string AlterUserName = "alter_user_name";
		public const string BN_AlterUserName = "so_lc_info.alter_user_name";
		/// <summary>
		/// came: alter_date
		///ڣǰͺ̨ԱɡCHKSUM()
		///()
		/// </summary>
		public const string AlterDate = "alter_date";
		/// <summary>
		/// alter_ columns record the last change; create_ columns keep the first entry.
		/// </summary>
		public const string BN_AlterDate = "so_lc_info.alter_date";
		/// <summary>
		/// came: so_lc_info
		///Ãèشѯۡƹ̨
		///(so_lc_info)
		/// </summary>
		public const string DefaultTableName = "so_lc_info";	}
}
