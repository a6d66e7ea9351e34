/*
 * Builds the empty schema of the so_doc_sku table: thirty-two typed columns keyed on doc_sku_id.
 * GetStandardTable makes a new DataTable on every call. The static StandardTable property calls it
 * once, through a temporary instance, and then hands every later caller that same cached object.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Common{
	/// <summary>
	/// This class extends CDataSetBase, which contains standard table structure
	/// </summary>
	public class CDsSoDocSku:CDataSetBase
	{
		
		/// <summary>
		/// Stays null until StandardTable is first read. Because it is static, one instance is
		/// shared by all objects and callers of this class.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Each call returns a new, empty table. The column types decide how assigned values are
		/// converted: setting quantity to the string "2.5" stores the decimal 2.5, while a value
		/// that cannot convert is rejected by ADO.NET.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			
			DataTable tmp = new DataTable ("so_doc_sku");
			// The columns and the primary key are set up between BeginInit and EndInit, and those
			// two calls must stay paired.
			tmp.BeginInit ();
			DataColumn tmpCol;

			tmpCol = new DataColumn ("doc_sku_id",typeof(string));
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

			// Quantities, prices, amounts, weights and package figures use decimal, which keeps
			// base-10 values exact. Only sku_index and package_pcs_num are Int32.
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

			// Once doc_sku_id is the key, ADO.NET rejects a null or duplicate value in it: adding
			// a second row with an existing doc_sku_id throws ConstraintException. The key also
			// makes Rows.Find work by that id.
			tmp.PrimaryKey = new DataColumn[]{tmp.Columns ["doc_sku_id"]};

			tmp.EndInit ();
			return tmp;
		}
		/// <summary>
		/// The table is built on first access, and later reads return the same object. Columns or
		/// rows added to it are therefore seen by every later caller, so use Clone or Copy when a
		/// separate table is needed.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if(m_StandardTable==null)
				{
					m_StandardTable= new CDsSoDocSku().GetStandardTable ();
				}
				return m_StandardTable;
			}
		}
	}
}
