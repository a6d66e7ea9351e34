/*
 * Defines the in-memory layout of the scm_qp_header table: 48 columns keyed on qp_id. Most columns
 * are strings, the date and timestamp fields are DateTime, and foreign_rate is Decimal.
 * GetStandardTable builds a new table on each call. The static StandardTable property builds one
 * through a throwaway instance on its first read, caches it, and returns that same cached table
 * afterwards.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.SCM.Common
{
	public class CDsScmQpHeader:CDataSetBase 
	{
		/// <summary>
		/// Cache behind StandardTable. It is null until the first read and is then shared by every
		/// caller for the life of the process.
		/// </summary>
		private static DataTable m_StandardTable=null;

		/// <summary>
		/// Unlike the all-string po_sku_history layout, these columns carry real types. A value
		/// assigned to a column must convert to that column's type or the assignment throws:
		/// putting the text "abc" into qp_date fails, while a DateTime value is stored as is.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			DataTable aTable = new DataTable ("scm_qp_header");

			aTable.BeginInit ();
            DataColumn aDataColumn;
   
			// qp_id becomes the key at the end of the build. qp_no is a separate string column,
			// and this layout gives it no uniqueness rule of its own.
			aDataColumn = new DataColumn ("qp_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("qp_no", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("qp_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			// The supplier contact columns sit beside supplier_id as plain strings, and this
			// layout sets no constraint linking them to it.
			aDataColumn = new DataColumn ("supplier_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_tel", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_email", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_fax", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_zip", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_address", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("querier_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("querier_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("querier_office_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("querier_office_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("query_type", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// active_date and deadline_date are typed DateTime, so they sort and compare as dates
			// rather than as text.
			aDataColumn = new DataColumn ("active_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("deadline_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("remark", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("input_user_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("input_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("input_user_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("input_office_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("input_office_code", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// locked is a string, not a Boolean. The locked_* columns after it are independent
			// string and DateTime fields, and nothing ties their values to locked.
			aDataColumn = new DataColumn ("locked", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("locked_user_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("locked_user_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("locked_office_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("locked_office_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("locked_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("modify_user_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("modify_user_code", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("modify_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("delivery", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("quality", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("currency", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("factory_quote_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("qt_no", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("foreign_fob_currency", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// foreign_rate is the only Decimal column, so it is stored as an exact base-ten number
			// rather than as floating point.
			aDataColumn = new DataColumn ("foreign_rate", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			// is_project and is_restore are strings too, so they hold whatever text the caller
			// writes rather than a true or false value.
			aDataColumn = new DataColumn ("is_project", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("usefulness_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("pay_type", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("is_restore", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("quality_requirements", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("packaging_requirements", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_corporate", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("fac_or_prc", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("cust_marks", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// With qp_id as the key, a row with a null or repeated qp_id is rejected, and
			// Rows.Find can locate a header by its id.
			aTable.PrimaryKey = new DataColumn [1] {aTable.Columns["qp_id"]};
			aTable.EndInit ();
			return aTable;			
		}

		public static DataTable StandardTable 
		{ 
			get 
			{
				// The build runs once. Every later read gets the same table object, so any change
				// made through it is seen by all later readers.
				if (m_StandardTable == null)
					m_StandardTable = new CDsScmQpHeader().GetStandardTable(); 
				return m_StandardTable;
			}
		}
	}
}
