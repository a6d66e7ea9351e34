/*
 * Defines the in-memory layout of the po_sku_history table as a DataTable with 28 columns, all of
 * them strings, keyed on po_sku_id. StandardTable hands out one copy of that layout.
 * GetStandardTable does the building. The static property calls it through a throwaway instance
 * the first time it is read, caches the result, and returns that same table on every later read.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.SCM.Common
{
	public class CDsPoSkuHistory:CDataSetBase 
	{
		/// <summary>
		/// Cache behind StandardTable. It stays null until the property is first read, then holds
		/// one table for the life of the process, shared by all callers.
		/// </summary>
		private static DataTable m_StandardTable=null;

		/// <summary>
		/// Builds a new, empty table on each call; only the StandardTable path caches one. The
		/// column names here match the CPoSkuHistoryTags constants one for one, so those tags can
		/// index this table's columns.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			DataTable aTable = new DataTable ("po_sku_history");

			aTable.BeginInit ();
            DataColumn aDataColumn;
   
			// Every column is typed System.String, including price, sumprice and the date columns.
			// Values go in and come out as text, so a caller must convert them before doing
			// arithmetic or comparing dates.
			aDataColumn = new DataColumn ("po_sku_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("po_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("order_no", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("materials", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sku_name_en", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("length", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("width", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("height", typeof(System.String));
			aTable.Columns.Add (aDataColumn);	
			aDataColumn = new DataColumn ("min_quantity", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("length_uom", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("suma", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sku_uom", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("price", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sumprice", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("order_date", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("pay_date", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("linkman_name", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("prices", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("uoms", typeof(System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("cust_date",typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("out_date",typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("pay_type",typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("pod_name",typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("remark",typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("project_type",typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("project_id",typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sku_id",typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			
			// Making po_sku_id the key makes ADO.NET reject a row whose po_sku_id is null or
			// already present. It also lets Rows.Find look rows up by that value.
			aTable.PrimaryKey = new DataColumn [1] {aTable.Columns["po_sku_id"]};
			aTable.EndInit ();
			return aTable;			
		}

		public static DataTable StandardTable 
		{ 
			get 
			{
				// The null check means the table is built only once. The returned object is the
				// cached table itself, so rows or columns a caller adds to it stay visible to
				// every later reader.
				if (m_StandardTable == null)
					m_StandardTable = new CDsPoSkuHistory().GetStandardTable(); 
				return m_StandardTable;
			}
		}
	}
}
