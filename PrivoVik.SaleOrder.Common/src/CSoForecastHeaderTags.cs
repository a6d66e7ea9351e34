/*
 * Holds the table name and column names for forecast header rows as constants, which the header
 * schema passes to DataColumn and uses for its primary key. Each column comes as a bare name plus
 * a BN_ form with "so_forecast_header." in front of it, so the same bare name from two tables can
 * be told apart. These are const fields, so their values are compiled into the code that uses
 * them, and other assemblies keep the old string until they are rebuilt after a change.
 */
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Common
{
	/// <summary>
	/// Summary description for CSoForecastHeaderTags.
	/// </summary>
	public class CSoForecastHeaderTags
	{
		/// <summary>
		/// Every BN_ constant below repeats this name as literal text instead of being built from
		/// this constant, so a change here has to be made in each of them by hand.
		/// </summary>
		public const string DefaultTableName = "so_forecast_header";

		/// <summary>
		/// This shares the bare name "forecast_id" with the detail tags, which is the name the
		/// detail rows carry; the BN_ forms differ between the two classes.
		/// </summary>
		public const string ForecastId = "forecast_id";
		public const string BN_ForecastId = "so_forecast_header.forecast_id";
		public const string ForecastNo = "forecast_no";
		public const string BN_ForecastNo = "so_forecast_header.forecast_no";
		public const string ForecastDate = "forecast_date";
		public const string BN_ForecastDate = "so_forecast_header.forecast_date";
		public const string SoId = "so_id";
		public const string BN_SoId = "so_forecast_header.so_id";
		public const string SoNo = "so_no";
		public const string BN_SoNo = "so_forecast_header.so_no";
		public const string CustId = "cust_id";
		public const string BN_CustId = "so_forecast_header.cust_id";
		public const string CustName = "cust_name";
		public const string BN_CustName = "so_forecast_header.cust_name";
		public const string OperateUserId = "operate_user_id";
		public const string BN_OperateUserId = "so_forecast_header.operate_user_id";
		public const string OperateUserName = "operate_user_name";
		public const string BN_OperateUserName = "so_forecast_header.operate_user_name";
		public const string Currency = "currency";
		public const string BN_Currency = "so_forecast_header.currency";
		public const string SoAmount = "so_amount";
		public const string BN_SoAmount = "so_forecast_header.so_amount";
		/// <summary>
		/// RateToRmb, AmountRmb and Remark also repeat bare names from the detail tags, and for
		/// these only the BN_ form says which table is meant.
		/// </summary>
		public const string RateToRmb = "rate_to_rmb";
		public const string BN_RateToRmb = "so_forecast_header.rate_to_rmb";
		public const string AmountRmb = "amount_rmb";
		public const string BN_AmountRmb = "so_forecast_header.amount_rmb";
		public const string ProfitRate = "profit_rate";
		public const string BN_ProfitRate = "so_forecast_header.profit_rate";
		public const string Profit = "profit";
		public const string BN_Profit = "so_forecast_header.profit";
		public const string ActualProfitRate = "actual_profit_rate";
		public const string BN_ActualProfitRate = "so_forecast_header.actual_profit_rate";
		public const string ActualProfitAmount = "actual_profit_amount";
		public const string BN_ActualProfitAmount = "so_forecast_header.actual_profit_amount";
		public const string BillState = "bill_state";
		public const string BN_BillState = "so_forecast_header.bill_state";
		/// <summary>
		/// Confirmed and Locked each have a matching date, user id and user name group further
		/// down.
		/// </summary>
		public const string Confirmed = "confirmed";
		public const string BN_Confirmed = "so_forecast_header.confirmed";
		public const string Locked = "locked";
		public const string BN_Locked = "so_forecast_header.locked";
		public const string Remark = "remark";
		public const string BN_Remark = "so_forecast_header.remark";
		public const string InputDate = "input_date";
		public const string BN_InputDate = "so_forecast_header.input_date";
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "so_forecast_header.input_user_id";
		public const string InputUserName = "input_user_name";
		public const string BN_InputUserName = "so_forecast_header.input_user_name";
		public const string ConfirmedDate = "confirmed_date";
		public const string BN_ConfirmedDate = "so_forecast_header.confirmed_date";
		public const string ConfirmedUserId = "confirmed_user_id";
		public const string BN_ConfirmedUserId = "so_forecast_header.confirmed_user_id";
		public const string ConfirmedUserName = "confirmed_user_name";
		public const string BN_ConfirmedUserName = "so_forecast_header.confirmed_user_name";
		public const string LockedDate = "locked_date";
		public const string BN_LockedDate = "so_forecast_header.locked_date";
		public const string LockedUserId = "locked_user_id";
		public const string BN_LockedUserId = "so_forecast_header.locked_user_id";
		public const string LockedUserName = "locked_user_name";
		public const string BN_LockedUserName = "so_forecast_header.locked_user_name";
		public const string ModifyDate = "modify_date";
		public const string BN_ModifyDate = "so_forecast_header.modify_date";
		public const string ModifyUserId = "modify_user_id";
		public const string BN_ModifyUserId = "so_forecast_header.modify_user_id";
		public const string ModifyUserName = "modify_user_name";
		public const string BN_ModifyUserName = "so_forecast_header.modify_user_name";
		/// <summary>
		/// ScmAmount is declared last here, yet the header schema adds its column right after
		/// SoAmount, so column order comes from the schema and not from the order of these
		/// constants.
		/// </summary>
		public const string ScmAmount = "scm_amount";
		public const string BN_ScmAmount = "so_forecast_header.scm_amount";
	}
}
