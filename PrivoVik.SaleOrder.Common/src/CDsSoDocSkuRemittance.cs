/*
 * Builds the empty schema of the so_doc_sku_remittance table. Its thirty-two columns have the same
 * names, order and types as so_doc_sku; only the table name and the key column
 * doc_sku_remittance_id differ. GetStandardTable creates a new table on each call, and
 * StandardTable builds one once, caches it and shares it.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Common{
	/// <summary>
	/// This class extends CDataSetBase, which contains standard table structure
	/// </summary>
	public class CDsSoDocSkuRemittance:CDataSetBase
	{
		
		/// <summary>
		/// This static cache is separate from the one in CDsSoDocSku. Each class fills its own
		/// cache, so the two tables are independent objects.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Returns a fresh table on every call. The table name and all column names equal the
		/// values in CSoDocSkuRemittanceTags, so code can address columns through those constants.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			
			DataTable tmp = new DataTable ("so_doc_sku_remittance");
			tmp.BeginInit ();
			DataColumn tmpCol;

			// The key column comes first; every other column repeats the so_doc_sku layout in the
			// same order.
			tmpCol = new DataColumn ("doc_sku_remittance_id",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("doc_id",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("so_sku_id",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("sku_id",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("sku_code",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("sku_name_en",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("sku_model",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("sku_spec",typeof(string));
			tmp.Columns.Add (tmpCol);

			// Decimal columns convert assigned values to decimal, so an amount set from the string
			// "10.50" is stored as 10.50. A string that cannot be parsed is rejected on
			// assignment.
			tmpCol = new DataColumn ("quantity",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("main_uom",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("sku_index",typeof(Int32));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("price",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("amount",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("sku_original_name",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("sku_no",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("custom_no",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("package_num",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("package_size",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("package_uom",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("length_uom",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("grossweight",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("grossweight_total",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("netweight",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("netweight_total",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("weight_uom",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("cube_total",typeof(decimal));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("package_no",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("remark",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("package_pcs_num",typeof(Int32));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("materials",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("so_id",typeof(string));
			tmp.Columns.Add (tmpCol);

			tmpCol = new DataColumn ("so_no",typeof(string));
			tmp.Columns.Add (tmpCol);

			// With doc_sku_remittance_id as the key, nulls and duplicate ids are refused, for
			// example with a ConstraintException on a second Add of the same id, and Rows.Find can
			// look rows up by it.
			tmp.PrimaryKey = new DataColumn[]{tmp.Columns ["doc_sku_remittance_id"]};

			tmp.EndInit ();
			return tmp;
		}
		/// <summary>
		/// The table is built only on the first read. Every caller then shares that instance, so
		/// changes made through one caller show up for all; Clone gives an empty copy of the
		/// schema.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if(m_StandardTable==null)
				{
					m_StandardTable= new CDsSoDocSkuRemittance().GetStandardTable ();
				}
				return m_StandardTable;
			}
		}
	}
}
