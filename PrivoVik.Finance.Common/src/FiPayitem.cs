/**************************************
 * 类名称：CFiPayitemTags
 * 建立时间：2005/6/10
 * 版    本：1.0
 * 功能描述：表fi_payitem的列名、参照名、表名标签常量定义。
 * ************************************/
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Finance.Common
{
	#region CFiPayitemTags
	//====================================================
	// 供基础数据使用的标签常量的类
	//====================================================


	/// <summary>
	/// 表fi_payitem的列名、参照和表名标签常量定义类
	/// </summary>
	public sealed class CFiPayitemTags
	{
		
		/// <summary>
		/// 列名：付费单号(量词后缀:NO)
		/// </summary>
		public const string PayitemId = "payitem_id"; 
		/// <summary>
		/// 带表名的列名：付费单号
		/// </summary>
		public const  string BN_PayitemId = "fi_payitem.payitem_id"; 

		
		/// <summary>
		/// 列名：付费通知单号
		/// </summary>
		public const string PayitemNo = "payitem_no"; 
		/// <summary>
		/// 带表名的列名：付费通知单号
		/// </summary>
		public const  string BN_PayitemNo = "fi_payitem.payitem_no"; 

		
		/// <summary>
		/// 列名：付款厂商账号
		/// </summary>
		public const string CustId = "cust_id"; 
		/// <summary>
		/// 带表名的列名：付款厂商账号
		/// </summary>
		public const  string BN_CustId = "fi_payitem.cust_id"; 

		
		/// <summary>
		/// 列名：付款厂商名称
		/// </summary>
		public const string CustName = "cust_name"; 
		/// <summary>
		/// 带表名的列名：付款厂商名称
		/// </summary>
		public const  string BN_CustName = "fi_payitem.cust_name"; 

		
		/// <summary>
		/// 列名：付款地址
		/// </summary>
		public const string CustAddr = "cust_addr"; 
		/// <summary>
		/// 带表名的列名：付款地址
		/// </summary>
		public const  string BN_CustAddr = "fi_payitem.cust_addr"; 

		
		/// <summary>
		/// 列名：订单号
		/// </summary>
		public const string OrderNo = "order_no"; 
		/// <summary>
		/// 带表名的列名：订单号
		/// </summary>
		public const  string BN_OrderNo = "fi_payitem.order_no"; 

		
		/// <summary>
		/// 列名：支付行别
		/// </summary>
		public const string PayBank = "pay_bank"; 
		/// <summary>
		/// 带表名的列名：支付行别
		/// </summary>
		public const  string BN_PayBank = "fi_payitem.pay_bank"; 

		
		/// <summary>
		/// 列名：支付银行账号
		/// </summary>
		public const string BankAccount = "bank_account"; 
		/// <summary>
		/// 带表名的列名：支付银行账号
		/// </summary>
		public const  string BN_BankAccount = "fi_payitem.bank_account"; 

		
		/// <summary>
		/// 列名：付款条件
		/// </summary>
		public const string Payterm = "payterm"; 
		/// <summary>
		/// 带表名的列名：付款条件
		/// </summary>
		public const  string BN_Payterm = "fi_payitem.payterm"; 

		
		/// <summary>
		/// 列名：付款日期
		/// </summary>
		public const string Date = "date"; 
		/// <summary>
		/// 带表名的列名：付款日期
		/// </summary>
		public const  string BN_Date = "fi_payitem.date"; 

		
		/// <summary>
		/// 列名：货币别
		/// </summary>
		public const string Currency = "currency"; 
		/// <summary>
		/// 带表名的列名：货币别
		/// </summary>
		public const  string BN_Currency = "fi_payitem.currency"; 

		
		/// <summary>
		/// 列名：金额
		/// </summary>
		public const string Amount = "amount"; 
		/// <summary>
		/// 带表名的列名：金额
		/// </summary>
		public const  string BN_Amount = "fi_payitem.amount"; 

		
		/// <summary>
		/// 列名：汇率
		/// </summary>
		public const string Chgrate = "chgrate"; 
		/// <summary>
		/// 带表名的列名：汇率
		/// </summary>
		public const  string BN_Chgrate = "fi_payitem.chgrate"; 

		
		/// <summary>
		/// 列名：费用代号(量词后缀:ID)
		/// </summary>
		public const string CostnameId = "costname_id"; 
		/// <summary>
		/// 带表名的列名：费用代号
		/// </summary>
		public const  string BN_CostnameId = "fi_payitem.costname_id"; 

		
		/// <summary>
		/// 列名：费用名称
		/// </summary>
		public const string CostnameName = "costname_name"; 
		/// <summary>
		/// 带表名的列名：费用名称
		/// </summary>
		public const  string BN_CostnameName = "fi_payitem.costname_name"; 

		
		/// <summary>
		/// 列名：本位币别
		/// </summary>
		public const string LocalCurrency = "local_currency"; 
		/// <summary>
		/// 带表名的列名：本位币别
		/// </summary>
		public const  string BN_LocalCurrency = "fi_payitem.local_currency"; 

		
		/// <summary>
		/// 列名：本位币金额
		/// </summary>
		public const string LocalAmount = "local_amount"; 
		/// <summary>
		/// 带表名的列名：本位币金额
		/// </summary>
		public const  string BN_LocalAmount = "fi_payitem.local_amount"; 

		
		/// <summary>
		/// 列名：建单人员代码
		/// </summary>
		public const string CreateUserId = "create_user_id"; 
		/// <summary>
		/// 带表名的列名：建单人员代码
		/// </summary>
		public const  string BN_CreateUserId = "fi_payitem.create_user_id"; 

		
		/// <summary>
		/// 列名：建单人员名称
		/// </summary>
		public const string CreateUserName = "create_user_name"; 
		/// <summary>
		/// 带表名的列名：建单人员名称
		/// </summary>
		public const  string BN_CreateUserName = "fi_payitem.create_user_name"; 

		
		/// <summary>
		/// 列名：建立日期
		/// </summary>
		public const string CreateDate = "create_date"; 
		/// <summary>
		/// 带表名的列名：建立日期
		/// </summary>
		public const  string BN_CreateDate = "fi_payitem.create_date"; 

		
		/// <summary>
		/// 列名：营业部代号
		/// </summary>
		public const string OpOfficeId = "op_office_id"; 
		/// <summary>
		/// 带表名的列名：营业部代号
		/// </summary>
		public const  string BN_OpOfficeId = "fi_payitem.op_office_id"; 

		
		/// <summary>
		/// 列名：营业部名称
		/// </summary>
		public const string OpOfficeName = "op_office_name"; 
		/// <summary>
		/// 带表名的列名：营业部名称
		/// </summary>
		public const  string BN_OpOfficeName = "fi_payitem.op_office_name"; 

		
		/// <summary>
		/// 列名：附注说明
		/// </summary>
		public const string Remark = "remark"; 
		/// <summary>
		/// 带表名的列名：附注说明
		/// </summary>
		public const  string BN_Remark = "fi_payitem.remark"; 

		/// <summary>
		/// 列名：审核人代码
		/// </summary>
		public const string CheckUserId = "check_user_id"; 
		/// <summary>
		/// 带表名的列名：审核人代码
		/// </summary>
		public const  string BN_CheckUserId = "fi_payitem.check_user_id"; 

		/// <summary>
		/// 列名：审核人员名称
		/// </summary>
		public const string CheckUserName = "check_user_name"; 
		/// <summary>
		/// 带表名的列名：审核人员名称
		/// </summary>
		public const  string BN_CheckUserName = "fi_payitem.check_user_name"; 

		
		/// <summary>
		/// 列名：审核日期
		/// </summary>
		public const string CheckDate = "check_date"; 
		/// <summary>
		/// 带表名的列名：审核日期
		/// </summary>
		public const  string BN_CheckDate = "fi_payitem.check_date"; 

		
		/// <summary>
		/// 列名：付款截止日
		/// </summary>
		public const string LimitDate = "limit_date"; 
		/// <summary>
		/// 带表名的列名：付款截止日
		/// </summary>
		public const  string BN_LimitDate = "fi_payitem.limit_date"; 

		
		/// <summary>
		/// 列名：经办人代码
		/// </summary>
		public const string OpUserId = "op_user_id"; 
		/// <summary>
		/// 带表名的列名：经办人代码
		/// </summary>
		public const  string BN_OpUserId = "fi_payitem.op_user_id"; 

		
		/// <summary>
		/// 列名：经办人员名称
		/// </summary>
		public const string OpUserName = "op_user_name"; 
		/// <summary>
		/// 带表名的列名：经办人员名称
		/// </summary>
		public const  string BN_OpUserName = "fi_payitem.op_user_name"; 

		
		/// <summary>
		/// 列名：是否已打款
		/// </summary>
		public const string IsPayed = "is_payed"; 
		/// <summary>
		/// 带表名的列名：是否已打款
		/// </summary>
		public const  string BN_IsPayed = "fi_payitem.is_payed"; 
		/// <summary>
		/// 列名：打款员工代码
		/// </summary>
		public const string PayedUserId = "payed_user_id"; 
		/// <summary>
		/// 带表名的列名：打款员工代码
		/// </summary>
		public const  string BN_PayedUserId = "fi_payitem.payed_user_id"; 

		
		/// <summary>
		/// 列名：打款人
		/// </summary>
		public const string PayedUserName = "payed_user_name"; 
		/// <summary>
		/// 带表名的列名：打款人
		/// </summary>
		public const  string BN_PayedUserName = "fi_payitem.payed_user_name"; 

		
		/// <summary>
		/// 列名：打款日期
		/// </summary>
		public const string PayedDate = "payed_date"; 
		/// <summary>
		/// 带表名的列名：打款日期
		/// </summary>
		public const  string BN_PayedDate = "fi_payitem.payed_date"; 

		
		/// <summary>
		/// 列名：发票号码
		/// </summary>
		public const string Invoice = "invoice"; 
		/// <summary>
		/// 带表名的列名：发票号码
		/// </summary>
		public const  string BN_Invoice = "fi_payitem.invoice"; 

		/// <summary>
		/// 表名定义：fi_payitem
		/// </summary>
		public const string DefaultTableName = "fi_payitem";
		/// <summary>
		/// 构造函数 
		/// </summary>
		 
		public CFiPayitemTags()
		{
		}
	}// end of CFiPayitemTags
	#endregion  // end of CFiPayitemTags


 

	#region 强类型类
	//====================================================
	// 供基础数据使用的强类型类
	//====================================================
	/// <summary>
	/// .net 强类型的类
	/// </summary>
	public class CDsFiPayitem : CDataSetBase
	{

		/// <summary>
		/// Holds the one shared layout handed out by StandardTable. It stays null until the first
		/// read.
		/// </summary>
		private static System.Data.DataTable m_StandardTable = null;

 
 
		/// <summary > 
		/// 返回表"fi_payitem"的表结构。
		/// </summary >
		protected override System.Data.DataTable GetStandardTable ()
		{
			// Builds a fresh, empty fi_payitem layout on every call. The name passed here must
			// stay equal to CFiPayitemTags.DefaultTableName, because code that matches tables by
			// name relies on the two agreeing.
			System.Data.DataTable dt = new System.Data.DataTable("fi_payitem");
			// BeginInit defers the primary key setup until EndInit, so columns and key can be
			// declared in any order before the table is complete.
			dt.BeginInit();

			System.Data.DataColumn dc;
			// Each column name literal here must match the constant of the same meaning in
			// CFiPayitemTags. A spelling change on only one side makes lookups by the constant
			// fail at run time.
			dc = new System.Data.DataColumn("payitem_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("payitem_no", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("cust_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("cust_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("cust_addr", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("order_no", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("pay_bank", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("bank_account", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("payterm", typeof(string));
			dt.Columns.Add(dc);

			// Payment date is typed DateTime, so rows must hold a date or DBNull. Strings are
			// converted by the DataTable when assigned, and text that does not parse as a date
			// raises an error.
			dc = new System.Data.DataColumn("date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("currency", typeof(string));
			dt.Columns.Add(dc);

			// Amounts and the exchange rate are decimal so that sums of money keep exact values.
			// For example, 0.1 + 0.2 gives 0.3 and not a binary fraction.
			dc = new System.Data.DataColumn("amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("chgrate", typeof(decimal));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("costname_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("costname_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("local_currency", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("local_amount", typeof(decimal));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("create_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("create_user_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("create_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("op_office_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("op_office_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("remark", typeof(string));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("check_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("check_user_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("check_date", typeof(System.DateTime));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("limit_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("op_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("op_user_name", typeof(string));
			dt.Columns.Add(dc);

			// The paid flag is a string column, not bool. Comparisons must use the stored text
			// values, and a bool written here is converted to its text form.
			dc = new System.Data.DataColumn("is_payed", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("payed_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("payed_user_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("payed_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("invoice", typeof(string));
			dt.Columns.Add(dc);

			// Making payitem_id the primary key gives it a unique constraint and disallows nulls.
			// Adding a second row with the same id, or a row with no id, throws, and Rows.Find can
			// look rows up by this id.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["payitem_id"] };
			// EndInit applies the deferred key constraint. The table must not be used before this
			// call.
			dt.EndInit();
			return dt;
		}


		/// <summary>
		/// 返回表"fi_payitem"的表结构静态对象。
		/// </summary>
		public static System.Data.DataTable StandardTable
		{
			// Every caller receives the same DataTable object, not a copy. Rows or columns added
			// to it stay visible to all later callers, so callers that need their own table should
			// copy or clone it first.
			get 
			{
				// The layout is built only on the first read and reused from then on.
				if (m_StandardTable == null)
				{
					m_StandardTable = (new CDsFiPayitem()).GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
	#endregion
}
