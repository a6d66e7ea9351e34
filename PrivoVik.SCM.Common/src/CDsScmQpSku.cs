/*
 * Builds the in-memory schema for price-query line items as a DataTable. GetStandardTable creates
 * a new table named scm_qp_sku, adds its typed columns one by one and sets qp_sku_id as the
 * primary key. The static StandardTable property reaches that method through a temporary instance
 * on its first read, stores the result in a static field and returns the cached table on every
 * later read. None of the columns carries an expression or a default, so every total, sum or
 * converted price is a stored value that the code filling a row has to set itself.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// Schema definition for scm_qp_sku, the line items of a price query, keyed by qp_sku_id; each
	/// row refers to its header through qp_id.
	/// </summary>
	public partial class CDsScmQpSku:CDataSetBase 
	{
		/// <summary>
		/// Cache behind StandardTable; it stays null until the property is first read and from then
		/// on holds the one table that GetStandardTable built.
		/// </summary>
		private static DataTable m_StandardTable=null;

		/// <summary>
		/// The order and names of these columns must stay in step with CScmQpSkuTags; a name
		/// missing here makes any lookup through those constants fail at run time.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable()
		{
			// The table name matters once the table joins a DataSet, where the name must be
			// unique, so adding a second table with this name to the same set throws.
			DataTable aTable = new DataTable ("scm_qp_sku");

			// BeginInit pairs with the EndInit just before the return, so callers only ever
			// receive the table after initialization has finished.
			aTable.BeginInit ();
            // One variable serves every column; each assignment below creates a new DataColumn, so
            // the columns share no state.
            DataColumn aDataColumn;
   
			// This column becomes the primary key below, which makes the DataTable set AllowDBNull
			// to false and Unique to true on it, so adding a row with a null or repeated id
			// throws.
			aDataColumn = new DataColumn ("qp_sku_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// No DataRelation or foreign key constraint is declared, so the table does not check
			// that a row's qp_id matches any header.
			aDataColumn = new DataColumn ("qp_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sku_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sku_code", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sku_name_en", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sku_model", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("sku_spec", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("main_uom", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// The minimum and maximum are independent decimals; nothing here enforces that
			// min_quantity is not greater than max_quantity.
			aDataColumn = new DataColumn ("min_quantity", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("max_quantity", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("price", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("remark", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// active_date and deadline_date are plain DateTime columns; their order is not
			// checked, and either may be DBNull.
			aDataColumn = new DataColumn ("active_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("deadline_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("package_pcs_num", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("materials", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// Each price term has its own decimal column (FOB here, CIF and CNI further down), and
			// none is derived from another by the table.
			aDataColumn = new DataColumn ("foreign_fob_price", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("project_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("project_type", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("project_title", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("document_type", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("qt_sku_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("document_id", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// length, width and height are strings, unlike the decimal area, volume and weight
			// columns, so they must be parsed before any arithmetic.
			aDataColumn = new DataColumn ("length", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("width", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("height", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("length_uom", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("piece_uom", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("area", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("area_uom", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("netweight", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("grossweight", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("weight_uom", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("volume", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("volume_uom", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("cal_field", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// piece and amount are stored decimals with no Expression, so amount is not
			// recalculated when piece or price changes.
			aDataColumn = new DataColumn ("piece", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("amount", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("quote_unit", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("foreign_cif_price", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("foreign_cni_price", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			// sku_index is the only integer column here; a decimal or string value assigned to it
			// is converted by the DataTable or rejected.
			aDataColumn = new DataColumn ("sku_index", typeof (System.Int32));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("qp_date", typeof (System.DateTime));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("supplier_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("linkman_name", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("quality", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("price_term", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("size_uom", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("item", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("fac_uom", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// The mi, plain and sum forms of Attrition, Drip and Slip are nine separate stored
			// decimals; the table computes none of them from the others.
			aDataColumn = new DataColumn ("Attritionmi", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Dripmi", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Slipmi", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Attrition", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Drip", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Slip", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("transportation_price", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			// pc_quantity, length_total and the later pc_price and pc_price_sum are stored values
			// like the rest, filled by whatever code writes the row.
			aDataColumn = new DataColumn ("pc_quantity", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("length_total", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Attritionsum", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Dripsum", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Slipsum", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("bmprice", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			// Byte-array column; it stays null when no logo is stored.
			aDataColumn = new DataColumn ("sku_logo", typeof (System.Byte[]));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("pc_price", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("pc_price_sum", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("other_spec", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("picture_num", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// Lengths, Widths and Heights are separate string columns from length, width and
			// height; a lookup by name uses the exact match first, so "length" finds its own
			// column, while a name that only differs in case, such as "lengths", falls back to
			// Lengths.
			aDataColumn = new DataColumn ("Lengths", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Widths", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("Heights", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// densitys is a decimal, unlike the string dimension columns above it, so it can be
			// used in arithmetic without parsing.
			aDataColumn = new DataColumn ("densitys", typeof (System.Decimal));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("qt_sku_remark", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			aDataColumn = new DataColumn ("qt_sku_model_cn", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// qt_is_update is a string column rather than a Boolean, so a flag holds whatever text
			// the caller writes and is compared as text.
			aDataColumn = new DataColumn ("qt_is_update", typeof (System.String));
			aTable.Columns.Add (aDataColumn);
			// The key is qp_sku_id alone, not qp_id, so the same sku may appear more than once
			// under one query as long as the line ids differ.
			aTable.PrimaryKey = new DataColumn [1] {aTable.Columns["qp_sku_id"]};
			aTable.EndInit ();
			// Each call builds and returns a new, independent table, unlike StandardTable, which
			// hands out one cached instance.
			return aTable;			
		}

		/// <summary>
		/// Shared, lazily built schema with no locking; every caller gets the same instance, so it
		/// should be copied before rows are added.
		/// </summary>
		public static DataTable StandardTable 
		{ 
			get 
			{
				// Only the first read finds the field null and builds the table; every later read
				// skips straight to the return.
				if (m_StandardTable == null)
					m_StandardTable = new CDsScmQpSku().GetStandardTable(); 
				// DataTable.Clone gives a new table with the same columns and key but no rows,
				// while Copy also copies the rows; either leaves the shared table untouched.
				return m_StandardTable;
			}
		}
	}
}
