/*
 * Lists column names of the so_sku table as pairs of string constants: a bare name and a BN_ form
 * prefixed with "so_sku.". Code uses them in place of literals. The bare form fits a DataTable or
 * row whose columns carry plain names, and the BN_ form fits wherever the table name must be part
 * of the column name. As const fields, their values are compiled into each referencing assembly,
 * so changing a value means rebuilding those assemblies. The class is not sealed, so its constants
 * can also be reached through a derived type's name.
 */
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Common{
	/// <summary>
	/// This class contains table structure, enables strong typing
	/// </summary>
  
	public class CSoSkuTags
	{	
		/// <summary>
		/// "so_sku_id" is also a column of so_doc_sku and so_doc_sku_remittance, so this constant
		/// and their SoSkuId tags carry the same string.
		/// </summary>
		public const string SoSkuId="so_sku_id";
		public const string BN_SoSkuId = "so_sku.so_sku_id";
		/// <summary>
		/// "so_id" also appears in both document tables; only the name is shared, since no relation
		/// between the tables is declared here.
		/// </summary>
		public const string SoId="so_id";
		public const string BN_SoId = "so_sku.so_id";
		/// <summary>
		/// Materials shares "materials" with the document tables, but materials_en exists only
		/// here.
		/// </summary>
		public const string Materials="materials";
		public const string BN_Materials = "so_sku.materials";
		public const string MaterialsEn="materials_en";
		public const string BN_MaterialsEn = "so_sku.materials_en";
		public const string SkuNameCn="sku_name_cn";
		public const string BN_SkuNameCn = "so_sku.sku_name_cn";
		/// <summary>
		/// Only the English name "sku_name_en" has a same-named column in the document tables.
		/// "sku_name_cn" exists only in this class.
		/// </summary>
		public const string SkuNameEn="sku_name_en";
		public const string BN_SkuNameEn = "so_sku.sku_name_en";
		public const string SkuModel="sku_model";
		public const string BN_SkuModel = "so_sku.sku_model";
		public const string SkuModelCn="sku_model_cn";
		public const string BN_SkuModelCn = "so_sku.sku_model_cn";
		public const string Length="length";
		public const string BN_Length = "so_sku.length";
		public const string Width="width";
		public const string BN_Width = "so_sku.width";
		public const string Height="height";
		public const string BN_Height = "so_sku.height";
		public const string LengthUom="length_uom";
		public const string BN_LengthUom = "so_sku.length_uom";
		/// <summary>
		/// Quantity shares its name with the document tables, while quantity_uom has no counterpart
		/// there; the document tables carry main_uom, which also appears here as MainUom.
		/// </summary>
		public const string Quantity="quantity";
		public const string BN_Quantity = "so_sku.quantity";
		public const string QuantityUom="quantity_uom";
		public const string BN_QuantityUom = "so_sku.quantity_uom";
		public const string Area="area";
		public const string BN_Area = "so_sku.area";
		public const string AreaUom="area_uom";
		public const string BN_AreaUom = "so_sku.area_uom";
		public const string Weight="weight";
		public const string BN_Weight = "so_sku.weight";
		public const string WeightUom="weight_uom";
		public const string BN_WeightUom = "so_sku.weight_uom";
		public const string Volume="volume";
		public const string BN_Volume = "so_sku.volume";
		public const string VolumeUom="volume_uom";
		public const string BN_VolumeUom = "so_sku.volume_uom";
		/// <summary>
		/// Price and amount use the same names as the document tables, so those two values can be
		/// copied by name. "subjoin_amount" has no counterpart.
		/// </summary>
		public const string Price="price";
		public const string BN_Price = "so_sku.price";
		public const string Amount="amount";
		public const string BN_Amount = "so_sku.amount";
		public const string SubjoinAmount="subjoin_amount";
		public const string BN_SubjoinAmount = "so_sku.subjoin_amount";
		public const string CalField="cal_field";
		public const string BN_CalField = "so_sku.cal_field";
		public const string ProjectId="project_id";
		public const string BN_ProjectId = "so_sku.project_id";
		public const string ProjectType="project_type";
		public const string BN_ProjectType = "so_sku.project_type";
		public const string PicId="pic_id";
		public const string BN_PicId = "so_sku.pic_id";
		public const string PicNum="pic_num";
		public const string BN_PicNum = "so_sku.pic_num";
		public const string PicDesc="pic_desc";
		public const string BN_PicDesc = "so_sku.pic_desc";
		public const string LengthTotal="length_total";
		public const string BN_LengthTotal = "so_sku.length_total";
		public const string LengthTotalUom="length_total_uom";
		public const string BN_LengthTotalUom = "so_sku.length_total_uom";
		public const string SetQuantity="set_quantity";
		public const string BN_SetQuantity = "so_sku.set_quantity";
		public const string SetUom="set_uom";
		public const string BN_SetUom = "so_sku.set_uom";
		public const string ProjectTitle="project_title";
		public const string BN_ProjectTitle = "so_sku.project_title";
		public const string CalQuantity="cal_quantity";
		public const string BN_CalQuantity = "so_sku.cal_quantity";
		public const string MainUom="main_uom";
		public const string BN_MainUom = "so_sku.main_uom";
		/// <summary>
		/// The index column here is "sku_idx", while the document tables use "sku_index". Code that
		/// copies rows between them by matching names will skip this value unless it maps the two
		/// explicitly.
		/// </summary>
		public const string SkuIdx="sku_idx";
		public const string BN_SkuIdx = "so_sku.sku_idx";
		public const string Density="density";
		public const string BN_Density = "so_sku.density";
		public const string Piece="piece";
		public const string BN_Piece = "so_sku.piece";
		public const string OneQuantity="one_quantity";
		public const string BN_OneQuantity = "so_sku.one_quantity";
		public const string Item="item";
		public const string BN_Item = "so_sku.item";
		/// <summary>
		/// "sku_id" matches the SkuId column of both document tables.
		/// </summary>
		public const string SkuId="sku_id";
		public const string BN_SkuId = "so_sku.sku_id";
		public const string Stone="stone";
		public const string BN_Stone = "so_sku.stone";
		public const string SoOn="so_on";
		public const string BN_SoOn = "so_sku.so_on";
		/// <summary>
		/// "remark" also appears in both document tables under the same name.
		/// </summary>
		public const string Remark="remark";
		public const string BN_Remark = "so_sku.remark";
		public const string SoHistoryDate="so_history_date";
		public const string BN_SoHistoryDate = "so_sku.so_history_date";
		public const string PriceTerm="price_term";
		public const string BN_PriceTerm = "so_sku.price_term";
		public const string CustNames="cust_names";
		public const string BN_CustNames = "so_sku.cust_names";
		public const string Lengths="lengths";
		public const string BN_Lengths = "so_sku.lengths";
		public const string Widths="widths";
		public const string BN_Widths = "so_sku.widths";
		public const string Heights="heights";
		public const string BN_Heights = "so_sku.heights";
		public const string SizeUom="size_uom";
		public const string BN_SizeUom = "so_sku.size_uom";
		public const string Roomno="roomno";
		public const string BN_Roomno = "so_sku.roomno";
		public const string Casing="casing";
		public const string BN_Casing = "so_sku.casing";
		public const string ConstructionSpot="construction_spot";
		public const string BN_ConstructionSpot = "so_sku.construction_spot";
		public const string Scene="scene";
		public const string BN_Scene = "so_sku.scene";
		public const string Customer="customer";
		public const string BN_Customer = "so_sku.customer";
		public const string PackingInstru="packing_instru";
		public const string BN_PackingInstru = "so_sku.packing_instru";
		public const string PoNo="po_no";
		public const string BN_PoNo = "so_sku.po_no";
		/// <summary>
		/// From here the values keep mixed case, such as "Attritionmi" and "Dripsum". Each BN_
		/// value repeats that exact case after the lowercase "so_sku." prefix, so retyping a name
		/// in lowercase produces a different string.
		/// </summary>
		public const string Attritionmi="Attritionmi";
		public const string BN_Attritionmi = "so_sku.Attritionmi";
		public const string Dripmi="Dripmi";
		public const string BN_Dripmi = "so_sku.Dripmi";
		public const string Slipmi="Slipmi";
		public const string BN_Slipmi = "so_sku.Slipmi";
		public const string Attrition="Attrition";
		public const string BN_Attrition = "so_sku.Attrition";
		public const string Drip="Drip";
		public const string BN_Drip = "so_sku.Drip";
		public const string Slip="Slip";
		public const string BN_Slip = "so_sku.Slip";
		public const string Attritionsum="Attritionsum";
		public const string BN_Attritionsum = "so_sku.Attritionsum";
		public const string Dripsum="Dripsum";
		public const string BN_Dripsum = "so_sku.Dripsum";
		public const string Slipsum="Slipsum";
		public const string BN_Slipsum = "so_sku.Slipsum";
		/// <summary>
		/// Lowercase again: "bmprice", "bmsum" and "bm_uom" differ in case from the capitalised
		/// names around them.
		/// </summary>
		public const string Bmprice="bmprice";
		public const string BN_Bmprice = "so_sku.bmprice";
		public const string Attritioncmd="Attritioncmd";
		public const string BN_Attritioncmd = "so_sku.Attritioncmd";
		public const string Dripcmd="Dripcmd";
		public const string BN_Dripcmd = "so_sku.Dripcmd";
		public const string Slipcmd="Slipcmd";
		public const string BN_Slipcmd = "so_sku.Slipcmd";
		public const string Bmsum="bmsum";
		public const string BN_Bmsum = "so_sku.bmsum";
		public const string BmUom="bm_uom";
		public const string BN_BmUom = "so_sku.bm_uom";
		public const string Cai="cai";
		public const string BN_Cai = "so_sku.cai";
		public const string OtherSpec="other_spec";
		public const string BN_OtherSpec = "so_sku.other_spec";
		public const string SkuLogo="sku_logo";
		public const string BN_SkuLogo = "so_sku.sku_logo";
		public const string RakeOffAmount="rake_off_amount";
		public const string BN_RakeOffAmount = "so_sku.rake_off_amount";
		public const string RakeOffRate="rake_off_rate";
		public const string BN_RakeOffRate = "so_sku.rake_off_rate";
		public const string SkuSideModelCn="sku_side_model_cn";
		public const string BN_SkuSideModelCn = "so_sku.sku_side_model_cn";
		public const string SkuSideModelEn="sku_side_model_en";
		public const string BN_SkuSideModelEn = "so_sku.sku_side_model_en";
		public const string PcPrice="pc_price";
		public const string BN_PcPrice = "so_sku.pc_price";
		public const string PcPriceSum="pc_price_sum";
		public const string BN_PcPriceSum = "so_sku.pc_price_sum";
		public const string MoreUom="more_uom";
		public const string BN_MoreUom = "so_sku.more_uom";
		public const string CaiPrice="cai_price";
		public const string BN_CaiPrice = "so_sku.cai_price";
		public const string VolumePrice="volume_price";
		public const string BN_VolumePrice = "so_sku.volume_price";
		public const string PoidsKg="poids_kg";
		public const string BN_PoidsKg = "so_sku.poids_kg";
		/// <summary>
		/// Longueur, Epaisseur and Hauteur start with a capital letter in their values, unlike the
		/// lowercase length, width and height columns above.
		/// </summary>
		public const string Longueur="Longueur";
		public const string BN_Longueur = "so_sku.Longueur";
		public const string Epaisseur="Epaisseur";
		public const string BN_Epaisseur = "so_sku.Epaisseur";
		public const string Hauteur="Hauteur";
		public const string BN_Hauteur = "so_sku.Hauteur";
		/// <summary>
		/// The identifier is Custclient, but the value is upper case, "CUSTCLIENT". Use the
		/// constant rather than spelling the name from the identifier.
		/// </summary>
		public const string Custclient="CUSTCLIENT";
		public const string BN_Custclient = "so_sku.CUSTCLIENT";
		public const string Marks="marks";
		public const string BN_Marks = "so_sku.marks";
		/// <summary>
		/// "package_no" is shared with both document tables.
		/// </summary>
		public const string PackageNo="package_no";
		public const string BN_PackageNo = "so_sku.package_no";
		public const string CustSoNo="cust_so_no";
		public const string BN_CustSoNo = "so_sku.cust_so_no";
		public const string Destination="destination";
		public const string BN_Destination = "so_sku.destination";
		public const string HomeCurrencyPrice="home_currency_price";
		public const string BN_HomeCurrencyPrice = "so_sku.home_currency_price";
		public const string LengthUnit="length_unit";
		public const string BN_LengthUnit = "so_sku.length_unit";
		public const string HeightUnit="height_unit";
		public const string BN_HeightUnit = "so_sku.height_unit";
		public const string AddHeightEdge="add_height_edge";
		public const string BN_AddHeightEdge = "so_sku.add_height_edge";
		/// <summary>
		/// The identifier drops the underscore, but the value is "Square_feet" with a capital S.
		/// </summary>
		public const string SquareFeet="Square_feet";
		public const string BN_SquareFeet = "so_sku.Square_feet";
		public const string Carvenum="carvenum";
		public const string BN_Carvenum = "so_sku.carvenum";
		public const string RakeOff="rake_off";
		public const string BN_RakeOff = "so_sku.rake_off";
		public const string Rebate="rebate";
		public const string BN_Rebate = "so_sku.rebate";
		public const string RateToRmb="rate_to_rmb";
		public const string BN_RateToRmb = "so_sku.rate_to_rmb";
		/// <summary>
		/// Unlike the other identifiers, Single_Cai keeps an underscore; its value, "single_cai",
		/// is all lowercase.
		/// </summary>
		public const string Single_Cai="single_cai";
		public const string BN_Single_Cai = "so_sku.single_cai";

		/// <summary>
		/// DefaultTableName is "so_sku", the prefix that every BN_ value in this class repeats as a
		/// literal. Renaming the table therefore means editing each BN_ string too.
		/// </summary>
		public const string DefaultTableName="so_sku";
	}
}
