/*
 * Holds the string names of the sm_ship_customs_sku_new table and its columns, so code can refer
 * to them through named constants instead of typing the text by hand. Each column has a pair of
 * constants: the bare column name, which matches a column built by CDsSmShipCustomsSkuNew, and a
 * BN_ form that puts the table name and a dot in front of it. The pairs follow the same order as
 * that schema. Every member is a const string, and the class has no state or behaviour.
 */
namespace PrivoVik.Shipping.Common
{
	/// <summary>
	/// CSmShipCustomsSkuNewTags 的类标记列和表名定义。
	/// </summary>
	public class CSmShipCustomsSkuNewTags
	{
		// The name of the DataBase Table that this Class is mapped to
		public const string DefaultTableName = "sm_ship_customs_sku_new";
		
		// Variables that are mapped to Database Table Columns
		public const string SmShipcustomSkuId = "sm_shipcustom_sku_id";
		/// <summary>
		/// Each BN_ value is the table name, a dot, then the bare name: "sm_ship_customs_sku_new" +
		/// "." + "sm_shipcustom_sku_id" gives this string. The values are written out in full
		/// rather than built from DefaultTableName, so renaming the table means editing every BN_
		/// line as well.
		/// </summary>
		public const string BN_SmShipcustomSkuId = "sm_ship_customs_sku_new.sm_shipcustom_sku_id";

		/// <summary>
		/// The schema gives ship_customs_id a string type. The constant holds only the column's
		/// name and carries no type or key information.
		/// </summary>
		public const string ShipCustomsId = "ship_customs_id";
		public const string BN_ShipCustomsId = "sm_ship_customs_sku_new.ship_customs_id";

		public const string SkuId = "sku_id";
		public const string BN_SkuId = "sm_ship_customs_sku_new.sku_id";

		public const string IsProject = "is_project";
		public const string BN_IsProject = "sm_ship_customs_sku_new.is_project";

		/// <summary>
		/// ship_header_id is also a column of sm_ship_inspection_new. In a SQL statement that names
		/// both tables, only the qualified BN_ form makes clear which table's column is meant.
		/// </summary>
		public const string ShipHeaderId = "ship_header_id";
		public const string BN_ShipHeaderId = "sm_ship_customs_sku_new.ship_header_id";

		public const string ShipHeaderNo = "ship_header_no";
		public const string BN_ShipHeaderNo = "sm_ship_customs_sku_new.ship_header_no";

		public const string PaintingNo = "painting_no";
		public const string BN_PaintingNo = "sm_ship_customs_sku_new.painting_no";

		public const string Materials = "materials";
		public const string BN_Materials = "sm_ship_customs_sku_new.materials";

		public const string MaterialsEn = "materials_en";
		public const string BN_MaterialsEn = "sm_ship_customs_sku_new.materials_en";

		public const string SkuNameCn = "sku_name_cn";
		public const string BN_SkuNameCn = "sm_ship_customs_sku_new.sku_name_cn";

		public const string SkuNameEn = "sku_name_en";
		public const string BN_SkuNameEn = "sm_ship_customs_sku_new.sku_name_en";

		public const string SkuModel = "sku_model";
		public const string BN_SkuModel = "sm_ship_customs_sku_new.sku_model";

		public const string SkuModelCn = "sku_model_cn";
		public const string BN_SkuModelCn = "sm_ship_customs_sku_new.sku_model_cn";

		public const string SkuSpec = "sku_spec";
		public const string BN_SkuSpec = "sm_ship_customs_sku_new.sku_spec";

		/// <summary>
		/// Quantity, Price, Amount, GrossWeight and NetWeight name decimal columns, while most
		/// names here refer to string columns. The type lives only in the schema, not in these
		/// constants.
		/// </summary>
		public const string Quantity = "quantity";
		public const string BN_Quantity = "sm_ship_customs_sku_new.quantity";

