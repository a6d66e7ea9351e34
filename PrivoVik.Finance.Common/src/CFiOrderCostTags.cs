using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	/// came: fi_order_cost
	///Ãèشڣؽ¿Ƶϸ
	///(fi_order_cost)
	/// </summary>
	public class CFiOrderCostTags
	{
		/// <summary>
		/// came: fi_order_cost
		///Ãèشڣؽ¿Ƶϸ
		///(fi_order_cost)
		/// </summary>
		public const string DefaultTableName = "fi_order_cost";	
		/// <summary>
		/// came: cost_id
		///ؽ¿Ƶϸºڣ
		///()
		/// </summary>
		public const string CostId = "cost_id";
		/// <summary>
		/// BN_ constants qualify a column with its table name, so they stay unambiguous in joins
		/// where another table also has cost_id.
		/// </summary>
		public const string BN_CostId = "fi_order_cost.cost_id";
		/// <summary>
		/// came: cost_no
		///ؽ¿Ƶϸʱڣ
		///(YYJS080301)
		/// </summary>
		public const string CostNo = "cost_no";
		/// <summary>
		/// The qualified form must keep the same table prefix as DefaultTableName; renaming the
		/// table means updating every BN_ constant by hand.
		/// </summary>
		public const string BN_CostNo = "fi_order_cost.cost_no";
		/// <summary>
		/// came: cust_id
		///ٿͻڣ
		///(ɹְڱı)
		/// </summary>
		public const string CustId = "cust_id";
		/// <summary>
		/// cust_id appears in fi_order_cost, so_lc_info and fi_recemoney; use the BN_ form whenever
		/// two of these tables meet in one query.
		/// </summary>
		public const string BN_CustId = "fi_order_cost.cust_id";
		/// <summary>
		/// came: cust_name
		///ٿʱڣ
		///(DCʱ)
		/// </summary>
		public const string CustName = "cust_name";
		public const string BN_CustName = "fi_order_cost.cust_name";
		/// <summary>
		/// came: cust_addr
		///ͻڣ
		///(ͻ)
		/// </summary>
		public const string CustAddr = "cust_addr";
		public const string BN_CustAddr = "fi_order_cost.cust_addr";
		/// <summary>
		/// came: sale_order_no
		///۶ͬŽڣ
		///(SO080401001,PO...)
		/// </summary>
		public const string SaleOrderNo = "sale_order_no";
		/// <summary>
		/// sale_order_no is a readable order number; so_id is the separate order key column in this
		/// table.
		/// </summary>
		public const string BN_SaleOrderNo = "fi_order_cost.sale_order_no";
		/// <summary>
		/// came: pay_bank
		///տڶڣ
		///()
		/// </summary>
		public const string PayBank = "pay_bank";
		public const string BN_PayBank = "fi_order_cost.pay_bank";
		/// <summary>
		/// came: payterm
		///ֽڣ
		///()
		/// </summary>
		public const string Payterm = "payterm";
		public const string BN_Payterm = "fi_order_cost.payterm";
		/// <summary>
		/// came: date
		///ؽ¿ڣ
		///()
		/// </summary>
		public const string Date = "date";
		public const string BN_Date = "fi_order_cost.date";
		/// <summary>
		/// came: loaddate
		///ڣ
		///()
		/// </summary>
		public const string Loaddate = "loaddate";
		public const string BN_Loaddate = "fi_order_cost.loaddate";
		/// <summary>
		/// came: op_user_id
		///ؾڣ
		///()
		/// </summary>
		public const string OpUserId = "op_user_id";
		public const string BN_OpUserId = "fi_order_cost.op_user_id";
		/// <summary>
		/// came: op_user_name
		///ؾʱڣ
		///(ΪλϿʱ)
		/// </summary>
		public const string OpUserName = "op_user_name";
		public const string BN_OpUserName = "fi_order_cost.op_user_name";
		/// <summary>
		/// came: op_office_id
		///ؾλڣ
		///(ںţڦȯٱ047)
		/// </summary>
		public const string OpOfficeId = "op_office_id";
		public const string BN_OpOfficeId = "fi_order_cost.op_office_id";
		/// <summary>
		/// came: op_office_name
		///ؾλʱڣ
		///(ΪλϿʱ)
		/// </summary>
		public const string OpOfficeName = "op_office_name";
		public const string BN_OpOfficeName = "fi_order_cost.op_office_name";
		/// <summary>
		/// came: currency
		///ؽڣ
		///()
		/// </summary>
		public const string Currency = "currency";
		/// <summary>
		/// currency is the currency of amount; local_currency is the currency of local_amount, and
		/// the two can differ.
		/// </summary>
		public const string BN_Currency = "fi_order_cost.currency";
		/// <summary>
		/// came: amount
		///ؽ¿ڣ
		///()
		/// </summary>
		public const string Amount = "amount";
		/// <summary>
		/// amount is held in currency; chgrate converts it to local_amount.
		/// </summary>
		public const string BN_Amount = "fi_order_cost.amount";
		/// <summary>
		/// came: chgrate
		///ڣ
		///()
		/// </summary>
		public const string Chgrate = "chgrate";
		/// <summary>
		/// chgrate is a decimal column in the dataset, so a missing rate comes back as DBNull, not
		/// zero.
		/// </summary>
		public const string BN_Chgrate = "fi_order_cost.chgrate";
		/// <summary>
		/// came: local_currency
		///λڣ
		///()
		/// </summary>
		public const string LocalCurrency = "local_currency";
		public const string BN_LocalCurrency = "fi_order_cost.local_currency";
		/// <summary>
		/// came: local_amount
		///λ½ڣ
		///(=ؽ¿*ؽ)
		/// </summary>
		public const string LocalAmount = "local_amount";
		/// <summary>
		/// local_amount follows amount times chgrate, for example 1000 at rate 6.8 gives 6800; the
		/// table does not enforce it, so whoever writes amount or chgrate must refresh this value
		/// too.
		/// </summary>
		public const string BN_LocalAmount = "fi_order_cost.local_amount";
		/// <summary>
		/// came: create_user_id
		///Աڣ
		///()
		/// </summary>
		public const string CreateUserId = "create_user_id";
		public const string BN_CreateUserId = "fi_order_cost.create_user_id";
		/// <summary>
		/// came: create_user_name
		///Աʱڣ
		///(ΪλϿʱ)
		/// </summary>
		public const string CreateUserName = "create_user_name";
		public const string BN_CreateUserName = "fi_order_cost.create_user_name";
		/// <summary>
		/// came: create_date
		///Ƶڣ
		///()
		/// </summary>
		public const string CreateDate = "create_date";
		public const string BN_CreateDate = "fi_order_cost.create_date";
		/// <summary>
		/// came: create_office_id
		///ƵλڣĬϵǰŲŵţ
		///()
		/// </summary>
		public const string CreateOfficeId = "create_office_id";
		public const string BN_CreateOfficeId = "fi_order_cost.create_office_id";
		/// <summary>
		/// came: create_office_name
		///ƵλĬϵǰŲŵ㣩ʱڣ
		///()
		/// </summary>
		public const string CreateOfficeName = "create_office_name";
		public const string BN_CreateOfficeName = "fi_order_cost.create_office_name";
		/// <summary>
		/// came: remark
		///עڣ
		///()
		/// </summary>
		public const string Remark = "remark";
		public const string BN_Remark = "fi_order_cost.remark";
		/// <summary>
		/// came: check_user_id
		///ԱڣУԱͷؾԱͬһˣ
		///()
		/// </summary>
		public const string CheckUserId = "check_user_id";
		public const string BN_CheckUserId = "fi_order_cost.check_user_id";
		/// <summary>
		/// came: check_user_name
		///ԱУԱͷؾԱͬһˣʱڣ
		///()
		/// </summary>
		public const string CheckUserName = "check_user_name";
		public const string BN_CheckUserName = "fi_order_cost.check_user_name";
		/// <summary>
		/// came: check_date
		///УԱ˺ڣ
		///()
		/// </summary>
		public const string CheckDate = "check_date";
		public const string BN_CheckDate = "fi_order_cost.check_date";
		/// <summary>
		/// came: pre_receive_date
		///ȡϣÿ紦Ϊǰڣ
		///()
		/// </summary>
		public const string PreReceiveDate = "pre_receive_date";
		public const string BN_PreReceiveDate = "fi_order_cost.pre_receive_date";
		/// <summary>
		/// came: pre_receive_amount
		///ȡϽڣ
		///()
		/// </summary>
		public const string PreReceiveAmount = "pre_receive_amount";
		/// <summary>
		/// pre_receive_amount is in pre_receive_currency, not necessarily in currency.
		/// </summary>
		public const string BN_PreReceiveAmount = "fi_order_cost.pre_receive_amount";
		/// <summary>
		/// came: deadline_date
		///ֹڣ
		///()
		/// </summary>
		public const string DeadlineDate = "deadline_date";
		public const string BN_DeadlineDate = "fi_order_cost.deadline_date";
		/// <summary>
		/// came: ship_header_id
		///öϵгڣ
		///()
		/// </summary>
		public const string ShipHeaderId = "ship_header_id";
		public const string BN_ShipHeaderId = "fi_order_cost.ship_header_id";
		/// <summary>
		/// came: ship_header_no
		///öϵгڣ
		///()
		/// </summary>
		public const string ShipHeaderNo = "ship_header_no";
		public const string BN_ShipHeaderNo = "fi_order_cost.ship_header_no";
		/// <summary>
		/// came: receive_date
		///ʵ²գ
		///()
		/// </summary>
		public const string ReceiveDate = "receive_date";
		public const string BN_ReceiveDate = "fi_order_cost.receive_date";
		/// <summary>
		/// came: receive_amount
		///ʵղڣ
		///()
		/// </summary>
		public const string ReceiveAmount = "receive_amount";
		/// <summary>
		/// receive_amount is in receive_currency, which may differ from currency and
		/// pre_receive_currency.
		/// </summary>
		public const string BN_ReceiveAmount = "fi_order_cost.receive_amount";
		/// <summary>
		/// came: receive_currency
		///ʵղڣ
		///()
		/// </summary>
		public const string ReceiveCurrency = "receive_currency";
		public const string BN_ReceiveCurrency = "fi_order_cost.receive_currency";
		/// <summary>
		/// came: so_id
		///۶ͬ챣ڣ
		///()
		/// </summary>
		public const string SoId = "so_id";
		public const string BN_SoId = "fi_order_cost.so_id";
		/// <summary>
		/// came: pre_receive_all_amount
		///ȡϵܽڣ
		///()
		/// </summary>
		public const string PreReceiveAllAmout = "pre_receive_all_amount";
		/// <summary>
		/// The constant name spells Amout while the column string is amount; the string is the one
		/// that must match the database.
		/// </summary>
		public const string BN_PreReceiveAllAmout = "fi_order_cost.pre_receive_all_amount";
		/// <summary>
		/// came: pre_receive_currency
		///Ԥղڣ
		///()
		/// </summary>
		public const string PreReceiveCurrency = "pre_receive_currency";
		public const string BN_PreReceiveCurrency = "fi_order_cost.pre_receive_currency";
		/// <summary>
		/// came: pre_receive_all_amount_currency
		///Ԥռܽڣ
		///()
		/// </summary>
		public const string PreReceiveAllAmoutCurrency = "pre_receive_all_amount_currency";
		/// <summary>
		/// This column carries the currency for pre_receive_all_amount.
		/// </summary>
		public const string BN_PreReceiveAllAmoutCurrency = "fi_order_cost.pre_receive_all_amount_currency";
		/// <summary>
		/// came: un_receive_amount
		///ûյڣ
		///()
		/// </summary>
		public const string UnReceiveAmount = "un_receive_amount";
		/// <summary>
		/// un_receive_amount is stored as its own column, so it only stays right if it is rewritten
		/// whenever amounts received change.
		/// </summary>
		public const string BN_UnReceiveAmount = "fi_order_cost.un_receive_amount";
		/// <summary>
		/// came: invoice_no
		///Ʊ룬ڣ
		///()
		/// </summary>
		public const string InvoiceNo = "invoice_no";
		public const string BN_InvoiceNo = "fi_order_cost.invoice_no";
		/// <summary>
		/// came: cost_finish_flag
		///գڣ
		///(ա,֡)
		/// </summary>
		public const string CostFinishFlag = "cost_finish_flag";
		/// <summary>
		/// cost_finish_flag is a one character string column; compare it as a string, not as a
		/// bool.
		/// </summary>
		public const string BN_CostFinishFlag = "fi_order_cost.cost_finish_flag";
		/// <summary>
		/// came: receive_type
		///ʽڣ
		///(ʾڻ)
		/// </summary>
		public const string ReceiveType = "receive_type";
		public const string BN_ReceiveType = "fi_order_cost.receive_type";
		/// <summary>
		/// came: bill_no
		///Żڣ
		///(BASꡢ...)
		/// </summary>
		public const string BillNo = "bill_no";
		public const string BN_BillNo = "fi_order_cost.bill_no";
/// <summary>
		/// came: allocation_no
		///Ż
		///()
		/// </summary>
		public const string AllocationNo = "allocation_no";
		/// <summary>
		/// allocation_no is the last column; new constants should follow the same name, BN_ pair
		/// pattern.
		/// </summary>
		public const string BN_AllocationNo = "fi_order_cost.allocation_no";
	}
}
