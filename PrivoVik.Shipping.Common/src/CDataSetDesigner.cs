/*
 * Defines the columns of three tables, sm_ship_sku, sm_po_sku and bs_Verify_User, through a pair
 * of classes for each: a Tags class of string constants and a CDs class that derives from
 * CDataSetBase. Each Tags class gives a column a bare name and a BN_ name that puts a table name
 * and a dot in front of it, so callers can name columns without literals. Each CDs class overrides
 * GetStandardTable to build a new DataTable with typed columns and a one-column primary key. A
 * static StandardTable property builds that table on its first read and returns the same cached
 * instance after that. The Tags constants and the literals inside GetStandardTable are separate
 * copies of the same names, so renaming or adding a column means changing both places.
 */
namespace PrivoVik.Shipping.Common
{
	using System.Data;

	/// <summary>
	/// Column-name constants for sm_ship_sku, kept in pairs: the bare name equals the DataColumn
	/// name that CDsSmShipSku.GetStandardTable creates, and the BN_ form adds a table prefix. For
	/// example, row[CSmShipSkuTags.Quantity] reads the decimal "quantity" column of a row built
	/// from StandardTable. The class holds only constants, so nothing here checks that a name
	/// really exists in the table.
	/// </summary>
	public class CSmShipSkuTags
	{
		/// <summary>
		/// Must match the name passed to the DataTable constructor in
		/// CDsSmShipSku.GetStandardTable, since the two are separate literals.
		/// </summary>
		public const string DefaultTableName = "sm_ship_sku";
		/// <summary>
		/// The table's primary key column, so it is unique and non-null in any table built from the
		/// standard schema.
		/// </summary>
		public const string SmShipSkuId = "sm_ship_sku_id";
		public const string BN_SmShipSkuId = "sm_ship_sku.sm_ship_sku_id";
		public const string SkuId = "sku_id";
		public const string BN_SkuId = "sm_ship_sku.sku_id";
		public const string LinkMan_id="linkman_id";
		public const string BN_LinkMan_id="sm_ship_header.linkman_id";
		public const string LinkMan_Name="linkman_name";
		public const string BN_LinkMan_Name="sm_ship_header.linkman_name";
		/// <summary>
		/// The table types is_project as string, not bool, so callers compare text values rather
		/// than testing a flag.
		/// </summary>
		public const string IsProject = "is_project";
		public const string BN_IsProject = "sm_ship_sku.is_project";
		/// <summary>
		/// ship_header_id and ship_header_no link a sku row to its shipment header by value; the
		/// DataTable declares no relation or foreign-key constraint for them.
		/// </summary>
		public const string ShipHeaderId = "ship_header_id";
		public const string BN_ShipHeaderId = "sm_ship_sku.ship_header_id";
		public const string ShipHeaderNo = "ship_header_no";
		public const string BN_ShipHeaderNo = "sm_ship_sku.ship_header_no";
		public const string Materials = "materials";
		public const string BN_Materials = "sm_ship_sku.materials";
		public const string MaterialsEn = "materials_en";
		public const string BN_MaterialsEn = "sm_ship_sku.materials_en";
		public const string SkuNameCn = "sku_name_cn";
		public const string BN_SkuNameCn = "sm_ship_sku.sku_name_cn";
		public const string SkuNameEn = "sku_name_en";
		public const string BN_SkuNameEn = "sm_ship_sku.sku_name_en";
		public const string SkuModel = "sku_model";
		public const string BN_SkuModel = "sm_ship_sku.sku_model";
		public const string SkuModelCn = "sku_model_cn";
		public const string BN_SkuModelCn = "sm_ship_sku.sku_model_cn";
		public const string SkuSpec = "sku_spec";
		public const string BN_SkuSpec = "sm_ship_sku.sku_spec";
		/// <summary>
		/// quantity is a decimal column, so a value that cannot be converted to decimal is rejected
		/// when it is assigned to the row.
		/// </summary>
		public const string Quantity = "quantity";
		public const string BN_Quantity = "sm_ship_sku.quantity";
		public const string QuantityUom = "quantity_uom";
		public const string BN_QuantityUom = "sm_ship_sku.quantity_uom";
		public const string Price = "price";
		public const string BN_Price = "sm_ship_sku.price";
		/// <summary>
		/// The table sets no Expression on amount, so it is stored as given and is not recomputed
		/// from price and quantity; callers keep those three consistent.
		/// </summary>
		public const string Amount = "amount";
		public const string BN_Amount = "sm_ship_sku.amount";
		//异型
		public const string GrossWeight = "gross_weight";
		public const string BN_GrossWeight = "sm_ship_sku.gross_weight";
		/// <summary>
		/// gross_weight and net_weight are decimal columns, and further down the table has a
		/// separate decimal "weight" column with its own unit column.
		/// </summary>
		public const string NetWeight = "net_weight";
		public const string BN_NetWeight = "sm_ship_sku.net_weight";
		public const string Remark = "remark";
		public const string BN_Remark = "sm_ship_sku.remark";
		public const string PoNo = "po_no";
		public const string BN_PoNo = "sm_ship_sku.po_no";
		public const string CustName="cust_name";
		public const string BN_CustName="sm_ship_sku.cust_name";
		public const string ProjectId="project_id";
		public const string BN_ProjectId="sm_ship_sku.project_id";
		public const string ProjectType="project_type";
		public const string BN_ProjectType="sm_ship_sku.project_type";
		public const string CustId="cust_id";
		public const string BN_CustId="sm_ship_sku.cust_id";
		public const string SoSkuId="so_sku_id";
		public const string BN_SoSkuId="sm_ship_sku.so_sku_id";
		public const string ProjectTitle="project_title";
		public const string BN_ProjectTitle="sm_ship_sku.project_title";
		/// <summary>
		/// length, width and height are string columns, unlike area and volume, which are decimal;
		/// numeric work on them needs parsing first.
		/// </summary>
		public const string Length="length";
		public const string BN_Length="sm_ship_sku.length";
		public const string Width="width";
		public const string BN_Width="sm_ship_sku.width";
		public const string Height="height";
		public const string BN_Height="sm_ship_sku.height";
		public const string ShipState="ship_state";
		public const string BN_ShipState="sm_ship_sku.ship_state";
		public const string Piece="piece";
		public const string BN_Piece="sm_ship_sku.piece";
		/// <summary>
		/// piece and one_quantity are decimal columns, so fractional values are accepted.
		/// </summary>
		public const string OneQuantity="one_quantity";
		public const string BN_OneQuantity="sm_ship_sku.one_quantity";