		/// <summary>
		/// Units are kept in their own columns beside the measure: QuantityUom goes with Quantity,
		/// and the same pairing holds for Pcs, Area, Volume, LengthTotal and Weight.
		/// </summary>
		public const string QuantityUom = "quantity_uom";
		public const string BN_QuantityUom = "sm_ship_customs_sku_new.quantity_uom";

		public const string Price = "price";
		public const string BN_Price = "sm_ship_customs_sku_new.price";

		public const string Amount = "amount";
		public const string BN_Amount = "sm_ship_customs_sku_new.amount";

		public const string GrossWeight = "gross_weight";
		public const string BN_GrossWeight = "sm_ship_customs_sku_new.gross_weight";

		public const string NetWeight = "net_weight";
		public const string BN_NetWeight = "sm_ship_customs_sku_new.net_weight";

		public const string Remark = "remark";
		public const string BN_Remark = "sm_ship_customs_sku_new.remark";

		public const string PoNo = "po_no";
		public const string BN_PoNo = "sm_ship_customs_sku_new.po_no";

		public const string CustName = "cust_name";
		public const string BN_CustName = "sm_ship_customs_sku_new.cust_name";

		public const string ProjectId = "project_id";
		public const string BN_ProjectId = "sm_ship_customs_sku_new.project_id";

		public const string ProjectType = "project_type";
		public const string BN_ProjectType = "sm_ship_customs_sku_new.project_type";

		public const string CustId = "cust_id";
		public const string BN_CustId = "sm_ship_customs_sku_new.cust_id";

		public const string ProjectTitle = "project_title";
		public const string BN_ProjectTitle = "sm_ship_customs_sku_new.project_title";

		/// <summary>
		/// Length, Width and Height name text columns in the schema, not numeric ones.
		/// </summary>
		public const string Length = "length";
		public const string BN_Length = "sm_ship_customs_sku_new.length";

		public const string Width = "width";
		public const string BN_Width = "sm_ship_customs_sku_new.width";

		public const string Height = "height";
		public const string BN_Height = "sm_ship_customs_sku_new.height";

		public const string SoSkuId = "so_sku_id";
		public const string BN_SoSkuId = "sm_ship_customs_sku_new.so_sku_id";

		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "sm_ship_customs_sku_new.linkman_name";

		public const string LinkmanId = "linkman_id";
		public const string BN_LinkmanId = "sm_ship_customs_sku_new.linkman_id";

		public const string PackageNo = "package_no";
		public const string BN_PackageNo = "sm_ship_customs_sku_new.package_no";

		public const string PoSkuId = "po_sku_id";
		public const string BN_PoSkuId = "sm_ship_customs_sku_new.po_sku_id";

		public const string Pcs = "pcs";
		public const string BN_Pcs = "sm_ship_customs_sku_new.pcs";

		public const string PcsUom = "pcs_uom";
		public const string BN_PcsUom = "sm_ship_customs_sku_new.pcs_uom";

		public const string Area = "area";
		public const string BN_Area = "sm_ship_customs_sku_new.area";

		public const string AreaUom = "area_uom";
		public const string BN_AreaUom = "sm_ship_customs_sku_new.area_uom";

		public const string Volume = "volume";
		public const string BN_Volume = "sm_ship_customs_sku_new.volume";

		public const string VolumeUom = "volume_uom";
		public const string BN_VolumeUom = "sm_ship_customs_sku_new.volume_uom";

		public const string LengthTotal = "length_total";
		public const string BN_LengthTotal = "sm_ship_customs_sku_new.length_total";

		public const string LengthTotalUom = "length_total_uom";
		public const string BN_LengthTotalUom = "sm_ship_customs_sku_new.length_total_uom";

		/// <summary>
		/// SkuIndex names the only int column of the table.
		/// </summary>
		public const string SkuIndex = "sku_index";
		public const string BN_SkuIndex = "sm_ship_customs_sku_new.sku_index";

