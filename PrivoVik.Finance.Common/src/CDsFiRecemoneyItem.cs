/*
 * Builds and caches the empty column layout of the fi_recemoney_item table, taking the table name
 * and every column name from the CFiRecemoneyItemTags constants. GetStandardTable creates a new
 * DataTable with twenty-one typed columns keyed on receitem_id. StandardTable runs that builder
 * through a new instance on the first read that finds the cache empty, and returns the cached
 * table on every later read.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace PrivoVik.Finance.Common
{
	public class CDsFiRecemoneyItem:PrivoVik.Common.CDataSetBase
	{
		/// <summary>
		/// Static, so one cached table serves every caller of this class; it stays null until
		/// StandardTable is first read.
		/// </summary>
		private static DataTable	m_StandardTable;

		protected override DataTable GetStandardTable()
		{
			DataTable table = new DataTable(CFiRecemoneyItemTags.DefaultTableName);
			table.BeginInit();
			DataColumn column;
	
			// Add order fixes the column ordinals: receitem_id is 0, amount 4, date 9 and
			// cus_amount, the last added, 20.
			column = new DataColumn(CFiRecemoneyItemTags.ReceitemId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.ReceId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.CostnameId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.OrderNo, typeof(System.String));
			table.Columns.Add(column);
			// amount, chgrate, local_amount and cus_amount are the only Decimal columns, date is
			// the only DateTime column, and the rest are String.
			column = new DataColumn(CFiRecemoneyItemTags.Amount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.Currency, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.Chgrate, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.LocalCurrency, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.LocalAmount, typeof(System.Decimal));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.Date, typeof(System.DateTime));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.Remark, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.OriReceId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.CreateUserId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.CreateUserName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.InoutType, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.CustId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.CustName, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.Invoice, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.SlipId, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.IsOrderOk, typeof(System.String));
			table.Columns.Add(column);
			column = new DataColumn(CFiRecemoneyItemTags.CusAmount, typeof(System.Decimal));
			table.Columns.Add(column);
	
			// Keying on receitem_id makes that column unique and non-null, so adding a row with a
			// repeated or missing receitem_id throws instead of storing it.
			table.PrimaryKey = new DataColumn[] {table.Columns[CFiRecemoneyItemTags.ReceitemId]};
			table.EndInit();
	
			return table;
		}

		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					// An instance is created only because GetStandardTable is an instance method;
					// the resulting object is kept and handed to every caller, so rows or columns
					// one caller adds to it are seen by all later callers.
					m_StandardTable = new CDsFiRecemoneyItem().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
