/*
 * Holds string constants for every column of the so_doc_sku_remittance table that
 * CDsSoDocSkuRemittance builds. Each column has a bare name and a BN_ counterpart qualified with
 * the table name, and both match the DataColumn names exactly. Because they are const, their
 * values are compiled into each caller, so changing one means rebuilding every assembly that uses
 * it.
 */
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Common{
	/// <summary>
	/// This class contains table structure, enables strong typing
	/// </summary>
  
	public sealed class CSoDocSkuRemittanceTags
	{	
		/// <summary>
		/// Names the primary key column. The table rejects null or duplicate values in it.
		/// </summary>
		public const string DocSkuRemittanceId="doc_sku_remittance_id";
		/// <summary>
		/// Every BN_ value is "so_doc_sku_remittance." followed by the bare name, for example
		/// "so_doc_sku_remittance.doc_id" for DocId.
		/// </summary>
		public const string BN_DocSkuRemittanceId = "so_doc_sku_remittance.doc_sku_remittance_id";
		public const string DocId="doc_id";
		public const string BN_DocId = "so_doc_sku_remittance.doc_id";
		/// <summary>
		/// SoSkuId and SoId hold the same strings as CSoSkuTags.SoSkuId and CSoSkuTags.SoId. A
		/// single literal therefore names the column in both the remittance and so_sku tables.
		/// </summary>
		public const string SoSkuId="so_sku_id";
		public const string BN_SoSkuId = "so_doc_sku_remittance.so_sku_id";
		public const string SkuId="sku_id";
		public const string BN_SkuId = "so_doc_sku_remittance.sku_id";
		public const string SkuCode="sku_code";
		public const string BN_SkuCode = "so_doc_sku_remittance.sku_code";
		public const string SkuNameEn="sku_name_en";
		public const string BN_SkuNameEn = "so_doc_sku_remittance.sku_name_en";
		public const string SkuModel="sku_model";
		public const string BN_SkuModel = "so_doc_sku_remittance.sku_model";
		public const string SkuSpec="sku_spec";
		public const string BN_SkuSpec = "so_doc_sku_remittance.sku_spec";
		/// <summary>
		/// The value of Quantity, "quantity", also appears in CSoSkuTags, but that class has no
		/// main_uom-based total columns; only the names coincide.
		/// </summary>
		public const string Quantity="quantity";
		public const string BN_Quantity = "so_doc_sku_remittance.quantity";
		public const string MainUom="main_uom";
		public const string BN_MainUom = "so_doc_sku_remittance.main_uom";
		/// <summary>
		/// This column is "sku_index", whereas the matching constant in CSoSkuTags is "sku_idx".
		/// Copying values between the two tables by column name will not carry it across, so it
		/// needs an explicit mapping.
		/// </summary>
		public const string SkuIndex="sku_index";
		public const string BN_SkuIndex = "so_doc_sku_remittance.sku_index";
		public const string Price="price";
		public const string BN_Price = "so_doc_sku_remittance.price";
		public const string Amount="amount";
		public const string BN_Amount = "so_doc_sku_remittance.amount";
		public const string SkuOriginalName="sku_original_name";
		public const string BN_SkuOriginalName = "so_doc_sku_remittance.sku_original_name";
		public const string SkuNo="sku_no";
		public const string BN_SkuNo = "so_doc_sku_remittance.sku_no";
		public const string CustomNo="custom_no";
		public const string BN_CustomNo = "so_doc_sku_remittance.custom_no";
		public const string PackageNum="package_num";
		public const string BN_PackageNum = "so_doc_sku_remittance.package_num";
		public const string PackageSize="package_size";
		public const string BN_PackageSize = "so_doc_sku_remittance.package_size";
		public const string PackageUom="package_uom";
		public const string BN_PackageUom = "so_doc_sku_remittance.package_uom";
		public const string LengthUom="length_uom";
		public const string BN_LengthUom = "so_doc_sku_remittance.length_uom";
		/// <summary>
		/// The weight constants keep the table's lowercase spelling without an underscore
		/// ("grossweight", "netweight"). Only the totals add "_total".
		/// </summary>
		public const string Grossweight="grossweight";
		public const string BN_Grossweight = "so_doc_sku_remittance.grossweight";
		public const string GrossweightTotal="grossweight_total";
		public const string BN_GrossweightTotal = "so_doc_sku_remittance.grossweight_total";
		public const string Netweight="netweight";
		public const string BN_Netweight = "so_doc_sku_remittance.netweight";
		public const string NetweightTotal="netweight_total";
		public const string BN_NetweightTotal = "so_doc_sku_remittance.netweight_total";
		public const string WeightUom="weight_uom";
		public const string BN_WeightUom = "so_doc_sku_remittance.weight_uom";
		public const string CubeTotal="cube_total";
		public const string BN_CubeTotal = "so_doc_sku_remittance.cube_total";
		public const string PackageNo="package_no";
		public const string BN_PackageNo = "so_doc_sku_remittance.package_no";
		public const string Remark="remark";
		public const string BN_Remark = "so_doc_sku_remittance.remark";
		public const string PackagePcsNum="package_pcs_num";
		public const string BN_PackagePcsNum = "so_doc_sku_remittance.package_pcs_num";
		public const string Materials="materials";
		public const string BN_Materials = "so_doc_sku_remittance.materials";
		public const string SoId="so_id";
		public const string BN_SoId = "so_doc_sku_remittance.so_id";
		public const string SoNo="so_no";
		public const string BN_SoNo = "so_doc_sku_remittance.so_no";

		/// <summary>
		/// DefaultTableName equals the prefix of every BN_ value, but the BN_ strings are written
		/// out literally rather than built from it. Renaming the table therefore means editing each
		/// BN_ constant as well.
		/// </summary>
		public const string DefaultTableName="so_doc_sku_remittance";
	}
}
