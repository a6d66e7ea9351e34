/*
 * Holds the table name and column names for forecast detail rows as constants, which the detail
 * schema uses as its DataColumn names. Each column has a bare name and a BN_ form that puts the
 * table name and a dot in front of it.
 */
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Common
{
	/// <summary>
	/// Summary description for CSoForecastDetailTags.
	/// </summary>
	public class CSoForecastDetailTags
	{
		/// <summary>
		/// This is used as the DataTable's name and also appears at the front of every BN_ literal
		/// below.
		/// </summary>
		public const string DefaultTableName = "so_forecast_detail";

		public const string ForecastDetailId = "forecast_detail_id";
		/// <summary>
		/// Example: ForecastId is "forecast_id" both here and in the header tags, while
		/// BN_ForecastId gives "so_forecast_detail.forecast_id", which stays distinct from the
		/// header's "so_forecast_header.forecast_id".
		/// </summary>
		public const string BN_ForecastDetailId = "so_forecast_detail.forecast_detail_id";
		public const string ForecastId = "forecast_id";
		public const string BN_ForecastId = "so_forecast_detail.forecast_id";
		public const string CostId = "cost_id";
		public const string BN_CostId = "so_forecast_detail.cost_id";
		public const string CostName = "cost_name";
		public const string BN_CostName = "so_forecast_detail.cost_name";
		public const string Inout = "inout";
		public const string BN_Inout = "so_forecast_detail.inout";
		public const string Amount = "amount";
		public const string BN_Amount = "so_forecast_detail.amount";
		public const string RateToRmb = "rate_to_rmb";
		public const string BN_RateToRmb = "so_forecast_detail.rate_to_rmb";
		public const string AmountRmb = "amount_rmb";
		public const string BN_AmountRmb = "so_forecast_detail.amount_rmb";
		public const string CurrentState = "current_state";
		public const string BN_CurrentState = "so_forecast_detail.current_state";
		public const string StateDescription = "state_description";
		public const string BN_StateDescription = "so_forecast_detail.state_description";
		public const string ActualAmount = "actual_amount";
		public const string BN_ActualAmount = "so_forecast_detail.actual_amount";
		public const string ActualAmountRmb = "actual_amount_rmb";
		public const string BN_ActualAmountRmb = "so_forecast_detail.actual_amount_rmb";
		public const string Remark = "remark";
		public const string BN_Remark = "so_forecast_detail.remark";
	}
}
