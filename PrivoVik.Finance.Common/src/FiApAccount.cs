/**************************************
 * 类名称：CFiApAccountTags
 * 建立时间：2005/12/10
 * 版    本：1.0
 * 功能描述：表fi_ap_account的列名、参照名、表名标签常量定义。
 * ************************************/
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Finance.Common
{
	#region CFiApAccountTags
	/// <summary>
	/// 表fi_ap_account的列名、参照和表名标签常量定义类
	/// </summary>
	public  class CFiApAccountTags
	{
		/// <summary>
		/// 表名定义：fi_ap_account
		/// </summary>
		public const string DefaultTableName = "fi_ap_account";

		/// <summary>
		/// 列名：应退/付款单号(量词后缀:NO)
		/// </summary>
		public const string ApId = "ap_id"; 
		/// <summary>
		/// 带表名的列名：应退/付款单号
		/// </summary>
		public const  string BN_ApId = "fi_ap_account.ap_id"; 

		/// <summary>
		/// 列名：应退/付款单号(量词后缀:NO)
		/// </summary>
		public const string ApNo = "ap_no"; 
		/// <summary>
		/// 带表名的列名：应退/付款单号
		/// </summary>
		public const  string BN_ApNo = "fi_ap_account.ap_no"; 

		/// <summary>
		/// 列名：采购单号码(量词后缀:NO)
		/// </summary>
		public const string PoId = "po_id"; 
		/// <summary>
		/// 带表名的列名：采购单号码
		/// </summary>
		public const  string BN_PoId = "fi_ap_account.po_id"; 

		/// <summary>
		/// 列名：采购单号码(量词后缀:NO)
		/// </summary>
		public const string PoNo = "po_no"; 
		/// <summary>
		/// 带表名的列名：采购单号码
		/// </summary>
		public const  string BN_PoNo = "fi_ap_account.po_no"; 
		/// <summary>
		/// 列名：进出单(结匯单)号(量词后缀:NO)
		/// </summary>
		public const string ShipmentId = "shipment_id"; 
		/// <summary>
		/// 带表名的列名：进出单(结匯单)号
		/// </summary>
		public const  string BN_ShipmentId = "fi_ap_account.shipment_id"; 
		/// <summary>
		/// 列名：进出单(结匯单)号(量词后缀:NO)
		/// </summary>
		public const string ShipmentNo = "shipment_no"; 
		/// <summary>
		/// 带表名的列名：进出单(结匯单)号
		/// </summary>
		public const  string BN_ShipmentNo = "fi_ap_account.shipment_no"; 
		
		/// <summary>
		/// 列名：类型(ap/re)
		/// </summary>
		public const string ApType = "ap_type"; 
		/// <summary>
		/// 带表名的列名：类型(ap/re)
		/// </summary>
		public const  string BN_ApType = "fi_ap_account.ap_type"; 

		/// <summary>
		/// 列名：付款厂商代号(量词后缀:ID)
		/// </summary>
		public const string SupplierId = "supplier_id"; 
		/// <summary>
		/// 带表名的列名：付款厂商代号
		/// </summary>
		public const  string BN_SupplierId = "fi_ap_account.supplier_id"; 

		/// <summary>
		/// 列名：付款厂商名称
		/// </summary>
		public const string SupplierName = "supplier_name"; 
		/// <summary>
		/// 带表名的列名：付款厂商名称
		/// </summary>
		public const  string BN_SupplierName = "fi_ap_account.supplier_name"; 

		/// <summary>
		/// 列名：签核人员代号(量词后缀:ID)
		/// </summary>
		public const string SignerId = "signer_id"; 
		/// <summary>
		/// 带表名的列名：签核人员代号
		/// </summary>
		public const  string BN_SignerId = "fi_ap_account.signer_id"; 

		/// <summary>
		/// 列名：签核人员名称
		/// </summary>
		public const string SignerName = "signer_name"; 
		/// <summary>
		/// 带表名的列名：签核人员名称
		/// </summary>
		public const  string BN_SignerName = "fi_ap_account.signer_name"; 

		/// <summary>
		/// 列名：付款方式
		/// </summary>
		public const string PaymentManner = "payment_manner"; 
		/// <summary>
		/// 带表名的列名：付款方式
		/// </summary>
		public const  string BN_PaymentManner = "fi_ap_account.payment_manner"; 

		/// <summary>
		/// 列名：货币代号(量词后缀:TYPE)
		/// </summary>
		public const string CurrencyType = "currency_type"; 
		/// <summary>
		/// 带表名的列名：货币代号
		/// </summary>
		public const  string BN_CurrencyType = "fi_ap_account.currency_type"; 

		/// <summary>
		/// 列名：申报汇率
		/// </summary>
		public const string ApRate = "ap_rate"; 
		/// <summary>
		/// 带表名的列名：申报汇率
		/// </summary>
		public const  string BN_ApRate = "fi_ap_account.ap_rate"; 

		/// <summary>
		/// 列名：制单日期
		/// </summary>
		public const string Createdate = "createdate"; 
		/// <summary>
		/// 带表名的列名：制单日期
		/// </summary>
		public const  string BN_Createdate = "fi_ap_account.createdate"; 

		/// <summary>
		/// 列名：预估日期
		/// </summary>
		public const string ApDate = "ap_date"; 
		/// <summary>
		/// 带表名的列名：预估日期
		/// </summary>
		public const  string BN_ApDate = "fi_ap_account.ap_date"; 

		/// <summary>
		/// 列名：是否已完成
		/// </summary>
		public const string Bfinish = "bfinish"; 
		/// <summary>
		/// 带表名的列名：是否已完成
		/// </summary>
		public const  string BN_Bfinish = "fi_ap_account.bfinish"; 

		/// <summary>
		/// 列名：完成日期
		/// </summary>
		public const string FinishDate = "finish_date"; 
		/// <summary>
		/// 带表名的列名：完成日期
		/// </summary>
		public const  string BN_FinishDate = "fi_ap_account.finish_date"; 

		/// <summary>
		/// 列名：完成时间
		/// </summary>
		public const string FinishTime = "finish_time"; 
		/// <summary>
		/// 带表名的列名：完成时间
		/// </summary>
		public const  string BN_FinishTime = "fi_ap_account.finish_time"; 

		/// <summary>
		/// 列名：总额
		/// </summary>
		public const string TotalAmount = "total_amount"; 
		/// <summary>
		/// 带表名的列名：总额
		/// </summary>
		public const  string BN_TotalAmount = "fi_ap_account.total_amount"; 

		/// <summary>
		/// 列名：预支金额
		/// </summary>
		public const string PrepayAmount = "prepay_amount"; 
		/// <summary>
		/// 带表名的列名：预支金额
		/// </summary>
		public const  string BN_PrepayAmount = "fi_ap_account.prepay_amount"; 

		/// <summary>
		/// 列名：折扣金额
		/// </summary>
		public const string DiscountAmount = "discount_amount"; 
		/// <summary>
		/// 带表名的列名：折扣金额
		/// </summary>
		public const  string BN_DiscountAmount = "fi_ap_account.discount_amount"; 

		/// <summary>
		/// 列名：已支金额
		/// </summary>
		public const string PayedAmount = "payed_amount"; 
		/// <summary>
		/// 带表名的列名：已支金额
		/// </summary>
		public const  string BN_PayedAmount = "fi_ap_account.payed_amount"; 

		/// <summary>
		/// 列名：已退金额
		/// </summary>
		public const string RefundAmount = "refund_amount"; 
		/// <summary>
		/// 带表名的列名：已退金额
		/// </summary>
		public const  string BN_RefundAmount = "fi_ap_account.refund_amount"; 

		/// <summary>
		/// 列名：未付金额
		/// </summary>
		public const string UnpayAmount = "unpay_amount"; 
		/// <summary>
		/// 带表名的列名：未付金额
		/// </summary>
		public const  string BN_UnpayAmount = "fi_ap_account.unpay_amount"; 

		/// <summary>
		/// 列名：总额(标准币)
		/// </summary>
		public const string StandTotalAmount = "stand_total_amount"; 
		/// <summary>
		/// 带表名的列名：总额(标准币)
		/// </summary>
		public const  string BN_StandTotalAmount = "fi_ap_account.stand_total_amount"; 
		/// <summary>
		/// 列名：预支金额(标准币)
		/// </summary>
		public const string StandPrepayAmount = "stand_prepay_amount"; 
		/// <summary>
		/// 带表名的列名：预支金额(标准币)
		/// </summary>
		public const  string BN_StandPrepayAmount = "fi_ap_account.stand_prepay_amount"; 
		/// <summary>
		/// 列名：折扣金额(标准币)
		/// </summary>
		public const string StandDiscountAmount = "stand_discount_amount"; 
		/// <summary>
		/// 带表名的列名：折扣金额(标准币)
		/// </summary>
		public const  string BN_StandDiscountAmount = "fi_ap_account.stand_discount_amount"; 
		/// <summary>
		/// 列名：已支金额(标准币)
		/// </summary>
		public const string StandPayedAmount = "stand_payed_amount"; 
		/// <summary>
		/// 带表名的列名：已支金额(标准币)
		/// </summary>
		public const  string BN_StandPayedAmount = "fi_ap_account.stand_payed_amount"; 
		/// <summary>
		/// 列名：已退金额(标准币)
		/// </summary>
		public const string StandRefundAmount = "stand_refund_amount"; 
		/// <summary>
		/// 带表名的列名：已退金额(标准币)
		/// </summary>
		public const  string BN_StandRefundAmount = "fi_ap_account.stand_refund_amount"; 
		/// <summary>
		/// 列名：未付金额(标准币)
		/// </summary>
		public const string StandUnpayAmount = "stand_unpay_amount"; 
		/// <summary>
		/// 带表名的列名：未付金额(标准币)
		/// </summary>
		public const  string BN_StandUnpayAmount = "fi_ap_account.stand_unpay_amount"; 

		/// <summary>
		/// 列名：汇差
		/// </summary>
		public const string ExchangeAmount = "exchange_amount"; 
		/// <summary>
		/// 带表名的列名：汇差
		/// </summary>
		public const  string BN_ExchangeAmount = "fi_ap_account.exchange_amount"; 

		/// <summary>
		/// 列名：已确认
		/// </summary>
		public const string Confirmed = "confirmed"; 
		/// <summary>
		/// 带表名的列名：已确认
		/// </summary>
		public const  string BN_Confirmed = "fi_ap_account.confirmed"; 
		/// <summary>
		/// 列名：确认日期
		/// </summary>
		public const string ConfirmedDate = "confirmed_date"; 
		/// <summary>
		/// 带表名的列名：确认日期
		/// </summary>
		public const  string BN_ConfirmedDate = "fi_ap_account.confirmed_date"; 

		/// <summary>
		/// 列名：员工代号
		/// </summary>
		public const string ConfirmedUserId = "confirmed_user_id"; 
		/// <summary>
		/// 带表名的列名：员工代号
		/// </summary>
		public const  string BN_ConfirmedUserId = "fi_ap_account.confirmed_user_id"; 

		/// <summary>
		/// 列名：员工代码
		/// </summary>
		public const string ConfirmedUserCode = "confirmed_user_code"; 
		/// <summary>
		/// 带表名的列名：员工代码
		/// </summary>
		public const  string BN_ConfirmedUserCode = "fi_ap_account.confirmed_user_code"; 

		/// <summary>
		/// 列名：制单人代号
		/// </summary>
		public const string InputUserId = "input_user_id"; 
		/// <summary>
		/// 带表名的列名：制单人代号
		/// </summary>
		public const  string BN_InputUserId = "fi_ap_account.input_user_id"; 

		/// <summary>
		/// 列名：制单人代码
		/// </summary>
		public const string InputUserCode = "input_user_code"; 
		/// <summary>
		/// 带表名的列名：制单人代码
		/// </summary>
		public const  string BN_InputUserCode = "fi_ap_account.input_user_code"; 

		/// <summary>
		/// 列名：制单日期
		/// </summary>
		public const string InputDate = "input_date"; 
		/// <summary>
		/// 带表名的列名：制单日期
		/// </summary>
		public const  string BN_InputDate = "fi_ap_account.input_date"; 

		/// <summary>
		/// 列名：修改人
		/// </summary>
		public const string ModifyUserId = "modify_user_id"; 
		/// <summary>
		/// 带表名的列名：修改人
		/// </summary>
		public const  string BN_ModifyUserId = "fi_ap_account.modify_user_id"; 

		/// <summary>
		/// 列名：修改人编号
		/// </summary>
		public const string ModifyUserCode = "modify_user_code"; 
		/// <summary>
		/// 带表名的列名：修改人编号
		/// </summary>
		public const  string BN_ModifyUserCode = "fi_ap_account.modify_user_code"; 

		/// <summary>
		/// 列名：修改日期
		/// </summary>
		public const string ModifyDate = "modify_date"; 
		/// <summary>
		/// 带表名的列名：修改日期
		/// </summary>
		public const  string BN_ModifyDate = "fi_ap_account.modify_date"; 

		/// <summary>
		/// 列名：备注
		/// </summary>
		public const string Remark = "remark"; 
		/// <summary>
		/// 带表名的列名：备注
		/// </summary>
		public const  string BN_Remark = "fi_ap_account.remark"; 
		/// <summary>
		/// 构造函数 
		/// </summary>
		 
		public CFiApAccountTags()
		{
		}
	}// end of CFiApAccountTags
	#endregion  // end of CFiApAccountTags


	#region 强类型类
	//====================================================
	// 合同作业使用的强类型类
	//====================================================

	/// <summary>
	/// .net 强类型的类
	/// </summary>
	public class CDsFiApAccount : CDataSetBase
	{

		/// <summary>
		/// Cache for the single shared layout returned by StandardTable. It is null until first
		/// requested.
		/// </summary>
		private static System.Data.DataTable m_StandardTable = null;
		protected override System.Data.DataTable GetStandardTable ()
		{
			// Builds a fresh, empty fi_ap_account layout on every call. The name must equal
			// CFiApAccountTags.DefaultTableName so that name-based matching finds this table.
			System.Data.DataTable dt = new System.Data.DataTable("fi_ap_account");
			// The primary key set below takes effect at EndInit. Until then the table is still
			// being initialised.
			dt.BeginInit();

			System.Data.DataColumn dc;
			// Column literals must match the constants in CFiApAccountTags. Both ap_id and ap_no
			// exist, and only ap_id is the key, so ap_no values may repeat as far as this table is
			// concerned.
			dc = new System.Data.DataColumn("ap_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("ap_no", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("po_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("po_no", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("shipment_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("shipment_no", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("ap_type", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("supplier_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("supplier_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("signer_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("signer_name", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("payment_manner", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("currency_type", typeof(string));
			dt.Columns.Add(dc);

			// The declared rate is decimal, matching the other money columns, so products such as
			// total_amount × ap_rate stay exact in decimal arithmetic.
			dc = new System.Data.DataColumn("ap_rate", typeof(decimal));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("createdate", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("ap_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			// bfinish is a true bool column, unlike the string flags such as confirmed below. Code
			// setting or testing completion must use true/false here, not text.
			dc = new System.Data.DataColumn("bfinish", typeof(bool));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("finish_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("finish_time", typeof(System.DateTime));
			dt.Columns.Add(dc);

			// The six amount columns (total, prepay, discount, payed, refund, unpay) come first in
			// transaction currency. The stand_ columns that follow repeat them in standard
			// currency. The two groups line up name by name, so a new amount kind needs a column
			// in each group.
			dc = new System.Data.DataColumn("total_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("prepay_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("discount_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("payed_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("refund_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("unpay_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("stand_total_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("stand_prepay_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("stand_discount_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("stand_payed_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("stand_refund_amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("stand_unpay_amount", typeof(decimal));
			dt.Columns.Add(dc);
			// exchange_amount is decimal like the amounts it sits beside. No value is computed for
			// it here; the column only reserves the field.
			dc = new System.Data.DataColumn("exchange_amount", typeof(decimal));
			dt.Columns.Add(dc);

			// confirmed is a string column, so its stored text values, not a bool, mark
			// confirmation.
			dc = new System.Data.DataColumn("confirmed", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("confirmed_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("confirmed_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("confirmed_user_code", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("input_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("input_user_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new System.Data.DataColumn("input_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("modify_user_id", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("modify_user_code", typeof(string));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("modify_date", typeof(System.DateTime));
			dt.Columns.Add(dc);

			dc = new System.Data.DataColumn("remark", typeof(string));
			dt.Columns.Add(dc);

			// ap_id becomes the primary key, so it must be unique and non-null in every row. A
			// duplicate or missing ap_id throws when the row is added, and Rows.Find works on
			// ap_id.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["ap_id"] };
			dt.EndInit();
			// The returned table has no rows; callers fill it.
			return dt;
		}


		/// <summary>
		/// 返回表"fi_ap_account"的表结构静态对象。
		/// </summary>
		public static System.Data.DataTable StandardTable
		{
			// Returns the same DataTable instance to every caller. Changes made by one caller are
			// seen by all, so callers should copy the table before adding rows.
			get 
			{
				// The layout is built only once, on the first read.
				if (m_StandardTable == null)
				{
					m_StandardTable = (new CDsFiApAccount()).GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
	#endregion
}
