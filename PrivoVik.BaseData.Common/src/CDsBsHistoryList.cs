/*
 * Defines the dataset class for the bs_history_list table. GetStandardTable builds nine columns
 * with history_list_ID as the primary key. All columns are strings except modifer_datetime, which
 * is DateTime. StandardTable builds this schema once and then returns the same table to every
 * caller.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Dataset class for table: bs_history_list
	/// </summary>
	public class CDsBsHistoryList: CDataSetBase
	{
		//standard table schema used for create dataset dynamically 
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("bs_history_list");
			// The columns and key are added between BeginInit and EndInit so the table is set up
			// as a unit.
			dt.BeginInit(); 
			
			// create columns 
			DataColumn historyListId = new DataColumn("history_list_ID",typeof(System.String));
			dt.Columns.Add(historyListId);
			DataColumn moduleName = new DataColumn("module_name",typeof(System.String));
			dt.Columns.Add(moduleName);
			DataColumn billId = new DataColumn("bill_ID",typeof(System.String));
			dt.Columns.Add(billId);
			DataColumn fieldName = new DataColumn("field_name",typeof(System.String));
			dt.Columns.Add(fieldName);
			DataColumn fieldOrignalValue = new DataColumn("field_orignal_value",typeof(System.String));
			dt.Columns.Add(fieldOrignalValue);
			DataColumn fieldCurrentValue = new DataColumn("field_current_value",typeof(System.String));
			dt.Columns.Add(fieldCurrentValue);
			DataColumn modiferId = new DataColumn("modifer_ID",typeof(System.String));
			dt.Columns.Add(modiferId);
			DataColumn modiferName = new DataColumn("modifer_name",typeof(System.String));
			dt.Columns.Add(modiferName);
			// modifer_datetime is the only DateTime column. Filters and sorts on it compare dates
			// rather than text.
			DataColumn modiferDatetime = new DataColumn("modifer_datetime",typeof(System.DateTime));
			dt.Columns.Add(modiferDatetime);

			//PrimaryKey
			dt.PrimaryKey = new DataColumn[]{dt.Columns["history_list_ID"]};
			// The primary key set on history_list_ID just above makes that column unique and
			// non-null, so Merge and Rows.Find match rows by it.
			dt.EndInit();
			return dt;
		}

		// a table contain only schema
		private static DataTable m_StandardTable = null;
		/// <summary>
		/// Created on the first read and then shared. Every caller gets the same DataTable object,
		/// so changes to it are seen by later callers.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsBsHistoryList().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
		
		public CDsBsHistoryList()
		{
		}
	}
}
