/*
 * Builds and caches the column schema for forecast detail rows. GetStandardTable creates an empty
 * DataTable with thirteen typed columns keyed on the detail id. The static StandardTable property
 * runs it once and then hands every caller that same instance.
 */
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Common
{
	/// <summary>
	/// Summary description for CDsSoForecastDetail.
	/// </summary>
	public class CDsSoForecastDetail: CDataSetBase
	{
		/// <summary>
		/// Shared by every caller of StandardTable, and null until the first read.
		/// </summary>
		private static DataTable m_StandardTable;

		protected override DataTable GetStandardTable()
		{
			DataTable myTable = new DataTable(CSoForecastDetailTags.DefaultTableName);

			// BeginInit defers the table's initialization until EndInit, so the columns and the
			// key are set up inside one bracket.
			myTable.BeginInit();
			DataColumn myColumn;

			myColumn = new DataColumn(CSoForecastDetailTags.ForecastDetailId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.ForecastId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.CostId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.CostName,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.Inout,typeof(string));
			myTable.Columns.Add(myColumn);

			// The amount, rate, RMB amount and actual amount columns are decimal; the other eight
			// columns are strings.
			myColumn = new DataColumn(CSoForecastDetailTags.Amount,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.RateToRmb,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.AmountRmb,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.CurrentState,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.StateDescription,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.ActualAmount,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.ActualAmountRmb,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastDetailTags.Remark,typeof(string));
			myTable.Columns.Add(myColumn);

			// The key makes forecast_detail_id unique and non-null, so adding a second row with
			// the same id throws.
			myTable.PrimaryKey = new DataColumn[] {myTable.Columns[CSoForecastDetailTags.ForecastDetailId]};

			myTable.EndInit();
			return myTable;

		}

		public static DataTable StandardTable
		{
			get
			{
				// Example: the first read builds the table; a second read finds it non-null and
				// returns the same object, so a change made through one caller is seen by all
				// others.
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsSoForecastDetail().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
