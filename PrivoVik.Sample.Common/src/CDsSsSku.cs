/*
 * Builds the ss_sku table schema, keyed by the string column ss_sku_id, and caches it in a static
 * field that StandardTable fills on first read. It follows the same pattern as CDsSsHeader, and
 * its column names must match the constants in CSsSkuTags.
 */
using PrivoVik.Common;
using System.Data;

namespace PrivoVik.Sample.Common
{
	public class CDsSsSku : CDataSetBase
	{
		private static DataTable m_StandardTable;

		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("ss_sku");
			dt.BeginInit();
			DataColumn dc;

			dc = new DataColumn("ss_sku_id", typeof(string));
			dt.Columns.Add(dc);
			// ss_id shares its name and string type with the header table's key, so these rows can
			// be matched to a header row by value; no constraint here enforces that match.
			dc = new DataColumn("ss_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_id", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_original_name", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_name_en", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_model", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_spec", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("quantity", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("main_uom", typeof(string));
			dt.Columns.Add(dc);
			// sku_index is the only int column; quantity, price and amount are decimal.
			dc = new DataColumn("sku_index", typeof(int));
			dt.Columns.Add(dc);
			dc = new DataColumn("price", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("amount", typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("remark", typeof(string));
			dt.Columns.Add(dc);


			dc = new DataColumn("materials", typeof(string));
			dt.Columns.Add(dc);
			// Dimensions are strings, not numbers, so any arithmetic on them needs parsing first.
			dc = new DataColumn("length", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("width", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("height", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("length_uom", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("code", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("supplier", typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("linkman", typeof(string));
			dt.Columns.Add(dc);

			dc = new DataColumn("other_spec", typeof(string));
			dt.Columns.Add(dc);

			dc = new DataColumn("sku_name_cn", typeof(string));
			dt.Columns.Add(dc);

			// The key makes ss_sku_id unique and non-null; adding a row with a duplicate id
			// throws.
			dt.PrimaryKey = new DataColumn[] { dt.Columns["ss_sku_id"] };

			dt.EndInit();
			return dt;
		}


		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsSsSku().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
	}
}
