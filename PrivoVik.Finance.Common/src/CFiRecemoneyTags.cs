using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	/// came: fi_recemoney
	///Ãèشʶա
	///(fi_recemoney)
	/// </summary>
	public sealed class CFiRecemoneyTags
	{
		/// <summary>
		/// came: rece_id
		///ʶδڣ
		///()
		/// </summary>
		public const string ReceId = "rece_id";
		/// <summary>
		/// rece_id is the primary key of fi_recemoney.
		/// </summary>
		public const string BN_ReceId = "fi_recemoney.rece_id";
		/// <summary>
		/// came: slip_id
		///ˮţκεƱӭ֧ܡڣ
		///()
		/// </summary>
		public const string SlipId = "slip_id";
		public const string BN_SlipId = "fi_recemoney.slip_id";
		/// <summary>
		/// came: cust_id
		///ٿͻڣ
		///()
		/// </summary>
		public const string CustId = "cust_id";
		public const string BN_CustId = "fi_recemoney.cust_id";
		/// <summary>
		/// came: cust_name
		///ٿʱڣ
		///()
		/// </summary>
		public const string CustName = "cust_name";
		public const string BN_CustName = "fi_recemoney.cust_name";
		/// <summary>
		/// came: gross_amount
		///ܽڣ
		///()
		/// </summary>
		public const string GrossAmount = "gross_amount";
		/// <summary>
		/// gross_amount, net_amount, rece_amount and bank_amount are four separate decimal columns;
		/// nothing here ties them together.
		/// </summary>
		public const string BN_GrossAmount = "fi_recemoney.gross_amount";
		/// <summary>
		/// came: net_amount
		///ܽڣ
		///()
		/// </summary>
		public const string NetAmount = "net_amount";
		public const string BN_NetAmount = "fi_recemoney.net_amount";
		/// <summary>
		/// came: rece_amount
		///սڣ
		///()
		/// </summary>
		public const string ReceAmount = "rece_amount";
		public const string BN_ReceAmount = "fi_recemoney.rece_amount";
		/// <summary>
		/// came: currency
		///ڣ
		///()
		/// </summary>
		public const string Currency = "currency";
		public const string BN_Currency = "fi_recemoney.currency";
		/// <summary>
		/// came: chgrate
		///ڣ
		///()
		/// </summary>
		public const string Chgrate = "chgrate";
		public const string BN_Chgrate = "fi_recemoney.chgrate";
		/// <summary>
		/// came: date
		///յڣʵʵڣ
		///()
		/// </summary>
		public const string Date = "date";
		public const string BN_Date = "fi_recemoney.date";
		/// <summary>
		/// came: op_office_id
		///ʶλڣ
		///(ںţڦȯٱ047)
		/// </summary>
		public const string OpOfficeId = "op_office_id";
		public const string BN_OpOfficeId = "fi_recemoney.op_office_id";
		/// <summary>
		/// came: op_office_name
		///ʶλʱڣΪλϿʱ
		///(ΪλϿʱ)
		/// </summary>
		public const string OpOfficeName = "op_office_name";
		public const string BN_OpOfficeName = "fi_recemoney.op_office_name";
		/// <summary>
		/// came: op_user_id
		///ʶڣ
		///()
		/// </summary>
		public const string OpUserId = "op_user_id";
		public const string BN_OpUserId = "fi_recemoney.op_user_id";
		/// <summary>
		/// came: op_user_name
		///ʶʱڣΪλϿʱ
		///(ΪλϿʱ)
		/// </summary>
		public const string OpUserName = "op_user_name";
		public const string BN_OpUserName = "fi_recemoney.op_user_name";
		/// <summary>
		/// came: payterm
		///ڣԶ֧ӭԶתˡ֧׼ø
		///()
		/// </summary>
		public const string Payterm = "payterm";
		public const string BN_Payterm = "fi_recemoney.payterm";
		/// <summary>
		/// came: remark
		///ڣע
		///()
		/// </summary>
		public const string Remark = "remark";
		public const string BN_Remark = "fi_recemoney.remark";
		/// <summary>
		/// came: order_id_list
		///ی۶ṹ׼ڵֶݣ
		///()
		/// </summary>
		public const string OrderIdList = "order_id_list";
		/// <summary>
		/// order_id_list packs several order references into one string of up to 100 characters, so
		/// a long list can exceed the column.
		/// </summary>
		public const string BN_OrderIdList = "fi_recemoney.order_id_list";
		/// <summary>
		/// came: inout_type
		////ʻ־
		/// </summary>
		public const string InoutType = "inout_type";
		/// <summary>
		/// inout_type holds IN or OUT in a three character column.
		/// </summary>
		public const string BN_InoutType = "fi_recemoney.inout_type";
		/// <summary>
		/// came: is_lock
		///Ƿ
		/// </summary>
		public const string IsLock = "is_lock";
		/// <summary>
		/// is_lock is a one character flag.
		/// </summary>
		public const string BN_IsLock = "fi_recemoney.is_lock";
		/// <summary>
		/// came: local_currency
		///λڣ
		///()
		/// </summary>
		public const string LocalCurrency = "local_currency";
		public const string BN_LocalCurrency = "fi_recemoney.local_currency";
		/// <summary>
		/// came: local_amount
		///λ½ڣ
		///()
		/// </summary>
		public const string LocalAmount = "local_amount";
		public const string BN_LocalAmount = "fi_recemoney.local_amount";
		/// <summary>
		/// came: bank_amount
		///н½ڣշڣɻҷУУ
		///()
		/// </summary>
		public const string BankAmount = "bank_amount";
		public const string BN_BankAmount = "fi_recemoney.bank_amount";
		/// <summary>
		/// came: is_complete
		///Ƿգڣ
		///()
		/// </summary>
		public const string IsComplete = "is_complete";
		/// <summary>
		/// is_complete holds Y, W or N.
		/// </summary>
		public const string BN_IsComplete = "fi_recemoney.is_complete";
		/// <summary>
		/// came: item_count
		///ڣ
		///()
		/// </summary>
		public const string ItemCount = "item_count";
		/// <summary>
		/// item_count is the only int column in these tables; an unset value is DBNull, not zero.
		/// </summary>
		public const string BN_ItemCount = "fi_recemoney.item_count";
		/// <summary>
		/// came: check_user_id
		///ԱԱղˣcash_cost().user_id
		///()
		/// </summary>
		public const string CheckUserId = "check_user_id";
		public const string BN_CheckUserId = "fi_recemoney.check_user_id";
		/// <summary>
		/// came: check_user_name
		///Ա˵ʱڣԱղˣʱcash_cost().user_name/ʱ
		///()
		/// </summary>
		public const string CheckUserName = "check_user_name";
		public const string BN_CheckUserName = "fi_recemoney.check_user_name";
		/// <summary>
		/// came: check_date
		///Ա˺ڣڣ
		///()
		/// </summary>
		public const string CheckDate = "check_date";
		public const string BN_CheckDate = "fi_recemoney.check_date";
		/// <summary>
		/// The table name must match the name CDsFiRecemoney passes to its DataTable.
		/// </summary>
		public const string DefaultTableName = "fi_recemoney";	}
}
