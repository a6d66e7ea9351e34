/*
 * Builds the in-memory column layout of the sm_ship_customs_sku_new table as a DataTable and keeps
 * one copy of it in a static field. GetStandardTable creates a new table each time it runs. It
 * declares every column with its .NET type and makes sm_shipcustom_sku_id the primary key. The
 * static StandardTable property calls it once, on a temporary instance, and hands that same cached
 * table to every later caller. The column names match the constants in CSmShipCustomsSkuNewTags.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
	public class CDsSmShipCustomsSkuNew : CDataSetBase
	{
		// 这是一个用以保存DataTable结构的静态变量。
		private static DataTable m_StandardTable = null; 

		/// <summary>
		/// 表格架构
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			// This name becomes the table's TableName and equals DefaultTableName in
			// CSmShipCustomsSkuNewTags, so renaming the table means changing both.
			DataTable dt = new DataTable("sm_ship_customs_sku_new");
			// BeginInit puts the table in initialization mode until EndInit below. The primary key
			// assigned in between is held back and applied only when EndInit runs, so the two
			// calls must stay paired.
			dt.BeginInit();  
			// One variable is reused for every column, but each assignment creates a new
			// DataColumn, so no column object is shared between Add calls.
			DataColumn dc;
			// Column names must be unique within the table: adding a column whose name is already
			// present throws DuplicateNameException.
			dc = new DataColumn("sm_shipcustom_sku_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ship_customs_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("is_project",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ship_header_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("ship_header_no",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("painting_no",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("materials",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("materials_en",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_name_cn",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_name_en",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_model",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_model_cn",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_spec",typeof(string));
			dt.Columns.Add(dc);
			// Measures such as quantity, price, amount and the weights are typed decimal. A value
			// assigned to them is converted to decimal, text that cannot be converted raises an
			// exception, and DBNull stays allowed.
			dc = new DataColumn("quantity",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("quantity_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("price",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("amount",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("gross_weight",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("net_weight",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("remark",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("po_no",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_name",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("project_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("project_type",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("project_title",typeof(string));
			dt.Columns.Add(dc);
			// length, width and height are text columns, unlike the decimal measures around them,
			// so a calculation with them must parse the stored strings first.
			dc = new DataColumn("length",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("width",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("height",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("so_sku_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("linkman_name",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("linkman_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("package_no",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("po_sku_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("pcs",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("pcs_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("area",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("area_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("volume",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("volume_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("length_total",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("length_total_uom",typeof(string));
			dt.Columns.Add(dc);
			// sku_index is the single int column in the table.
			dc = new DataColumn("sku_index",typeof(int));
			dt.Columns.Add(dc);
			dc = new DataColumn("length_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("construction_spot",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("scene",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("customer",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("packing_instru",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("weight",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("weight_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("item",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("density",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_original_name",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cai",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("number_ark",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_side_model_cn",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("sku_side_model_en",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("bmprice",typeof(decimal));
			dt.Columns.Add(dc);
			// The names from Attritionmi through Slipcmd start with a capital letter, and
			// CUSTCLIENT further down is all upper case. The Tags constants use the same spelling,
			// so lookups through those constants match these columns exactly.
			dc = new DataColumn("Attritionmi",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Attrition",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Attritionsum",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Dripmi",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Slipmi",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Drip",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Slip",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Dripsum",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Slipsum",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("bmsum",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("Attritioncmd",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("Dripcmd",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("Slipcmd",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("bm_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("pc_price",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("pc_price_sum",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("other_spec",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("more_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("CUSTCLIENT",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("marks",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("bill_qc_bale_name",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("bill_qc_name",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("iscarvings",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("cust_so_no",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("destination",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("subjoin_amount",typeof(decimal));
			dt.Columns.Add(dc);
			// These plural dimension columns are also text. Their units sit in separate columns:
			// length_width_uom is shared by lengths and widths, and height_uom serves heights.
			dc = new DataColumn("lengths",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("widths",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("heights",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("length_width_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("height_uom",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("square_feet",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("sm_ship_sku_id",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("container_no",typeof(string));
			dt.Columns.Add(dc);
			dc = new DataColumn("one_quantity",typeof(decimal));
			dt.Columns.Add(dc);
			dc = new DataColumn("material_type",typeof(string));
			dt.Columns.Add(dc);
			// Making sm_shipcustom_sku_id the primary key adds a unique constraint and sets
			// AllowDBNull to false on that column, so every row needs a distinct, non-null id.
			// Adding two rows that both carry id "A" fails at the second add with a
			// ConstraintException.
			dt.PrimaryKey = new DataColumn[]{dt.Columns["sm_shipcustom_sku_id"]};
			// EndInit finishes the initialization begun by BeginInit, and from here on the primary
			// key set above is in force.
			dt.EndInit();
			// Each call returns a new, separate table; only StandardTable shares a single
			// instance.
			return dt;

		}

		/// <summary>
		/// 这是一个静态表格对象，用以根据数据库架构创建数据集。
		/// </summary>
		/// <returns>返回一个和数据库对应的DataTable数据集</returns>
		public static DataTable StandardTable
		{
			get
			{
				// The null check means the first read builds the table and every later read reuses
				// it. Nothing resets the field, so the layout stays fixed for the life of the
				// application domain.
				if(m_StandardTable == null)
				{
					// A new instance is created only to reach the protected GetStandardTable, and
					// it is not kept afterwards.
					m_StandardTable = new CDsSmShipCustomsSkuNew().GetStandardTable();
				}
				// Every caller receives this same DataTable object, so rows or columns added
				// through one reference are seen through all others. A caller that needs its own
				// table has to clone or copy it.
				return m_StandardTable;
			}
		}
	}
}