		public const string PackageNo="package_no";
		public const string BN_PackageNo="sm_ship_sku.package_no";
		/// <summary>
		/// Each measured value here is paired with a separate *_uom string column that holds its
		/// unit; the table ties the two together only by naming.
		/// </summary>
		public const string Pcs="pcs";
		public const string BN_Pcs="sm_ship_sku.pcs";
		public const string PcsUom="pcs_uom";
		public const string BN_PcsUom="sm_ship_sku.pcs_uom";
		public const string Area="area";
		public const string BN_Area="sm_ship_sku.area";
		public const string AreaUom="area_uom";
		public const string BN_AreaUom="sm_ship_sku.area_uom";
		public const string Volume="volume";
		public const string BN_Volume="sm_ship_sku.volume";
		public const string VolumeUom="volume_uom";
		public const string BN_VolumeUom="sm_ship_sku.volume_uom";

		//--------------------------2010-3-10------------------------

		public const string LengthTotal="length_total";
		public const string BN_LengthTotal="sm_ship_sku.length_total";
		public const string LengthTotalUom="length_total_uom";
		public const string BN_LengthTotalUom="sm_ship_sku.length_total_uom";

		//------------------------
		public const string PoSkuId="po_sku_id";
		public const string BN_PoSkuId="sm_ship_sku.po_sku_id";
		public const string ContainerNo="container_no";
		public const string BN_ContainerNo="sm_ship_sku.container_no";
		public const string PaintingNo="painting_no";
		public const string BN_PaintingNo="sm_ship_sku.painting_no";
		/// <summary>
		/// sku_index is the only int column in sm_ship_sku; every other numeric column there is
		/// decimal.
		/// </summary>
		public const string SkuIndex="sku_index";
		public const string BN_SkuIndex="sm_ship_sku.sku_index";

		//增加长度单位
		public const string LengthUom = "length_uom";
		public const string BN_LengthUom = "sm_ship_sku.length_uom";

