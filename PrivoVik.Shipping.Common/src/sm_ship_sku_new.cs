/*
 * Describes the 110 columns of the sm_ship_sku_new table in two matching ways: CSmShipSkuNewTags
 * holds each column name as a string constant, and CDsSmShipSkuNew builds an empty, typed
 * DataTable with a primary key on sm_ship_sku_id. Every bare constant names a column added in
 * GetStandardTable, so rows can be indexed by the constants. The Add order differs from the list
 * order in a few places, so ordinals must follow GetStandardTable, while name lookups are
 * unaffected. The static StandardTable property builds the table on its first read and then
 * returns that same instance every time.
 */
namespace PrivoVik.Shipping.Common {
	using System.Data;
	using PrivoVik.Common;
	
	/// <summary>
	/// Each column has a bare name, used to index the DataTable and its rows, and a BN_ name
	/// written as a qualified table.column string. The table built below names its columns by the
	/// bare name only, so a BN_ name finds no column in it.
	/// </summary>
	public class CSmShipSkuNewTags {
		// 数据表名
		public const string DefaultTableName = "sm_ship_sku_new";

		// 数据表字段
		public const string SmShipSkuId = "sm_ship_sku_id";
		public const string BN_SmShipSkuId = "sm_ship_sku_new.sm_ship_sku_id";
		public const string SkuId = "sku_id";
		public const string BN_SkuId = "sm_ship_sku_new.sku_id";
		public const string LinkMan_id = "linkman_id";
		public const string BN_LinkMan_id = "sm_ship_header_new.linkman_id";
		public const string LinkMan_Name = "linkman_name";
		public const string BN_LinkMan_Name = "sm_ship_header_new.linkman_name";
		/// <summary>
		/// The flag is a string column, so it holds text, not a bool, and comparisons on it are
		/// string comparisons.
		/// </summary>
		public const string IsProject = "is_project";
		public const string BN_IsProject = "sm_ship_sku_new.is_project";
		public const string ShipHeaderId = "ship_header_id";
		public const string BN_ShipHeaderId = "sm_ship_sku_new.ship_header_id";
		public const string ShipHeaderNo = "ship_header_no";
		public const string BN_ShipHeaderNo = "sm_ship_sku_new.ship_header_no";
		public const string Materials = "materials";
		public const string BN_Materials = "sm_ship_sku_new.materials";
		public const string MaterialsEn = "materials_en";
		public const string BN_MaterialsEn = "sm_ship_sku_new.materials_en";
		public const string SkuNameCn = "sku_name_cn";
		public const string BN_SkuNameCn = "sm_ship_sku_new.sku_name_cn";
		public const string SkuNameEn = "sku_name_en";
		public const string BN_SkuNameEn = "sm_ship_sku_new.sku_name_en";
		public const string SkuModel = "sku_model";
		public const string BN_SkuModel = "sm_ship_sku_new.sku_model";
		public const string SkuModelCn = "sku_model_cn";
		public const string BN_SkuModelCn = "sm_ship_sku_new.sku_model_cn";
		public const string SkuSpec = "sku_spec";
		public const string BN_SkuSpec = "sm_ship_sku_new.sku_spec";
		public const string Quantity = "quantity";
		public const string BN_Quantity = "sm_ship_sku_new.quantity";
		public const string QuantityUom = "quantity_uom";
		public const string BN_QuantityUom = "sm_ship_sku_new.quantity_uom";
		public const string Price = "price";
		public const string BN_Price = "sm_ship_sku_new.price";
		public const string Amount = "amount";
		public const string BN_Amount = "sm_ship_sku_new.amount";
		public const string GrossWeight = "gross_weight";
		public const string BN_GrossWeight = "sm_ship_sku_new.gross_weight";
		public const string NetWeight = "net_weight";
		public const string BN_NetWeight = "sm_ship_sku_new.net_weight";
		public const string Remark = "remark";
		public const string BN_Remark = "sm_ship_sku_new.remark";
		public const string PoNo = "po_no";
		public const string BN_PoNo = "sm_ship_sku_new.po_no";
		public const string CustName = "cust_name";
		public const string BN_CustName = "sm_ship_sku_new.cust_name";
		public const string ProjectId = "project_id";
		public const string BN_ProjectId = "sm_ship_sku_new.project_id";
		public const string ProjectType = "project_type";
		public const string BN_ProjectType = "sm_ship_sku_new.project_type";
		public const string CustId = "cust_id";
		public const string BN_CustId = "sm_ship_sku_new.cust_id";
		public const string SoSkuId = "so_sku_id";
		public const string BN_SoSkuId = "sm_ship_sku_new.so_sku_id";
		public const string ProjectTitle = "project_title";
		public const string BN_ProjectTitle = "sm_ship_sku_new.project_title";
		/// <summary>
		/// Length, Width and Height name string columns, not numeric ones; LengthTotal, Area and
		/// Volume name decimal columns.
		/// </summary>
		public const string Length = "length";
		public const string BN_Length = "sm_ship_sku_new.length";
		public const string Width = "width";
		public const string BN_Width = "sm_ship_sku_new.width";
		public const string Height = "height";
		public const string BN_Height = "sm_ship_sku_new.height";
		public const string ShipState = "ship_state";
		public const string BN_ShipState = "sm_ship_sku_new.ship_state";
		public const string Piece = "piece";
		public const string BN_Piece = "sm_ship_sku_new.piece";
		public const string OneQuantity = "one_quantity";
		public const string BN_OneQuantity = "sm_ship_sku_new.one_quantity";
		public const string PackageNo = "package_no";
		public const string BN_PackageNo = "sm_ship_sku_new.package_no";
		public const string Pcs = "pcs";
		public const string BN_Pcs = "sm_ship_sku_new.pcs";
		public const string PcsTmp = "pcs_tmp";
		public const string BN_PcsTmp = "sm_ship_sku_new.pcs_tmp";
		public const string PcsUom = "pcs_uom";
		public const string BN_PcsUom = "sm_ship_sku_new.pcs_uom";
		public const string Area = "area";
		public const string BN_Area = "sm_ship_sku_new.area";
		public const string AreaUom = "area_uom";
		public const string BN_AreaUom = "sm_ship_sku_new.area_uom";
		public const string Volume = "volume";
		public const string BN_Volume = "sm_ship_sku_new.volume";
		public const string VolumeUom = "volume_uom";
		public const string BN_VolumeUom = "sm_ship_sku_new.volume_uom";
		public const string LengthTotal = "length_total";
		public const string BN_LengthTotal = "sm_ship_sku_new.length_total";
		public const string LengthTotalUom = "length_total_uom";
		public const string BN_LengthTotalUom = "sm_ship_sku_new.length_total_uom";
		public const string PoSkuId = "po_sku_id";
		public const string BN_PoSkuId = "sm_ship_sku_new.po_sku_id";
		public const string ContainerNo = "container_no";
		public const string BN_ContainerNo = "sm_ship_sku_new.container_no";
		public const string PaintingNo = "painting_no";
		public const string BN_PaintingNo = "sm_ship_sku_new.painting_no";
		/// <summary>
		/// SkuIndex is one of only two column names in this list whose column is int rather than
		/// string or decimal.
		/// </summary>
		public const string SkuIndex = "sku_index";
		public const string BN_SkuIndex = "sm_ship_sku_new.sku_index";
		public const string LengthUom = "length_uom";
		public const string BN_LengthUom = "sm_ship_sku_new.length_uom";
		public const string ConstructionSpot = "construction_spot";
		public const string BN_ConstructionSpot = "sm_ship_sku_new.construction_spot";
		public const string Scene = "scene";
		public const string BN_Scene = "sm_ship_sku_new.scene";
		public const string Customer = "customer";
		public const string BN_Customer = "sm_ship_sku_new.customer";
		public const string PackingInstru = "packing_instru";
		public const string BN_PackingInstru = "sm_ship_sku_new.packing_instru";
		public const string Weight = "weight";
		public const string BN_Weight = "sm_ship_sku_new.weight";
		public const string WeightUom = "weight_uom";
		public const string BN_WeightUom = "sm_ship_sku_new.weight_uom";
		public const string Item = "item";
		public const string BN_Item = "sm_ship_sku_new.item";
		public const string Density = "density";
		public const string BN_Density = "sm_ship_sku_new.density";
		public const string CAI = "cai";
		public const string BN_CAI = "sm_ship_sku_new.cai";
		public const string NumberArk = "number_ark";
		public const string BN_NumberArk = "sm_ship_sku_new.number_ark";
		public const string SkuSideModelCn = "sku_side_model_cn";
		public const string BN_SkuSideModelCn = "sm_ship_sku_new.sku_side_model_cn";
		public const string SkuSideModelEn = "sku_side_model_en";
		public const string BN_SkuSideModelEn = "sm_ship_sku_new.sku_side_model_en";
		public const string BmPrice = "bmprice";
		public const string BN_BmPrice = "sm_ship_sku_new.bmprice";
		/// <summary>
		/// Attrition, Drip and Slip each come as a mi, plain, sum and cmd column. In the table the
		/// first three of each set are decimal and the cmd one is a string.
		/// </summary>
		public const string AttritionMi = "Attritionmi";
		public const string BN_AttritionMi = "sm_ship_sku_new.Attritionmi";
		public const string Attrition = "Attrition";
		public const string BN_Attrition = "sm_ship_sku_new.Attrition";
		public const string AttritionSum = "Attritionsum";
		public const string BN_AttritionSum = "sm_ship_sku_new.Attritionsum";
		public const string DripMi = "Dripmi";
		public const string BN_DripMi = "sm_ship_sku_new.Dripmi";
		public const string SlipMi = "Slipmi";
		public const string BN_SlipMi = "sm_ship_sku_new.Slipmi";
		public const string Drip = "Drip";
		public const string BN_Drip = "sm_ship_sku_new.Drip";
		public const string Slip = "Slip";
		public const string BN_Slip = "sm_ship_sku_new.Slip";
		public const string DripSum = "Dripsum";
		public const string BN_DripSum = "sm_ship_sku_new.Dripsum";
		public const string SlipSum = "Slipsum";
		public const string BN_SlipSum = "sm_ship_sku_new.Slipsum";
		public const string BmSum = "bmsum";
		public const string BN_BmSum = "sm_ship_sku_new.bmsum";
		public const string AttritionCmd = "Attritioncmd";
		public const string BN_AttritionCmd = "sm_ship_sku_new.Attritioncmd";
		public const string DripCmd = "Dripcmd";
		public const string BN_DripCmd = "sm_ship_sku_new.Dripcmd";
		public const string SlipCmd = "Slipcmd";
		public const string BN_SlipCmd = "sm_ship_sku_new.Slipcmd";
		public const string BmUom = "bm_uom";
		public const string BN_BmUom = "sm_ship_sku_new.bm_uom";
		public const string PcPrice = "pc_price";
		public const string BN_PcPrice = "sm_ship_sku_new.pc_price";
		public const string PcPriceSum = "pc_price_sum";
		public const string BN_PcPriceSum = "sm_ship_sku_new.pc_price_sum";
		public const string OtherSpec = "other_spec";
		public const string BN_OtherSpec = "sm_ship_sku_new.other_spec";
		/// <summary>
		/// poids_kg, Longueur, Epaisseur and Hauteur are string columns, and their names keep the
		/// casing they are added with.
		/// </summary>
		public const string Poidskg = "poids_kg";
		public const string BN_Poidskg = "sm_ship_sku_new.poids_kg";
		public const string Longueur = "Longueur";
		public const string BN_Longueur = "sm_ship_sku_new.Longueur";
		public const string Epaisseur = "Epaisseur";
		public const string BN_Epaisseur = "sm_ship_sku_new.Epaisseur";
		public const string Hauteur = "Hauteur";
		public const string BN_Hauteur = "sm_ship_sku_new.Hauteur";
		/// <summary>
		/// The name is in capitals exactly as the column is added, while the Marks column is named
		/// in lower case as "marks".
		/// </summary>
		public const string CUSTCLIENT = "CUSTCLIENT";
		public const string BN_CUSTCLIENT = "sm_ship_sku_new.CUSTCLIENT";
		public const string Marks = "marks";
		public const string BN_marks = "sm_ship_sku_new.marks";
		public const string Bill_qc_bale_name = "bill_qc_bale_name";
		public const string BN_bill_qc_bale_name = "sm_ship_sku_new.bill_qc_bale_name";
		public const string Bill_qc_name = "bill_qc_name";
		public const string BN_bill_qc_name = "sm_ship_sku_new.bill_qc_name";
        /// <summary>
        /// MoreUom is listed after Iscarvings, but the table adds more_uom right after other_spec,
        /// so its ordinal does not follow this list.
        /// </summary>
        public const string Iscarvings = "iscarvings";
        public const string BN_iscarvings = "sm_ship_sku_new.iscarvings";
        public const string MoreUom = "more_uom";
        public const string BN_MoreUom = "sm_ship_sku_new.more_uom";
		public const string CustSoNo = "cust_so_no";
		public const string BN_CustSoNo = "sm_ship_sku_new.cust_so_no";
		/// <summary>
		/// The cs_ set holds decimal price, amount, weight, volume and quantity columns, plus the
		/// string columns cs_sku_name and cs_unit.
		/// </summary>
		public const string CsPrice = "cs_price";
		public const string BN_CsPrice = "sm_ship_sku_new.cs_price";
		public const string CsAmount = "cs_amount";
		public const string BN_CsAmount = "sm_ship_sku_new.cs_amount";
		public const string CsSkuName = "cs_sku_name";
		public const string BN_CsSkuName = "sm_ship_sku_new.cs_sku_name";
		public const string Destination = "destination";
		public const string BN_Destination = "sm_ship_sku_new.destination";
		public const string CsGrossWeight = "cs_gross_weight";
		public const string BN_CsGrossWeight = "sm_ship_sku_new.cs_gross_weight";
		public const string CsNetWeight = "cs_net_weight";
		public const string BN_CsNetWeight = "sm_ship_sku_new.cs_net_weight";
		public const string CsVolume = "cs_volume";
		public const string BN_CsVolume = "sm_ship_sku_new.cs_volume";
		/// <summary>
		/// CsQuantity is listed after CsVolume, while the table adds cs_quantity before cs_volume;
		/// lookups by name are unaffected.
		/// </summary>
		public const string CsQuantity = "cs_quantity";
		public const string BN_CsQuantity = "sm_ship_sku_new.cs_quantity";
		public const string CsUnit = "cs_unit";
		public const string BN_CsUnit = "sm_ship_sku_new.cs_unit";
		public const string FinishedPieceCount = "finished_piece_count";
		public const string BN_FinishedPieceCount = "sm_ship_sku_new.finished_piece_count";
		public const string SurplusPieceCount = "surplus_piece_count";
		public const string BN_SurplusPieceCount = "sm_ship_sku_new.surplus_piece_count";
		public const string SubjoinAmount = "subjoin_amount";
		public const string BN_SubjoinAmount = "sm_ship_sku_new.subjoin_amount";
        /// <summary>
        /// The plural Lengths, Widths and Heights name string columns, separate from the singular
        /// length, width and height columns.
        /// </summary>
        public const string Lengths = "lengths";
        public const string BN_Lengths = "sm_ship_sku_new.lengths";
        public const string Widths = "widths";
        public const string BN_Widths = "sm_ship_sku_new.widths";
        public const string Heights = "heights";
        public const string BN_Heights = "sm_ship_sku_new.heights";
        public const string LengthWidthUom = "length_width_uom";
        public const string BN_LengthWidthUom = "sm_ship_sku_new.length_width_uom";
        public const string HeightUom = "height_uom";
        public const string BN_HeightUom = "sm_ship_sku_new.height_uom";
		/// <summary>
		/// square_feet is a decimal column.
		/// </summary>
		public const string SquareFeet = "square_feet";
		public const string BN_SquareFeet = "sm_ship_sku_new.square_feet";
		public const string MaterialType = "material_type";
		public const string BN_MaterialType = "sm_ship_sku_new.material_type";
		/// <summary>
		/// SingleCai is the last name in the list, and single_cai is also the last column the table
		/// adds.
		/// </summary>
		public const string SingleCai = "single_cai";
		public const string BN_SingleCai = "sm_ship_sku_new.single_cai";
    }
	
