/*
 * Builds and caches the column schema for forecast header rows, in the same way as the detail
 * schema. GetStandardTable creates an empty DataTable with thirty-four typed columns keyed on
 * forecast_id. The static StandardTable property builds it on the first read and returns that
 * single instance afterwards. Every column name comes from CSoForecastHeaderTags, so renaming a
 * constant there renames the column here.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Common
{
	/// <summary>
	/// Summary description for CDsSoForecastHeader.
	/// </summary>
	public class CDsSoForecastHeader: CDataSetBase
	{
		/// <summary>
		/// This cache is separate from the detail class's cache, since a static field belongs to
		/// its own class; it is null until StandardTable is first read.
		/// </summary>
		private static DataTable m_StandardTable;

		protected override DataTable GetStandardTable()
		{
			DataTable myTable = new DataTable(CSoForecastHeaderTags.DefaultTableName);

			myTable.BeginInit();
			DataColumn myColumn;

			myColumn = new DataColumn(CSoForecastHeaderTags.ForecastId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ForecastNo,typeof(string));
			myTable.Columns.Add(myColumn);

			// The forecast date and the input, confirmed, locked and modify stamps are DateTime.
			// Amounts, rates and profit figures are decimal, and everything else is a string.
			myColumn = new DataColumn(CSoForecastHeaderTags.ForecastDate,typeof(DateTime));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.SoId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.SoNo,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.CustId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.CustName,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.OperateUserId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.OperateUserName,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.Currency,typeof(string));
			myTable.Columns.Add(myColumn);

			// ScmAmount is added right after SoAmount, so its zero-based ordinal is 11 even though
			// its tag constant is declared last; any code reading columns by position depends on
			// this add order.
			myColumn = new DataColumn(CSoForecastHeaderTags.SoAmount,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ScmAmount,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.RateToRmb,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.AmountRmb,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ProfitRate,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.Profit,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ActualProfitRate,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ActualProfitAmount,typeof(decimal));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.BillState,typeof(string));
			myTable.Columns.Add(myColumn);

			// Confirmed and Locked are typed string, so these flags hold text rather than bool,
			// and this schema does not limit which values they take.
			myColumn = new DataColumn(CSoForecastHeaderTags.Confirmed,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.Locked,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.Remark,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.InputDate,typeof(DateTime));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.InputUserId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.InputUserName,typeof(string));
			myTable.Columns.Add(myColumn);

			// The confirmed, locked and modify groups each pair a DateTime with a user id and a
			// user name, the same shape as the input group above.
			myColumn = new DataColumn(CSoForecastHeaderTags.ConfirmedDate,typeof(DateTime));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ConfirmedUserId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ConfirmedUserName,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.LockedDate,typeof(DateTime));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.LockedUserId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.LockedUserName,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ModifyDate,typeof(DateTime));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ModifyUserId,typeof(string));
			myTable.Columns.Add(myColumn);

			myColumn = new DataColumn(CSoForecastHeaderTags.ModifyUserName,typeof(string));
			myTable.Columns.Add(myColumn);

			// Keying on forecast_id makes it unique and non-null; the detail table also carries a
			// column with this exact name.
			myTable.PrimaryKey = new DataColumn[] {myTable.Columns[CSoForecastHeaderTags.ForecastId]};

			myTable.EndInit();
			return myTable;

		}

		public static DataTable StandardTable
		{
			get
			{
				// This is the same lazy build as in the detail schema: the first read constructs
				// an instance only to call GetStandardTable, keeps the table and drops the
				// instance.
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsSoForecastHeader().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