		//增加产品安装地点字段
		public const string ConstructionSpot = "construction_spot";
		public const string BN_ConstructionSpot = "sm_ship_sku.construction_spot";

		//增加场景字段
		public const string Scene = "scene";
		public const string BN_Scene = "sm_ship_sku.scene";

		//增加产品客户备注
		public const string Customer = "customer";
		public const string BN_Customer = "sm_ship_sku.customer";

		//增加产品装运方式
		public const string PackingInstru = "packing_instru";
		public const string BN_PackingInstru = "sm_ship_sku.packing_instru";

		//增加产品净重和净重单位
		public const string Weight = "weight";
		public const string BN_Weight = "sm_ship_sku.weight";
		public const string WeightUom = "weight_uom";
		public const string BN_WeightUom = "sm_ship_sku.weight_uom";

		public const string Item = "item";
		public const string BN_Item = "sm_ship_sku.item";
		public const string Density = "density";
		public const string BN_Density = "sm_ship_sku.density";
		/// <summary>
		/// cai, density and number_ark are decimal columns in the table, while item is a string.
		/// </summary>
		public const string CAI = "cai";
		public const string BN_CAI = "sm_ship_sku.cai";
		public const string NumberArk = "number_ark";
		public const string BN_NumberArk = "sm_ship_sku.number_ark";
		public const string SkuSideModelCn = "sku_side_model_cn";
		public const string BN_SkuSideModelCn = "sm_ship_sku.sku_side_model_cn";
		public const string SkuSideModelEn = "sku_side_model_en";
		public const string BN_SkuSideModelEn = "sm_ship_sku.sku_side_model_en";
		public const string BmPrice = "bmprice";
		public const string BN_BmPrice = "sm_ship_sku.bmprice";
		/// <summary>
		/// These column names keep mixed case such as "Attritionmi" and "Attrition"; the constants
		/// spell them exactly as the table does, so use the constants rather than retyping the
		/// names.
		/// </summary>
		public const string AttritionMi = "Attritionmi";
		public const string BN_AttritionMi = "sm_ship_sku.Attritionmi";
		public const string Attrition = "Attrition";
		public const string BN_Attrition = "sm_ship_sku.Attrition";
		public const string AttritionSum = "Attritionsum";
		public const string BN_AttritionSum = "sm_ship_sku.Attritionsum";
		public const string DripMi = "Dripmi";
		public const string BN_DripMi = "sm_ship_sku.Dripmi";
		public const string SlipMi = "Slipmi";
		public const string BN_SlipMi = "sm_ship_sku.Slipmi";
		public const string Drip = "Drip";
		public const string BN_Drip = "sm_ship_sku.Drip";
		public const string Slip = "Slip";
		public const string BN_Slip = "sm_ship_sku.Slip";
		public const string DripSum = "Dripsum";
		public const string BN_DripSum = "sm_ship_sku.Dripsum";
		public const string SlipSum = "Slipsum";
		public const string BN_SlipSum = "sm_ship_sku.Slipsum";
		public const string BmSum = "bmsum";
		public const string BN_BmSum = "sm_ship_sku.bmsum";
		/// <summary>
		/// The *cmd columns are strings, while the Attrition, Drip and Slip value and sum columns
		/// next to them are decimal.
		/// </summary>
		public const string AttritionCmd = "Attritioncmd";
		public const string BN_AttritionCmd = "sm_ship_sku.Attritioncmd";
		public const string DripCmd = "Dripcmd";
		public const string BN_DripCmd = "sm_ship_sku.Dripcmd";
		public const string SlipCmd = "Slipcmd";
		public const string BN_SlipCmd = "sm_ship_sku.Slipcmd";
		public const string BmUom = "bm_uom";
		public const string BN_BmUom = "sm_ship_sku.bm_uom";
		/// <summary>
		/// pc_price and pc_price_sum are decimal columns, and, as with amount, the table does not
		/// derive the sum from the price.
		/// </summary>
		public const string PcPrice = "pc_price";
		public const string BN_PcPrice = "sm_ship_sku.pc_price";
		public const string PcPriceSum = "pc_price_sum";
		public const string BN_PcPriceSum = "sm_ship_sku.pc_price_sum";
		public const string OtherSpec = "other_spec";
		public const string BN_OtherSpec = "sm_ship_sku.other_spec";
		/// <summary>
		/// poids_kg, Longueur, Epaisseur and Hauteur are all string columns, so weights and sizes
		/// stored in them are text, not numbers.
		/// </summary>
		public const string Poidskg = "poids_kg";
		public const string BN_Poidskg = "sm_ship_sku.poids_kg";
		public const string Longueur = "Longueur";
		public const string BN_Longueur = "sm_ship_sku.Longueur";
		public const string Epaisseur = "Epaisseur";
		public const string BN_Epaisseur = "sm_ship_sku.Epaisseur";
		public const string Hauteur = "Hauteur";
		public const string BN_Hauteur = "sm_ship_sku.Hauteur";		
		/// <summary>
		/// The column name is all upper case, unlike most columns in this table.
		/// </summary>
		public const string CUSTCLIENT = "CUSTCLIENT";
		public const string BN_CUSTCLIENT = "sm_ship_sku.CUSTCLIENT";
		public const string Marks = "marks";
		public const string BN_marks = "sm_ship_sku.marks";

