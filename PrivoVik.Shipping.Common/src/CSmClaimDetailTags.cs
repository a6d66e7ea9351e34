/*
 * Lists the column names of the sm_claim_detail table, each as a bare name and as a BN_ name
 * qualified with sm_claim_detail. It declares constants only and builds no DataTable, so this code
 * fixes no column types, order or key.
 */
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
	/// <summary>
	/// Stateless holder of constants. Every BN_ value is the table name typed out in full, a dot
	/// and the bare value, and the two are kept in step by hand.
	/// </summary>
	public class CSmClaimDetailTags	{

		/* class constant */
		public const string DefaultTableName = "sm_claim_detail";

		/// <summary>
		/// Same string as CSmClaimHeaderTags.ClaimHeaderId, the header table's primary key. When
		/// both tables appear together, only the qualified forms sm_claim_detail.claim_header_id
		/// and sm_claim_header.claim_header_id keep them apart.
		/// </summary>
		public const string ClaimHeaderId = "claim_header_id";
		public const string BN_ClaimHeaderId = "sm_claim_detail.claim_header_id";
		/// <summary>
		/// claim_detail_id is a separate column from claim_header_id, and no constant here marks
		/// either one as a key.
		/// </summary>
		public const string ClaimDetailId = "claim_detail_id";
		public const string BN_ClaimDetailId = "sm_claim_detail.claim_detail_id";
		public const string SoNo = "so_no";
		public const string BN_SoNo = "sm_claim_detail.so_no";
		public const string PoNo = "po_no";
		public const string BN_PoNo = "sm_claim_detail.po_no";
		public const string SupplierId = "supplier_id";
		public const string BN_SupplierId = "sm_claim_detail.supplier_id";
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "sm_claim_detail.supplier_name";
		public const string LinkmanId = "linkman_id";
		public const string BN_LinkmanId = "sm_claim_detail.linkman_id";
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "sm_claim_detail.linkman_name";
		public const string BillQcName = "bill_qc_name";
		public const string BN_BillQcName = "sm_claim_detail.bill_qc_name";
		public const string SkuNameCn = "sku_name_cn";
		public const string BN_SkuNameCn = "sm_claim_detail.sku_name_cn";
		public const string SkuId = "sku_id";
		public const string BN_SkuId = "sm_claim_detail.sku_id";
		public const string SkuName = "sku_name";
		public const string BN_SkuName = "sm_claim_detail.sku_name";
		public const string Length = "length";
		public const string BN_Length = "sm_claim_detail.length";
		public const string Width = "width";
		public const string BN_Width = "sm_claim_detail.width";
		public const string Height = "height";
		public const string BN_Height = "sm_claim_detail.height";
		public const string LengthUom = "length_uom";
		public const string BN_LengthUom = "sm_claim_detail.length_uom";
		public const string SkuModel = "sku_model";
		public const string BN_SkuModel = "sm_claim_detail.sku_model";
		public const string SkuModelCn = "sku_model_cn";
		public const string BN_SkuModelCn = "sm_claim_detail.sku_model_cn";
		public const string ShipQuantity = "ship_quantity";
		public const string BN_ShipQuantity = "sm_claim_detail.ship_quantity";
		public const string ClaimQuantity = "claim_quantity";
		public const string BN_ClaimQuantity = "sm_claim_detail.claim_quantity";
		public const string ClaimPrice = "claim_price";
		public const string BN_ClaimPrice = "sm_claim_detail.claim_price";
		public const string ShipPrice = "ship_price";
		public const string BN_ShipPrice = "sm_claim_detail.ship_price";
		public const string ClaimAmount = "claim_amount";
		public const string BN_ClaimAmount = "sm_claim_detail.claim_amount";
		public const string TotalAmount = "total_amount";
		public const string BN_TotalAmount = "sm_claim_detail.total_amount";
		public const string QuantityUom = "quantity_uom";
		public const string BN_QuantityUom = "sm_claim_detail.quantity_uom";
		public const string Remark = "remark";
		public const string BN_Remark = "sm_claim_detail.remark";
		public const string ProjectType = "project_type";
		public const string BN_ProjectType = "sm_claim_detail.project_type";
		public const string ProjectId = "project_id";
		public const string BN_ProjectId = "sm_claim_detail.project_id";
		public const string ProjectTitle = "project_title";
		public const string BN_ProjectTitle = "sm_claim_detail.project_title";
		public const string SkuIndex = "sku_index";
		public const string BN_SkuIndex = "sm_claim_detail.sku_index";
		public const string Piece = "piece";
		public const string BN_Piece = "sm_claim_detail.piece";
		public const string Pcs = "pcs";
		public const string BN_Pcs = "sm_claim_detail.pcs";
		public const string PcsUom = "pcs_uom";
		public const string BN_PcsUom = "sm_claim_detail.pcs_uom";
		public const string Area = "area";
		public const string BN_Area = "sm_claim_detail.area";
		public const string AreaUom = "area_uom";
		public const string BN_AreaUom = "sm_claim_detail.area_uom";
		/// <summary>
		/// volume and volumn are two distinct strings, so Volume and Volumn name two separate
		/// columns, as do VolumeUom and VolumnUnit.
		/// </summary>
		public const string Volume = "volume";
		public const string BN_Volume = "sm_claim_detail.volume";
		public const string VolumeUom = "volume_uom";
		public const string BN_VolumeUom = "sm_claim_detail.volume_uom";
		public const string LengthTotal = "length_total";
		public const string BN_LengthTotal = "sm_claim_detail.length_total";
		public const string LengthTotalUom = "length_total_uom";
		public const string BN_LengthTotalUom = "sm_claim_detail.length_total_uom";
		public const string PoSkuId = "po_sku_id";
		public const string BN_PoSkuId = "sm_claim_detail.po_sku_id";
		public const string SoSkuId = "so_sku_id";
		public const string BN_SoSkuId = "sm_claim_detail.so_sku_id";
		public const string SkuNameEn = "sku_name_en";
		public const string BN_SkuNameEn = "sm_claim_detail.sku_name_en";
		public const string SkuOriginalName = "sku_original_name";
		public const string BN_SkuOriginalName = "sm_claim_detail.sku_original_name";
		public const string Describe = "describe";
		public const string BN_Describe = "sm_claim_detail.describe";
		public const string Volumn = "volumn";
		public const string BN_Volumn = "sm_claim_detail.volumn";
		public const string VolumnUnit = "volumn_unit";
		public const string BN_VolumnUnit = "sm_claim_detail.volumn_unit";
		public const string SkuCode = "sku_code";
		public const string BN_SkuCode = "sm_claim_detail.sku_code";
		public const string ClaimReason = "claim_reason";
		public const string BN_ClaimReason = "sm_claim_detail.claim_reason";
		public const string ConsoleResult = "console_result";
		public const string BN_ConsoleResult = "sm_claim_detail.console_result";
		public const string Materials = "materials";
		public const string BN_Materials = "sm_claim_detail.materials";
		public const string Cai = "cai";
		public const string BN_Cai = "sm_claim_detail.cai";
		public const string ClaimUom = "claim_uom";
		public const string BN_ClaimUom = "sm_claim_detail.claim_uom";
		public const string Item = "item";
		public const string BN_Item = "sm_claim_detail.item";
		public const string SingleCai = "single_cai";
		public const string BN_SingleCai = "sm_claim_detail.single_cai";
		/// <summary>
		/// ship_header_no, so_no, claim_amount and total_amount also appear under the same bare
		/// names in CSmClaimHeaderTags. Only the BN_ forms are unique across the two tables.
		/// </summary>
		public const string ShipHeaderNo = "ship_header_no";
		public const string BN_ShipHeaderNo = "sm_claim_detail.ship_header_no";
	}	// end of CSmClaimDetailTags
} // end of namespace PrivoVik.Shipping.Common