		/// <summary>
		/// LengthUom sits apart from Length in this list because the list follows the schema's
		/// column order rather than grouping columns by meaning.
		/// </summary>
		public const string LengthUom = "length_uom";
		public const string BN_LengthUom = "sm_ship_customs_sku_new.length_uom";

		public const string ConstructionSpot = "construction_spot";
		public const string BN_ConstructionSpot = "sm_ship_customs_sku_new.construction_spot";

		public const string Scene = "scene";
		public const string BN_Scene = "sm_ship_customs_sku_new.scene";

		public const string Customer = "customer";
		public const string BN_Customer = "sm_ship_customs_sku_new.customer";

		public const string PackingInstru = "packing_instru";
		public const string BN_PackingInstru = "sm_ship_customs_sku_new.packing_instru";

		public const string Weight = "weight";
		public const string BN_Weight = "sm_ship_customs_sku_new.weight";

		public const string WeightUom = "weight_uom";
		public const string BN_WeightUom = "sm_ship_customs_sku_new.weight_uom";

		public const string Item = "item";
		public const string BN_Item = "sm_ship_customs_sku_new.item";

		public const string Density = "density";
		public const string BN_Density = "sm_ship_customs_sku_new.density";

		public const string SkuOriginalName = "sku_original_name";
		public const string BN_SkuOriginalName = "sm_ship_customs_sku_new.sku_original_name";

		public const string Cai = "cai";
		public const string BN_Cai = "sm_ship_customs_sku_new.cai";

		public const string NumberArk = "number_ark";
		public const string BN_NumberArk = "sm_ship_customs_sku_new.number_ark";

		public const string SkuSideModelCn = "sku_side_model_cn";
		public const string BN_SkuSideModelCn = "sm_ship_customs_sku_new.sku_side_model_cn";

		public const string SkuSideModelEn = "sku_side_model_en";
		public const string BN_SkuSideModelEn = "sm_ship_customs_sku_new.sku_side_model_en";

		public const string Bmprice = "bmprice";
		public const string BN_Bmprice = "sm_ship_customs_sku_new.bmprice";

		/// <summary>
		/// From Attritionmi to Slipcmd the column names themselves begin with a capital, so each
		/// value matches its constant name. Elsewhere the value is the lower-case, underscore form.
		/// </summary>
		public const string Attritionmi = "Attritionmi";
		public const string BN_Attritionmi = "sm_ship_customs_sku_new.Attritionmi";

		public const string Attrition = "Attrition";
		public const string BN_Attrition = "sm_ship_customs_sku_new.Attrition";

		public const string Attritionsum = "Attritionsum";
		public const string BN_Attritionsum = "sm_ship_customs_sku_new.Attritionsum";

		public const string Dripmi = "Dripmi";
		public const string BN_Dripmi = "sm_ship_customs_sku_new.Dripmi";

		public const string Slipmi = "Slipmi";
		public const string BN_Slipmi = "sm_ship_customs_sku_new.Slipmi";

		public const string Drip = "Drip";
		public const string BN_Drip = "sm_ship_customs_sku_new.Drip";

		public const string Slip = "Slip";
		public const string BN_Slip = "sm_ship_customs_sku_new.Slip";

		public const string Dripsum = "Dripsum";
		public const string BN_Dripsum = "sm_ship_customs_sku_new.Dripsum";

		public const string Slipsum = "Slipsum";
		public const string BN_Slipsum = "sm_ship_customs_sku_new.Slipsum";

		public const string Bmsum = "bmsum";
		public const string BN_Bmsum = "sm_ship_customs_sku_new.bmsum";

		public const string Attritioncmd = "Attritioncmd";
		public const string BN_Attritioncmd = "sm_ship_customs_sku_new.Attritioncmd";

		public const string Dripcmd = "Dripcmd";
		public const string BN_Dripcmd = "sm_ship_customs_sku_new.Dripcmd";

		public const string Slipcmd = "Slipcmd";
		public const string BN_Slipcmd = "sm_ship_customs_sku_new.Slipcmd";

