/*
 * Names the columns of the scm_po_sku table as string constants, which CDsScmPoSku uses to build
 * its DataTable schema. Each field comes as a pair. The first is the bare column name used for
 * DataTable columns. The second is a BN_ form that prefixes the same name with the table name and
 * a dot, as in scm_po_sku.po_sku_id, for places that need a qualified name. DefaultTableName
 * supplies that table name. Because these are const fields, C# copies their values into each
 * assembly that uses them at compile time, so a changed value reaches other assemblies only once
 * they are rebuilt.
 */
namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// The class has no instance members; it only groups the names under one type.
	/// </summary>
	public sealed class CScmPoSkuTags
	{
		/// <summary>
		/// po_sku_id is the column CDsScmPoSku makes its primary key, so every row must hold a
		/// distinct, non-null value in it.
		/// </summary>
		public const string PoSkuId = "po_sku_id" ;
		/// <summary>
		/// Each BN_ value is written out in full rather than built from DefaultTableName and the
		/// bare name, so renaming a column means editing both strings of its pair.
		/// </summary>
		public const string BN_PoSkuId = "scm_po_sku.po_sku_id";
		public const string PoId = "po_id" ;
		public const string BN_PoId = "scm_po_sku.po_id";
		public const string SkuId = "sku_id" ;
		public const string BN_SkuId = "scm_po_sku.sku_id";
		public const string SkuCode = "sku_code" ;
		public const string BN_SkuCode = "scm_po_sku.sku_code";
		public const string SkuNameEn = "sku_name_en" ;
		public const string BN_SkuNameEn = "scm_po_sku.sku_name_en";
		public const string SkuModel = "sku_model" ;
		public const string BN_SkuModel = "scm_po_sku.sku_model";
		public const string SkuSpec = "sku_spec" ;
		public const string BN_SkuSpec = "scm_po_sku.sku_spec";
		/// <summary>
		/// The names carry no type; quantity, price and amount become decimal columns only because
		/// CDsScmPoSku declares them so.
		/// </summary>
		public const string Quantity = "quantity" ;
		public const string BN_Quantity = "scm_po_sku.quantity";
		public const string MainUom = "main_uom" ;
		public const string BN_MainUom = "scm_po_sku.main_uom";
		/// <summary>
		/// sku_index is the one column CDsScmPoSku declares as int, while every other name here
		/// maps to string, decimal or byte[].
		/// </summary>
		public const string SkuIndex = "sku_index" ;
		public const string BN_SkuIndex = "scm_po_sku.sku_index";
		public const string Price = "price" ;
		public const string BN_Price = "scm_po_sku.price";
		public const string Amount = "amount" ;
		public const string BN_Amount = "scm_po_sku.amount";
		public const string Remark = "remark" ;
		public const string BN_Remark = "scm_po_sku.remark";
		public const string PackageSize = "package_size" ;
		public const string BN_PackageSize = "scm_po_sku.package_size";
		public const string PackageNum = "package_num" ;
		public const string BN_PackageNum = "scm_po_sku.package_num";
		public const string PackagePcsNum = "package_pcs_num" ;
		public const string BN_PackagePcsNum = "scm_po_sku.package_pcs_num";
		public const string ProjectId = "project_id" ;
		public const string BN_ProjectId = "scm_po_sku.project_id";
		public const string ProjectType = "project_type" ;
		public const string BN_ProjectType = "scm_po_sku.project_type";
		public const string ProjectTitle = "project_title" ;
		public const string BN_ProjectTitle = "scm_po_sku.project_title";
		public const string DocumentType = "document_type" ;
		public const string BN_DocumentType = "scm_po_sku.document_type";
		public const string SoSkuId = "so_sku_id" ;
		public const string BN_SoSkuId = "scm_po_sku.so_sku_id";
		public const string DocumentId = "document_id" ;
		public const string BN_DocumentId = "scm_po_sku.document_id";
		/// <summary>
		/// length, width and height are different columns from length_total and from the later
		/// lengths, widths and heights; the near-identical strings are separate keys and cannot be
		/// swapped.
		/// </summary>
		public const string Length = "length" ;
		public const string BN_Length = "scm_po_sku.length";
		public const string Width = "width" ;
		public const string BN_Width = "scm_po_sku.width";
		public const string Height = "height" ;
		public const string BN_Height = "scm_po_sku.height";
		public const string LengthUom = "length_uom" ;
		public const string BN_LengthUom = "scm_po_sku.length_uom";
		public const string PieceUom = "piece_uom" ;
		public const string BN_PieceUom = "scm_po_sku.piece_uom";
		public const string Area = "area" ;
		public const string BN_Area = "scm_po_sku.area";
		public const string AreaUom = "area_uom" ;
		public const string BN_AreaUom = "scm_po_sku.area_uom";
		public const string Netweight = "netweight" ;
		public const string BN_Netweight = "scm_po_sku.netweight";
		public const string Grossweight = "grossweight" ;
		public const string BN_Grossweight = "scm_po_sku.grossweight";
		public const string WeightUom = "weight_uom" ;
		public const string BN_WeightUom = "scm_po_sku.weight_uom";
		public const string Volume = "volume" ;
		public const string BN_Volume = "scm_po_sku.volume";
		public const string VolumeUom = "volume_uom" ;
		public const string BN_VolumeUom = "scm_po_sku.volume_uom";
		public const string CalField = "cal_field" ;
		public const string BN_CalField = "scm_po_sku.cal_field";
		public const string Piece = "piece" ;
		public const string BN_Piece = "scm_po_sku.piece";
		public const string QuoteUnit = "quote_unit" ;
		public const string BN_QuoteUnit = "scm_po_sku.quote_unit";
		public const string Materials = "materials" ;
		public const string BN_Materials = "scm_po_sku.materials";
		public const string CompleteState = "complete_state" ;
		public const string BN_CompleteState = "scm_po_sku.complete_state";
		public const string PicNum = "pic_num" ;
		public const string BN_PicNum = "scm_po_sku.pic_num";
		public const string Item = "item" ;
		public const string BN_Item = "scm_po_sku.item";
		public const string MaterialsEn = "materials_en" ;
		public const string BN_MaterialsEn = "scm_po_sku.materials_en";
		public const string SkuNameCn = "sku_name_cn" ;
		public const string BN_SkuNameCn = "scm_po_sku.sku_name_cn";
		public const string SkuModelCn = "sku_model_cn" ;
		public const string BN_SkuModelCn = "scm_po_sku.sku_model_cn";
		public const string CalQuantity = "cal_quantity" ;
		public const string BN_CalQuantity = "scm_po_sku.cal_quantity";
		public const string SubjoinAmount = "subjoin_amount" ;
		public const string BN_SubjoinAmount = "scm_po_sku.subjoin_amount";
		public const string QuantityUom = "quantity_uom" ;
		public const string BN_QuantityUom = "scm_po_sku.quantity_uom";
		public const string LengthTotal = "length_total" ;
		public const string BN_LengthTotal = "scm_po_sku.length_total";
		public const string LengthTotalUom = "length_total_uom" ;
		public const string BN_LengthTotalUom = "scm_po_sku.length_total_uom";
		public const string SetQuantity = "set_quantity" ;
		public const string BN_SetQuantity = "scm_po_sku.set_quantity";
		public const string SetUom = "set_uom" ;
		public const string BN_SetUom = "scm_po_sku.set_uom";
		public const string Density = "density" ;
		public const string BN_Density = "scm_po_sku.density";
		public const string Weight = "weight" ;
		public const string BN_Weight = "scm_po_sku.weight";
		public const string OneQuantity = "one_quantity" ;
		public const string BN_OneQuantity = "scm_po_sku.one_quantity";
		/// <summary>
		/// already_order_amount and already_freight_amount are decimal columns in CDsScmPoSku, so
		/// arithmetic with quantity needs no conversion once nulls are handled.
		/// </summary>
		public const string AlreadyOrderAmount = "already_order_amount" ;
		public const string BN_AlreadyOrderAmount = "scm_po_sku.already_order_amount";
		/// <summary>
		/// freight_status is a text column in CDsScmPoSku, so its states are stored as strings, not
		/// numbers.
		/// </summary>
		public const string FreightStatus = "freight_status" ;
		public const string BN_FreightStatus = "scm_po_sku.freight_status";
		public const string AlreadyFreightAmount = "already_freight_amount" ;
		public const string BN_AlreadyFreightAmount = "scm_po_sku.already_freight_amount";
		public const string Origin = "origin" ;
		public const string BN_Origin = "scm_po_sku.origin";
		public const string Sumprice = "sumprice" ;
		public const string BN_Sumprice = "scm_po_sku.sumprice";
		public const string FacUom = "fac_uom" ;
		public const string BN_FacUom = "scm_po_sku.fac_uom";
		public const string PictureNum = "picture_num" ;
		public const string BN_PictureNum = "scm_po_sku.picture_num";
		public const string ConstructionSpot = "construction_spot" ;
		public const string BN_ConstructionSpot = "scm_po_sku.construction_spot";
		public const string Scene = "scene" ;
		public const string BN_Scene = "scm_po_sku.scene";
		public const string Customer = "customer" ;
		public const string BN_Customer = "scm_po_sku.customer";
		public const string PackingInstru = "packing_instru" ;
		public const string BN_PackingInstru = "scm_po_sku.packing_instru";
		/// <summary>
		/// From Attritionmi through Slipcmd the values keep capital letters, unlike the lower-case
		/// names around them; the string as written here is the column name that CDsScmPoSku
		/// creates.
		/// </summary>
		public const string Attritionmi = "Attritionmi" ;
		public const string BN_Attritionmi = "scm_po_sku.Attritionmi";
		public const string Dripmi = "Dripmi" ;
		public const string BN_Dripmi = "scm_po_sku.Dripmi";
		public const string Slipmi = "Slipmi" ;
		public const string BN_Slipmi = "scm_po_sku.Slipmi";
		public const string Attrition = "Attrition" ;
		public const string BN_Attrition = "scm_po_sku.Attrition";
		public const string Drip = "Drip" ;
		public const string BN_Drip = "scm_po_sku.Drip";
		public const string Slip = "Slip" ;
		public const string BN_Slip = "scm_po_sku.Slip";
		public const string Attritionsum = "Attritionsum" ;
		public const string BN_Attritionsum = "scm_po_sku.Attritionsum";
		public const string Dripsum = "Dripsum" ;
		public const string BN_Dripsum = "scm_po_sku.Dripsum";
		public const string Slipsum = "Slipsum" ;
		public const string BN_Slipsum = "scm_po_sku.Slipsum";
		public const string Bmprice = "bmprice" ;
		public const string BN_Bmprice = "scm_po_sku.bmprice";
		public const string Attritioncmd = "Attritioncmd" ;
		public const string BN_Attritioncmd = "scm_po_sku.Attritioncmd";
		public const string Dripcmd = "Dripcmd" ;
		public const string BN_Dripcmd = "scm_po_sku.Dripcmd";
		public const string Slipcmd = "Slipcmd" ;
		public const string BN_Slipcmd = "scm_po_sku.Slipcmd";
		public const string Bmsum = "bmsum" ;
		public const string BN_Bmsum = "scm_po_sku.bmsum";
		public const string BmUom = "bm_uom" ;
		public const string BN_BmUom = "scm_po_sku.bm_uom";
		public const string Cai = "cai" ;
		public const string BN_Cai = "scm_po_sku.cai";
		public const string Densitys = "densitys" ;
		public const string BN_Densitys = "scm_po_sku.densitys";
		public const string FacSubsidy = "fac_subsidy" ;
		public const string BN_FacSubsidy = "scm_po_sku.fac_subsidy";
		public const string FumePrice = "fume_price" ;
		public const string BN_FumePrice = "scm_po_sku.fume_price";
		/// <summary>
		/// The field is Skulogo but its value is sku_logo; code should refer to the constant rather
		/// than derive the column name from the field name.
		/// </summary>
		public const string Skulogo = "sku_logo" ;
		public const string BN_Skulogo = "scm_po_sku.sku_logo";
		public const string SkuSideModelCn = "sku_side_model_cn" ;
		public const string BN_SkuSideModelCn = "scm_po_sku.sku_side_model_cn";
		public const string SkuSideModelEn = "sku_side_model_en" ;
		public const string BN_SkuSideModelEn = "scm_po_sku.sku_side_model_en";
		public const string PcPrice = "pc_price" ;
		public const string BN_PcPrice = "scm_po_sku.pc_price";
		public const string PcPriceSum = "pc_price_sum" ;
		public const string BN_PcPriceSum = "scm_po_sku.pc_price_sum";
		/// <summary>
		/// CDsScmPoSku creates this column from the literal "other_spec" rather than from
		/// OtherSpec, so changing this value here leaves that column's name as it was.
		/// </summary>
		public const string OtherSpec = "other_spec" ;
		public const string BN_OtherSpec = "scm_po_sku.other_spec";
		public const string MoreUom = "more_uom" ;
		public const string BN_MoreUom = "scm_po_sku.more_uom";
		public const string CaiPrice = "cai_price" ;
		public const string BN_CaiPrice = "scm_po_sku.cai_price";
		public const string VolumePrice = "volume_price" ;
		public const string BN_VolumePrice = "scm_po_sku.volume_price";
		public const string PackageNo = "package_no" ;
		public const string BN_PackageNo = "scm_po_sku.package_no";
		public const string CustSoNo = "cust_so_no" ;
		public const string BN_CustSoNo = "scm_po_sku.cust_so_no";
		public const string Destination = "destination" ;
		public const string BN_Destination = "scm_po_sku.destination";
		/// <summary>
		/// This value is both the DataTable name in CDsScmPoSku and the prefix inside every BN_
		/// string in this class; changing it alone would leave those BN_ strings on the old prefix.
		/// </summary>
		public const string DefaultTableName = "scm_po_sku" ;
		//20180428 增加字段：产品长，产品宽，产品高，长单位；高单位；加高材质
		public const string Lengths = "lengths" ;
		public const string BN_Lengths = "scm_po_sku.lengths";
		/// <summary>
		/// lengths, widths and heights pair with length_unit and height_unit; there is no width
		/// unit constant, so no separate unit column exists for widths.
		/// </summary>
		public const string Widths = "widths" ;
		public const string BN_Widths = "scm_po_sku.widths";
		public const string Heights = "heights" ;
		public const string BN_Heights = "scm_po_sku.heights";
		public const string LengthUnit = "length_unit" ;
		public const string BN_LengthUnit = "scm_po_sku.length_unit";
		public const string HeightUnit = "height_unit" ;
		public const string BN_HeightUnit = "scm_po_sku.height_unit";
		/// <summary>
		/// add_height_edge is a text column in CDsScmPoSku, like the other names in this group.
		/// </summary>
		public const string AddHeightEdge = "add_height_edge" ;
		public const string BN_AddHeightEdge = "scm_po_sku.add_height_edge";
		//产品单支体积
		public const string SingleCai = "single_cai" ;
		public const string BN_SingleCai = "scm_po_sku.single_cai";

	}
}
