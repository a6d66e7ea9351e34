/*
 * Holds the table name and column names of fi_recemoney_item as compile-time string constants,
 * which CDsFiRecemoneyItem reads to name the table and each of its twenty-one columns. Every
 * column has a plain name and a BN_ form that puts the table name and a dot in front of it. The
 * class is sealed and declares only const members.
 */
using System.Windows.Forms;
namespace PrivoVik.Finance.Common
{
	public sealed class CFiRecemoneyItemTags
	{
		#region ColumFields -- <fi_recemoney_item>表列标记定义
		/// <summary>
		/// receitem_id is the column CDsFiRecemoneyItem makes the primary key, so its values must
		/// be unique and non-null.
		/// </summary>
		public const string ReceitemId = "receitem_id";
		/// <summary>
		/// Each BN_ value joins a literal table name, a dot and the column constant at compile
		/// time, e.g. "fi_recemoney_item" + "." + "receitem_id" gives
		/// "fi_recemoney_item.receitem_id"; the literal is not taken from DefaultTableName, so
		/// renaming the table means editing both.
		/// </summary>
		public const string BN_ReceitemId = "fi_recemoney_item" + "." + ReceitemId;
		public const string ReceId = "rece_id";
		public const string BN_ReceId = "fi_recemoney_item" + "." + ReceId;
		public const string CostnameId = "costname_id";
		public const string BN_CostnameId = "fi_recemoney_item" + "." + CostnameId;
		public const string OrderNo = "order_no";
		public const string BN_OrderNo = "fi_recemoney_item" + "." + OrderNo;
		public const string Amount = "amount";
		public const string BN_Amount = "fi_recemoney_item" + "." + Amount;
		public const string Currency = "currency";
		public const string BN_Currency = "fi_recemoney_item" + "." + Currency;
		public const string Chgrate = "chgrate";
		public const string BN_Chgrate = "fi_recemoney_item" + "." + Chgrate;
		public const string LocalCurrency = "local_currency";
		public const string BN_LocalCurrency = "fi_recemoney_item" + "." + LocalCurrency;
		public const string LocalAmount = "local_amount";
		public const string BN_LocalAmount = "fi_recemoney_item" + "." + LocalAmount;
		public const string Date = "date";
		public const string BN_Date = "fi_recemoney_item" + "." + Date;
		public const string Remark = "remark";
		public const string BN_Remark = "fi_recemoney_item" + "." + Remark;
		public const string OriReceId = "ori_rece_id";
		public const string BN_OriReceId = "fi_recemoney_item" + "." + OriReceId;
		public const string CreateUserId = "create_user_id";
		public const string BN_CreateUserId = "fi_recemoney_item" + "." + CreateUserId;
		public const string CreateUserName = "create_user_name";
		public const string BN_CreateUserName = "fi_recemoney_item" + "." + CreateUserName;
		public const string InoutType = "inout_type";
		public const string BN_InoutType = "fi_recemoney_item" + "." + InoutType;
		public const string CustId = "cust_id";
		public const string BN_CustId = "fi_recemoney_item" + "." + CustId;
		public const string CustName = "cust_name";
		public const string BN_CustName = "fi_recemoney_item" + "." + CustName;
		public const string Invoice = "invoice";
		public const string BN_Invoice = "fi_recemoney_item" + "." + Invoice;
		public const string SlipId = "slip_id";
		public const string BN_SlipId = "fi_recemoney_item" + "." + SlipId;
		public const string IsOrderOk = "is_order_ok";
		public const string BN_IsOrderOk = "fi_recemoney_item" + "." + IsOrderOk;
		/// <summary>
		/// cus_amount is the last column the builder adds, at ordinal 20, and is stored as Decimal.
		/// </summary>
		public const string CusAmount = "cus_amount";
		public const string BN_CusAmount = "fi_recemoney_item" + "." + CusAmount;
		#endregion
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string	DefaultTableName = "fi_recemoney_item";
	}
}