		public const string BmUom = "bm_uom";
		public const string BN_BmUom = "sm_ship_customs_sku_new.bm_uom";

		public const string PcPrice = "pc_price";
		public const string BN_PcPrice = "sm_ship_customs_sku_new.pc_price";

		public const string PcPriceSum = "pc_price_sum";
		public const string BN_PcPriceSum = "sm_ship_customs_sku_new.pc_price_sum";

		public const string OtherSpec = "other_spec";
		public const string BN_OtherSpec = "sm_ship_customs_sku_new.other_spec";

		public const string MoreUom = "more_uom";
		public const string BN_MoreUom = "sm_ship_customs_sku_new.more_uom";

		/// <summary>
		/// Custclient is the one constant whose value is all upper case, CUSTCLIENT, while its
		/// member name is not. Matching a column has to use the value, not the member name.
		/// </summary>
		public const string Custclient = "CUSTCLIENT";
		public const string BN_Custclient = "sm_ship_customs_sku_new.CUSTCLIENT";

		public const string Marks = "marks";
		public const string BN_Marks = "sm_ship_customs_sku_new.marks";

		public const string BillQcBaleName = "bill_qc_bale_name";
		public const string BN_BillQcBaleName = "sm_ship_customs_sku_new.bill_qc_bale_name";

		public const string BillQcName = "bill_qc_name";
		public const string BN_BillQcName = "sm_ship_customs_sku_new.bill_qc_name";

		public const string Iscarvings = "iscarvings";
		public const string BN_Iscarvings = "sm_ship_customs_sku_new.iscarvings";

		public const string CustSoNo = "cust_so_no";
		public const string BN_CustSoNo = "sm_ship_customs_sku_new.cust_so_no";

		public const string Destination = "destination";
		public const string BN_Destination = "sm_ship_customs_sku_new.destination";

		public const string SubjoinAmount = "subjoin_amount";
		public const string BN_SubjoinAmount = "sm_ship_customs_sku_new.subjoin_amount";

		/// <summary>
		/// Lengths, Widths and Heights are columns distinct from Length, Width and Height. Their
		/// units are held in LengthWidthUom, shared by the first two, and in HeightUom.
		/// </summary>
		public const string Lengths = "lengths";
		public const string BN_Lengths = "sm_ship_customs_sku_new.lengths";

		public const string Widths = "widths";
		public const string BN_Widths = "sm_ship_customs_sku_new.widths";

		public const string Heights = "heights";
		public const string BN_Heights = "sm_ship_customs_sku_new.heights";

		public const string LengthWidthUom = "length_width_uom";
		public const string BN_LengthWidthUom = "sm_ship_customs_sku_new.length_width_uom";

		public const string HeightUom = "height_uom";
		public const string BN_HeightUom = "sm_ship_customs_sku_new.height_uom";

		/// <summary>
		/// SquareFeet names a decimal column that is separate from Area and AreaUom.
		/// </summary>
		public const string SquareFeet = "square_feet";
		public const string BN_SquareFeet = "sm_ship_customs_sku_new.square_feet";

		/// <summary>
		/// SmShipSkuId is a different column from the primary key SmShipcustomSkuId at the top; the
		/// two names differ only in their middle part.
		/// </summary>
		public const string SmShipSkuId = "sm_ship_sku_id";
		public const string BN_SmShipSkuId = "sm_ship_customs_sku_new.sm_ship_sku_id";

		public const string ContainerNo = "container_no";
		public const string BN_ContainerNo = "sm_ship_customs_sku_new.container_no";

		public const string OneQuantity = "one_quantity";
		public const string BN_OneQuantity = "sm_ship_customs_sku_new.one_quantity";

		/// <summary>
		/// MaterialType is the last column of the schema. A column added to CDsSmShipCustomsSkuNew
		/// needs a matching pair here to keep the two lists aligned.
		/// </summary>
		public const string MaterialType = "material_type";
		public const string BN_MaterialType = "sm_ship_customs_sku_new.material_type";

	}
}