		public const string Bill_qc_bale_name = "bill_qc_bale_name";
		public const string BN_bill_qc_bale_name = "sm_ship_sku.bill_qc_bale_name";

		public const string Bill_qc_name = "bill_qc_name";
		public const string BN_bill_qc_name = "sm_ship_sku.bill_qc_name";

		/// <summary>
		/// iscarvings is stored as a string column rather than bool.
		/// </summary>
		public const string Iscarvings = "iscarvings";
		public const string BN_iscarvings = "sm_ship_sku.iscarvings";

		//多重单位
		public const string MoreUom = "more_uom";
		public const string BN_MoreUom = "sm_ship_sku.more_uom";
		
		//客户合同号
		public const string CustSoNo = "cust_so_no";
		public const string BN_CustSoNo = "sm_ship_sku.cust_so_no";

		public const string Destination = "destination";
		public const string BN_Destination = "sm_ship_sku.destination";

		/// <summary>
		/// subjoin_amount is decimal and also exists, under the same bare name, in sm_po_sku.
		/// </summary>
		public const string SubjoinAmount = "subjoin_amount";
		public const string BN_SubjoinAmount = "sm_ship_sku.subjoin_amount";

		/// <summary>
		/// lengths, widths and heights are string columns that sit next to, and do not replace, the
		/// length, width and height columns above; both sets exist in the table.
		/// </summary>
		public const string Lengths = "lengths";
		public const string BN_Lengths = "sm_ship_sku.lengths";
		public const string Widths = "widths";
		public const string BN_Widths = "sm_ship_sku.widths";
		public const string Heights = "heights";
		public const string BN_Heights = "sm_ship_sku.heights";
		/// <summary>
		/// One unit column, length_width_uom, covers both lengths and widths, while heights has its
		/// own height_uom.
		/// </summary>
		public const string LengthWidthUom = "length_width_uom";
		public const string BN_LengthWidthUom = "sm_ship_sku.length_width_uom";
		public const string HeightUom = "height_uom";
		public const string BN_HeightUom = "sm_ship_sku.height_uom";
	
	}
}

namespace PrivoVik.Shipping.Common
{
	using System.Data;
	using PrivoVik.Common;
	/// <summary>
	/// CSmShipSku表的DataSet绑定类
	/// </summary>
	public class CDsSmShipSku: CDataSetBase
	{
		/// <summary>
		/// Cache for StandardTable; it stays null until the first read of that property. Each CDs
		/// class declares its own static field, so the three cached tables never overwrite one
		/// another.
		/// </summary>
		private static DataTable m_StandardTable;
		