	/// <summary>
    /// The CDsSmShipSkuNew data that Exposing CDsSmShipSkuNew's standard table
    /// 公用库区的公用单一数据表
	/// </summary>
	public class CDsSmShipSkuNew : PrivoVik.Common.CDataSetBase 
	{
        /// <summary>
        /// 构造公用单一静态数据表
        /// </summary>
        protected override DataTable GetStandardTable() 
        {
            // The name is a literal equal to CSmShipSkuNewTags.DefaultTableName; both must change
            // together.
            DataTable table = new DataTable("sm_ship_sku_new");

            // Every column and the key are set between BeginInit and EndInit; a throw in between
            // skips EndInit and the table is never returned.
            table.BeginInit();
            // One variable is reused for all 110 columns, because the table keeps each column once
            // it is added.
            DataColumn s;

            // The id column is a string, not a numeric or Guid column; it becomes the primary key
            // below.
            s = new DataColumn("sm_ship_sku_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("sku_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("linkman_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("linkman_name", typeof(string));
            table.Columns.Add(s);

            // is_project is stored as text, so any yes/no check on it compares strings.
            s = new DataColumn("is_project", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("ship_header_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("ship_header_no", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("materials", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("materials_en", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("sku_name_cn", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("sku_name_en", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("sku_model", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("sku_model_cn", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("sku_spec", typeof(string));
            table.Columns.Add(s);

            // Decimal keeps base-10 quantities and prices exact: 0.1 times 3 gives 0.3, not
            // 0.30000000000000004 as with double. Setting a value that can't convert to decimal
            // throws.
            s = new DataColumn("quantity", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("quantity_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("price", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("amount", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("gross_weight", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("net_weight", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("remark", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("po_no", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("cust_name", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("project_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("project_type", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("cust_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("so_sku_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("project_title", typeof(string));
            table.Columns.Add(s);

            // length, width and height are strings, so a DataView sorted on length orders "100"
            // before "25". Code that does arithmetic on them must parse the text first.
            s = new DataColumn("length", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("width", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("height", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("ship_state", typeof(string));
            table.Columns.Add(s);

            // piece and the other count-like columns are decimal, so fractional values such as 2.5
            // can be stored.
            s = new DataColumn("piece", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("one_quantity", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("package_no", typeof(string));
            table.Columns.Add(s);

            // pcs and pcs_tmp are both decimal, and pcs_uom holds their unit as text.
            s = new DataColumn("pcs", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("pcs_tmp", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("pcs_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("area", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("area_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("volume", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("volume_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("length_total", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("length_total_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("po_sku_id", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("container_no", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("painting_no", typeof(string));
            table.Columns.Add(s);

            // sku_index is typed int; a value that can't convert to int throws when it is set.
            s = new DataColumn("sku_index", typeof(int));
            table.Columns.Add(s);

            s = new DataColumn("length_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("construction_spot", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("scene", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("customer", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("packing_instru", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("weight", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("weight_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("item", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("density", typeof(decimal));
            table.Columns.Add(s);

            // cai is decimal, and so is single_cai, which is added last.
            s = new DataColumn("cai", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("number_ark", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("sku_side_model_cn", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("sku_side_model_en", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("bmprice", typeof(decimal));
            table.Columns.Add(s);

            // Attritionmi, Attrition and Attritionsum are all decimal, as are the Drip and Slip
            // columns that follow.
            s = new DataColumn("Attritionmi", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Attrition", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Attritionsum", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Dripmi", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Slipmi", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Drip", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Slip", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Dripsum", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("Slipsum", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("bmsum", typeof(decimal));
            table.Columns.Add(s);

            // The three cmd columns are strings, unlike the decimal columns of their sets.
            s = new DataColumn("Attritioncmd", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("Dripcmd", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("Slipcmd", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("bm_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("pc_price", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("pc_price_sum", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("other_spec", typeof(string));
            table.Columns.Add(s);

            // Tags lists more_uom after iscarvings, but it is added here right after other_spec,
            // at ordinal 79. From this column on, ordinals no longer follow the Tags order.
            s = new DataColumn("more_uom", typeof(string));
            table.Columns.Add(s);

            // poids_kg is text, not decimal, so weights stored here are compared and sorted as
            // strings.
            s = new DataColumn("poids_kg", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("Longueur", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("Epaisseur", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("Hauteur", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("CUSTCLIENT", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("marks", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("bill_qc_bale_name", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("bill_qc_name", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("iscarvings", typeof(string));
            table.Columns.Add(s);

            // cust_so_no and destination come before the cs_ columns here, while Tags lists
            // destination after cs_sku_name.
            s = new DataColumn("cust_so_no", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("destination", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("cs_price", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("cs_amount", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("cs_sku_name", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("cs_gross_weight", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("cs_net_weight", typeof(decimal));
            table.Columns.Add(s);

            // cs_quantity is added before cs_volume, the reverse of the Tags order.
            s = new DataColumn("cs_quantity", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("cs_volume", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("cs_unit", typeof(string));
            table.Columns.Add(s);

            // Both piece counts are decimal, not int, so they accept fractional values.
            s = new DataColumn("finished_piece_count", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("surplus_piece_count", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("subjoin_amount", typeof(decimal));
            table.Columns.Add(s);

            // lengths, widths and heights are strings, and their units sit in the separate
            // length_width_uom and height_uom columns.
            s = new DataColumn("lengths", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("widths", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("heights", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("length_width_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("height_uom", typeof(string));
            table.Columns.Add(s);

            s = new DataColumn("square_feet", typeof(decimal));
            table.Columns.Add(s);

            s = new DataColumn("material_type", typeof(string));
            table.Columns.Add(s);

            // single_cai is the last column added, so its ordinal is 109.
            s = new DataColumn("single_cai", typeof(decimal));
            table.Columns.Add(s);

            // Making sm_ship_sku_id the key makes it unique and non-null. Rows.Find can then look
            // a row up by its id, and adding a row with a repeated id, or with no id, throws.
            table.PrimaryKey = new DataColumn[] {table.Columns["sm_ship_sku_id"]};

            // EndInit closes the build, and only then is the finished table returned.
            table.EndInit();
            return table;
        }

		/// <summary>
		/// 公用单一数据表
		/// </summary>
		public static DataTable StandardTable 
        {
            get 
            {
                // The table is built on the first read only. The check and the assignment are not
                // locked, so two threads reading it for the first time at once can each build a
                // table, and the later assignment wins.
                if (m_StandardTable == null) 
                {
                    // GetStandardTable is a protected instance method, so the static getter
                    // creates an instance of this class to call it.
                    m_StandardTable = new CDsSmShipSkuNew().GetStandardTable();
                }
                // Every caller gets this same object, so any row, column or other change one
                // caller makes is seen by all later callers.
                return m_StandardTable;
            }
        }

        // 公用单一数据表的静态变量
        static DataTable m_StandardTable;
    }
}
