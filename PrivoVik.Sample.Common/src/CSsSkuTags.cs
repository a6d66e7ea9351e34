/*
 * Names the ss_sku columns as string constants, each with a BN_ twin prefixed by ss_sku and a dot,
 * for code that reads or writes rows of the table CDsSsSku builds. The values must match that
 * table's column names exactly; an unknown name makes a DataRow lookup throw at run time.
 */
namespace PrivoVik.Sample.Common
{
	public sealed class CSsSkuTags
	{
		public const string SsSkuId = "ss_sku_id";
		public const string BN_SsSkuId = "ss_sku.ss_sku_id";

		/// <summary>
		/// SsId has the same value, ss_id, as CSsHeaderTags.SsId; only the BN_ forms differ,
		/// ss_sku.ss_id against ss_header.ss_id.
		/// </summary>
		public const string SsId = "ss_id";
		public const string BN_SsId = "ss_sku.ss_id";

		public const string SkuId = "sku_id";
		public const string BN_SkuId = "ss_sku.sku_id";

		public const string SkuOriginalName = "sku_original_name";
		public const string BN_SkuOriginalName = "ss_sku.sku_original_name";


		public const string SkuCode = "sku_code";
		public const string BN_SkuCode = "ss_sku.sku_code";

		public const string SkuNameEn = "sku_name_en";
		public const string BN_SkuNameEn = "ss_sku.sku_name_en";

		public const string SkuModel = "sku_model";
		public const string BN_SkuModel = "ss_sku.sku_model";

		public const string SkuSpec = "sku_spec";
		public const string BN_SkuSpec = "ss_sku.sku_spec";

		public const string Quantity = "quantity";
		public const string BN_Quantity = "ss_sku.quantity";

		public const string MainUom = "main_uom";
		public const string BN_MainUom = "ss_sku.main_uom";

		public const string SkuIndex = "sku_index";
		public const string BN_SkuIndex = "ss_sku.sku_index";

		public const string Price = "price";
		public const string BN_Price = "ss_sku.price";

		public const string Amount = "amount";
		public const string BN_Amount = "ss_sku.amount";


		public const string Remark = "remark";
		public const string BN_Remark = "ss_sku.remark";

		public const string Materials = "materials";
		public const string BN_Materials = "ss_sku.materials";

		/// <summary>
		/// Length, Width and Height name string columns, and LengthUom is a separate string column
		/// beside them.
		/// </summary>
		public const string Length = "length";
		public const string BN_Length = "ss_sku.length";

		public const string Width = "width";
		public const string BN_Width = "ss_sku.width";

		public const string Height = "height";
		public const string BN_Height = "ss_sku.height";

		public const string LengthUom = "length_uom";
		public const string BN_LengthUom = "ss_sku.length_uom";

		public const string Code = "code";
		public const string BN_Code = "ss_sku.code";
		public const string Supplier = "supplier";
		public const string BN_Supplier = "ss_sku.supplier";
		public const string Linkman = "linkman";
		public const string BN_Linkman = "ss_sku.linkman";

		public const string OtherSpec = "other_spec";
		public const string BN_OtherSpec = "ss_sku.other_spec";

		public const string SkuNameCN = "sku_name_cn";
		public const string BN_SkuNameCN = "ss_sku.sku_name_cn";

		/// <summary>
		/// DefaultTableName equals the name CDsSsSku gives its table and the prefix in each BN_
		/// value.
		/// </summary>
		public const string DefaultTableName = "ss_sku";
	}
}