		/// <summary>
		/// 获取默认的标准DataTable
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
		{
			// The name must stay equal to CSmShipSkuTags.DefaultTableName, since the two are
			// written separately.
			DataTable l_Table=new  DataTable("sm_ship_sku");
			// Paired with EndInit just before the return, so the schema is set up between the two
			// calls.
			l_Table.BeginInit();
			// One variable is reused for every column, and each new DataColumn is added before the
			// variable is reassigned.
			DataColumn l_Column;

			// Columns get their ordinals in the order they are added: sm_ship_sku_id is 0, sku_id
			// is 1, and so on. Inserting a column in the middle shifts every later ordinal, which
			// matters to any code that reads columns by index.
			l_Column = new DataColumn("sm_ship_sku_id",typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_id",typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("linkman_id",typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("linkman_name",typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("is_project", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("ship_header_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("ship_header_no", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("materials", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("materials_en", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_name_cn", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_name_en", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_model", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_model_cn", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_spec", typeof(string));
			l_Table.Columns.Add(l_Column);
			// quantity is the first decimal column; the columns before it are all strings.
			l_Column = new DataColumn("quantity", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("quantity_uom", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("price", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("amount", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			//异型
			l_Column = new DataColumn("gross_weight", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("net_weight", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("remark", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("po_no", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("cust_name", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("project_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("project_type", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("cust_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("so_sku_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("project_title", typeof(string));
			l_Table.Columns.Add(l_Column);
			// length, width and height are strings here as well, matching the note on their
			// constants.
			l_Column = new DataColumn("length", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("width", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("height", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("ship_state", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("piece", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("one_quantity", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("package_no", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("pcs", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("pcs_uom", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("area", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("area_uom", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("volume", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("volume_uom", typeof(string));
			l_Table.Columns.Add(l_Column);

			//--------------------------2010-3-10------------------------
			l_Column = new DataColumn("length_total", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("length_total_uom", typeof(string));
			l_Table.Columns.Add(l_Column);

			//-------------------------------------------------------------

			l_Column = new DataColumn("po_sku_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("container_no", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("painting_no", typeof(string));
			l_Table.Columns.Add(l_Column);
			// sku_index is typed int, so ordering rows by it sorts numerically, not as text.
			l_Column = new DataColumn("sku_index", typeof(int));
			l_Table.Columns.Add(l_Column);

			//增加长度单位
			l_Column = new DataColumn("length_uom", typeof(string));
			l_Table.Columns.Add(l_Column);

			//增加产品安装地点字段
			l_Column = new DataColumn("construction_spot", typeof(string));
			l_Table.Columns.Add(l_Column);

			//增加场景字段
			l_Column = new DataColumn("scene", typeof(string));
			l_Table.Columns.Add(l_Column);

			//增加产品客户备注
			l_Column = new DataColumn("customer", typeof(string));
			l_Table.Columns.Add(l_Column);

			//增加产品装运方式
			l_Column = new DataColumn("packing_instru", typeof(string));
			l_Table.Columns.Add(l_Column);

			//增加产品净重和净重单位
			l_Column = new DataColumn("weight", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("weight_uom", typeof(string));
			l_Table.Columns.Add(l_Column);

			//增加Item，密度和Cai
			l_Column = new DataColumn("item", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("density", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("cai", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("number_ark", typeof(decimal));
			l_Table.Columns.Add(l_Column);

			//重庆特殊要求增加字段
			l_Column = new DataColumn("sku_side_model_cn", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_side_model_en", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("bmprice", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Attritionmi", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Attrition", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Attritionsum", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Dripmi", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Slipmi", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Drip", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Slip", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Dripsum", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Slipsum", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("bmsum", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Attritioncmd", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Dripcmd", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Slipcmd", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("bm_uom", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("pc_price", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("pc_price_sum", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("other_spec", typeof(string));
			l_Table.Columns.Add(l_Column);

			//多重单位-2013-8-28
			l_Column =new DataColumn("more_uom",typeof(string));
			// more_uom is added between other_spec and poids_kg, so its place in the table differs
			// from where its constant sits in CSmShipSkuTags; column order follows this method,
			// not the Tags class.
			l_Table.Columns.Add(l_Column);

			l_Column = new DataColumn("poids_kg", typeof(string));
			l_Table.Columns.Add(l_Column);	
			l_Column = new DataColumn("Longueur", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Epaisseur", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Hauteur", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("CUSTCLIENT", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("marks", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("bill_qc_bale_name", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("bill_qc_name", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("iscarvings", typeof(string));
			l_Table.Columns.Add(l_Column);

			//客户合同号
			l_Column = new DataColumn ("cust_so_no",typeof(string));
			l_Table.Columns.Add(l_Column);

			//Destination
			l_Column =new DataColumn("destination",typeof(string));
			l_Table.Columns.Add(l_Column);

			//发货单费用字段添加
			l_Column = new DataColumn ("subjoin_amount",typeof(decimal));
			l_Table.Columns.Add(l_Column);

			//长宽高改分离
			l_Column=new DataColumn("lengths",typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column=new DataColumn("widths",typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column=new DataColumn("heights",typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column=new DataColumn("length_width_uom",typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column=new DataColumn("height_uom",typeof(string));
			l_Table.Columns.Add(l_Column);

			
			// The key column is looked up by the same literal used to create it, so renaming the
			// column means changing both strings. Setting PrimaryKey makes the column unique and
			// disallows nulls, so adding a row with a duplicate or null sm_ship_sku_id throws.
			DataColumn[] l_PrimaryKey = new DataColumn[1]
				{
					l_Table.Columns["sm_ship_sku_id"]
				};

			l_Table.PrimaryKey = l_PrimaryKey;

			// Ends the initialization that BeginInit started, before the finished table is handed
			// back.
			l_Table.EndInit();
			return l_Table;
		
		}
		/// <summary>
		/// 标准Datatable
		/// </summary>
		public static DataTable StandardTable
		{
			// Builds the table on the first read and returns that same instance on every later
			// read. Rows or columns a caller adds to it are seen by every later caller, so code
			// that needs its own table has to work on a copy.
			get
			{
				if (m_StandardTable == null)
				{
					// GetStandardTable is a protected instance override, so a new CDsSmShipSku is
					// created only to call it; the instance is then discarded and only its table
					// is kept.
					m_StandardTable = new CDsSmShipSku().GetStandardTable();
				}

				return m_StandardTable;

			}
		}
	}
}

namespace PrivoVik.Shipping.Common
{
	using System.Data;

	/// <summary>
	/// Column-name constants for sm_po_sku, paired like CSmShipSkuTags: a bare name that matches
	/// the DataColumn created in CDsSmPoSku.GetStandardTable, and a BN_ form with the "sm_po_sku."
	/// prefix.
	/// </summary>
	public class CSmPoSkuTags
	{
		/// <summary>
		/// Must match the name given to the DataTable in CDsSmPoSku.GetStandardTable.
		/// </summary>
		public const string DefaultTableName = "sm_po_sku";
		public const string SmPoSkuId = "sm_po_sku_id";
		public const string BN_SmPoSkuId = "sm_po_sku.sm_po_sku_id";
		/// <summary>
		/// sku_index is an int column here too and is the second column, right after the key.
		/// </summary>
		public const string SkuIndex = "sku_index";
		public const string BN_SkuIndex = "sm_po_sku.sku_index";
		public const string SkuId = "sku_id";
		public const string BN_SkuId = "sm_po_sku.sku_id";
		public const string SkuNameCn = "sku_name_cn";
		public const string BN_SkuNameCn = "sm_po_sku.sku_name_cn";
		/// <summary>
		/// These fields give each sm_po_sku row the same ship_header_id and ship_header_no link
		/// that sm_ship_sku rows carry; no relation between the tables is declared.
		/// </summary>
		public const string ShipHeaderId = "ship_header_id";
		public const string BN_ShipHeaderId = "sm_po_sku.ship_header_id";
		public const string ShipHeaderNo = "ship_header_no";
		public const string BN_ShipHeaderNo = "sm_po_sku.ship_header_no";
		public const string PoNo = "po_no";
		public const string BN_PoNo = "sm_po_sku.po_no";
		/// <summary>
		/// Supplier id and name are both stored on the row as strings.
		/// </summary>
		public const string SupplierId = "supplier_id";
		public const string BN_SupplierId = "sm_po_sku.supplier_id";
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "sm_po_sku.supplier_name";
		public const string Materials = "materials";
		public const string BN_Materials = "sm_po_sku.materials";
		public const string Quantity = "quantity";
		public const string BN_Quantity = "sm_po_sku.quantity";
		public const string QuantityUom = "quantity_uom";
		public const string BN_QuantityUom = "sm_po_sku.quantity_uom";
		/// <summary>
		/// The constant names here are spelled LinkmanId and LinkmanName, while CSmShipSkuTags uses
		/// LinkMan_id and LinkMan_Name for the same bare column names.
		/// </summary>
		public const string LinkmanId = "linkman_id";
		public const string BN_LinkmanId = "sm_po_sku.linkman_id";
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "sm_po_sku.linkman_name";
		public const string Price = "price";
		public const string BN_Price = "sm_po_sku.price";
		public const string Amount = "amount";
		public const string BN_Amount = "sm_po_sku.amount";
		
		/// <summary>
		/// one_quantity, one_price, number_ark and number_ark_price are all decimal columns; the
		/// table derives none of them from the others.
		/// </summary>
		public const string OneQuantity="one_quantity";
		public const string BN_OneQuantity="sm_po_sku.one_quantity";
		public const string OnePrice="one_price";
		public const string BN_OnePrice="sm_po_sku.one_price";
		public const string NumberArk="number_ark";
		public const string BN_NumberArk="sm_po_sku.number_ark";
		public const string NumberArkPrice="number_ark_price";
		public const string BN_NumberArkPrice="sm_po_sku.number_ark_price";

		//添加--熏蒸费、运费、去退税点、其他杂费字段
		public const string SuffocatingAmount="Suffocating_amount";
		/// <summary>
		/// The names Suffocating_amount and Allowance_amount start with a capital letter while
		/// trans_amount and other_amount do not; the constants keep the exact spelling.
		/// </summary>
		public const string BN_SuffocatingAmount="sm_po_sku.Suffocating_amount";
		public const string TransAmount="trans_amount";
		public const string BN_TransAmount="sm_po_sku.trans_amount";
		public const string AllowanceAmount="Allowance_amount";
		public const string BN_AllowanceAmount="sm_po_sku.Allowance_amount";
		public const string OtherAmount="other_amount";
		public const string BN_OtherAmount="sm_po_sku.other_amount";
		
		/// <summary>
		/// subjoin_amount comes before remark here, but the table adds remark first, so its column
		/// order differs from this listing.
		/// </summary>
		public const string SubjoinAmount = "subjoin_amount";
		public const string BN_SubjoinAmount = "sm_po_sku.subjoin_amount";
		public const string Remark = "remark";
		public const string BN_Remark = "sm_po_sku.remark";

	}
}

namespace PrivoVik.Shipping.Common
{
	using System.Data;
	using PrivoVik.Common;
	/// <summary>
	/// Designer class for table 'CSmPoSku'
	/// </summary>
	public class CDsSmPoSku: CDataSetBase
	{
		/// <summary>
		/// Cache for CDsSmPoSku.StandardTable, separate from the caches in the other CDs classes
		/// and null until the first read.
		/// </summary>
		private static DataTable m_StandardTable;
		
		/// <summary>
		/// 获取默认的标准DataTable
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
		{
			// Builds a new sm_po_sku schema on each call; the cached copy is kept only by
			// StandardTable.
			DataTable l_Table=new  DataTable("sm_po_sku");
			l_Table.BeginInit();
			DataColumn l_Column;

			// The key column is added first, so sm_po_sku_id is ordinal 0 and sku_index is ordinal
			// 1.
			l_Column = new DataColumn("sm_po_sku_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_index", typeof(int));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sku_name_cn", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("ship_header_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("ship_header_no", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("po_no", typeof(string));
			l_Table.Columns.Add(l_Column);

			l_Column = new DataColumn("supplier_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("supplier_name", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("materials", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("quantity", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("quantity_uom", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("linkman_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("linkman_name", typeof(string));
			l_Table.Columns.Add(l_Column);

			// price and amount are decimal and have no Expression, so amount is stored as given
			// and is not recomputed from price and quantity.
			l_Column = new DataColumn("price", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("amount", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("one_quantity", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("one_price", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("number_ark", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("number_ark_price", typeof(decimal));
			l_Table.Columns.Add(l_Column);

			// The four fee columns are decimal, so text values that cannot be converted to decimal
			// are rejected on assignment.
			l_Column = new DataColumn("Suffocating_amount", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("trans_amount", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("Allowance_amount", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("other_amount", typeof(decimal));
			l_Table.Columns.Add(l_Column);

			l_Column = new DataColumn("remark", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("subjoin_amount", typeof(decimal));
			l_Table.Columns.Add(l_Column);
			
			// A one-column key on sm_po_sku_id makes that column unique and non-null, so a
			// duplicate or null id throws when the row is added.
			DataColumn[] l_PrimaryKey = new DataColumn[1]
				{
					l_Table.Columns["sm_po_sku_id"]
				};

			l_Table.PrimaryKey = l_PrimaryKey;

			// Closes the BeginInit at the top of the method before the table is returned.
			l_Table.EndInit();
			return l_Table;
		
		}
		/// <summary>
		/// 标准Datatable
		/// </summary>
		public static DataTable StandardTable
		{
			// Builds the table once and then returns the same instance, so changes made through it
			// are shared by every caller.
			get
			{
				if (m_StandardTable == null)
				{
					// A short-lived CDsSmPoSku is created only to reach the protected
					// GetStandardTable override.
					m_StandardTable = new CDsSmPoSku().GetStandardTable();
				}

				return m_StandardTable;

			}
		}
	}
}
namespace PrivoVik.Shipping.Common
{
	using System.Data;

	/// <summary>
	/// Column-name constants for bs_Verify_User; every BN_ form uses the mixed-case prefix
	/// "bs_Verify_User.", which matches the DataTable name exactly.
	/// </summary>
	public class CBsVerifyUserTags
	{
		/// <summary>
		/// Must match the DataTable name in CDsBsVerifyUser.GetStandardTable, including its mixed
		/// case.
		/// </summary>
		public const string DefaultTableName = "bs_Verify_User";
		public const string Userid = "userid";
		public const string BN_Userid = "bs_Verify_User.userid";
		public const string Usertype = "usertype";
		public const string BN_Usertype = "bs_Verify_User.usertype";
		public const string Username = "username";
		public const string BN_Username = "bs_Verify_User.username";
		public const string UsernameEn = "username_en";
		public const string BN_UsernameEn = "bs_Verify_User.username_en";
		public const string Note = "note";
		public const string BN_Note = "bs_Verify_User.note";
		/// <summary>
		/// sys_user_id is a separate column from userid; only userid is the key.
		/// </summary>
		public const string SysUserId="sys_user_id";
		public const string BN_SysUserId="bs_Verify_User.sys_user_id";
	}
}

namespace PrivoVik.Shipping.Common
{
	using System.Data;
	using PrivoVik.Common;
	/// <summary>
	/// Designer class for table 'CBsVerifyUser'
	/// </summary>
	public class CDsBsVerifyUser: CDataSetBase
	{
		/// <summary>
		/// Cache for CDsBsVerifyUser.StandardTable, null until the first read.
		/// </summary>
		private static DataTable m_StandardTable;
		
		/// <summary>
		/// 获取默认的标准DataTable
		/// </summary>
		/// <returns></returns>
		protected override DataTable GetStandardTable()
		{
			// All six columns in this table are strings.
			DataTable l_Table=new  DataTable("bs_Verify_User");
			l_Table.BeginInit();
			DataColumn l_Column;
			// userid is the primary key column, so it must be unique and non-null in every row.
			l_Column = new DataColumn("userid", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("usertype", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("username", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("username_en", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("note", typeof(string));
			l_Table.Columns.Add(l_Column);
			l_Column = new DataColumn("sys_user_id", typeof(string));
			l_Table.Columns.Add(l_Column);
			// The trailing comma in the initializer is allowed by C# and adds no element, so the
			// key still has exactly one column.
			DataColumn[] l_PrimaryKey = new DataColumn[1]
				{
					l_Table.Columns["userid"],
				};

			// Setting the key makes userid unique and disallows nulls, so adding a second row with
			// the same userid throws.
			l_Table.PrimaryKey = l_PrimaryKey;

			// Closes the BeginInit opened after the table was created.
			l_Table.EndInit();
			return l_Table;
		
		}
		/// <summary>
		/// 标准Datatable
		/// </summary>
		public static DataTable StandardTable
		{
			// Lazily builds the table on the first read, then returns the same shared instance on
			// every later read.
			get
			{
				if (m_StandardTable == null)
				{
					// A new CDsBsVerifyUser is created only so the protected GetStandardTable can
					// be called; only the returned table is kept.
					m_StandardTable = new CDsBsVerifyUser().GetStandardTable();
				}

				return m_StandardTable;

			}
		}
	}
}
