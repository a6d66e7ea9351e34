/*
 * Names the scm_qp_sku table and its columns as string constants. Each bare column name is paired
 * with a BN_ form qualified as "scm_qp_sku.column". No DataTable is built here, so the strings
 * work only where a table or query uses exactly the same spelling. Several bare names, such as
 * sku_id, price, materials, supplier_name and remark, repeat names in the po_sku_history tags, and
 * only the BN_ forms tell the two tables apart.
 */
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// Sealed and made only of constants, so it serves as a list of names rather than as a base for
	/// other types.
	/// </summary>
	public sealed class CScmQpSkuTags
	{
		/// <summary>
		/// Pairs follow the same pattern as the other tag class. For example, BN_QpSkuId is
		/// "scm_qp_sku.qp_sku_id".
		/// </summary>
		public const string QpSkuId = "qp_sku_id";
		public const string BN_QpSkuId = "scm_qp_sku.qp_sku_id";
		/// <summary>
		/// "qp_id" is also the key column name in the scm_qp_header layout, so this one string can
		/// address the column in both tables.
		/// </summary>
		public const string QpId = "qp_id";
		public const string BN_QpId = "scm_qp_sku.qp_id";
		public const string SkuId = "sku_id";
		public const string BN_SkuId = "scm_qp_sku.sku_id";
		public const string SkuCode = "sku_code";
		public const string BN_SkuCode = "scm_qp_sku.sku_code";
		public const string SkuNameEn = "sku_name_en";
		public const string BN_SkuNameEn = "scm_qp_sku.sku_name_en";
		public const string SkuModel = "sku_model";
		public const string BN_SkuModel = "scm_qp_sku.sku_model";
		public const string SkuSpec = "sku_spec";
		public const string BN_SkuSpec = "scm_qp_sku.sku_spec";
		public const string MainUom = "main_uom";
		public const string BN_MainUom = "scm_qp_sku.main_uom";
		public const string MinQuantity = "min_quantity";
		public const string BN_MinQuantity = "scm_qp_sku.min_quantity";
		public const string MaxQuantity = "max_quantity";
		public const string BN_MaxQuantity = "scm_qp_sku.max_quantity";
		public const string Price = "price";
		public const string BN_Price = "scm_qp_sku.price";
		public const string Remark = "remark";
		public const string BN_Remark = "scm_qp_sku.remark";
		public const string ActiveDate = "active_date";
		public const string BN_ActiveDate = "scm_qp_sku.active_date";
		public const string DeadlineDate = "deadline_date";
		public const string BN_DeadlineDate = "scm_qp_sku.deadline_date";
		public const string PackagePcsNum = "package_pcs_num";
		public const string BN_PackagePcsNum = "scm_qp_sku.package_pcs_num";
		public const string Materials = "materials";
		public const string BN_Materials = "scm_qp_sku.materials";
		public const string ForeignFobPrice = "foreign_fob_price";
		public const string BN_ForeignFobPrice = "scm_qp_sku.foreign_fob_price";
		public const string ProjectId = "project_id";
		public const string BN_ProjectId = "scm_qp_sku.project_id";
		public const string ProjectType = "project_type";
		public const string BN_ProjectType = "scm_qp_sku.project_type";
		public const string ProjectTitle = "project_title";
		public const string BN_ProjectTitle = "scm_qp_sku.project_title";
		public const string DocumentType = "document_type";
		public const string BN_DocumentType = "scm_qp_sku.document_type";
		public const string QtSkuId = "qt_sku_id";
		public const string BN_QtSkuId = "scm_qp_sku.qt_sku_id";
		public const string DocumentId = "document_id";
		public const string BN_DocumentId = "scm_qp_sku.document_id";
		/// <summary>
		/// These are lower-case "length", "width" and "height". They are different columns from the
		/// capitalised "Lengths", "Widths" and "Heights" further down.
		/// </summary>
		public const string Length = "length";
		public const string BN_Length = "scm_qp_sku.length";
		public const string Width = "width";
		public const string BN_Width = "scm_qp_sku.width";
		public const string Height = "height";
		public const string BN_Height = "scm_qp_sku.height";
		public const string LengthUom = "length_uom";
		public const string BN_LengthUom = "scm_qp_sku.length_uom";
		public const string PieceUom = "piece_uom";
		public const string BN_PieceUom = "scm_qp_sku.piece_uom";
		public const string Area = "area";
		public const string BN_Area = "scm_qp_sku.area";
		public const string AreaUom = "area_uom";
		public const string BN_AreaUom = "scm_qp_sku.area_uom";
		public const string Netweight = "netweight";
		public const string BN_Netweight = "scm_qp_sku.netweight";
		public const string Grossweight = "grossweight";
		public const string BN_Grossweight = "scm_qp_sku.grossweight";
		public const string WeightUom = "weight_uom";
		public const string BN_WeightUom = "scm_qp_sku.weight_uom";
		public const string Volume = "volume";
		public const string BN_Volume = "scm_qp_sku.volume";
		public const string VolumeUom = "volume_uom";
		public const string BN_VolumeUom = "scm_qp_sku.volume_uom";
		public const string CalField = "cal_field";
		public const string BN_CalField = "scm_qp_sku.cal_field";
		public const string Piece = "piece";
		public const string BN_Piece = "scm_qp_sku.piece";
		public const string Amount = "amount";
		public const string BN_Amount = "scm_qp_sku.amount";
		public const string QuoteUnit = "quote_unit";
		public const string BN_QuoteUnit = "scm_qp_sku.quote_unit";
		public const string ForeignCifPrice = "foreign_cif_price";
		public const string BN_ForeignCifPrice = "scm_qp_sku.foreign_cif_price";
		public const string ForeignCniPrice = "foreign_cni_price";
		public const string BN_ForeignCniPrice = "scm_qp_sku.foreign_cni_price";
		/// <summary>
		/// "qp_date" is also a DateTime column in the scm_qp_header layout, and "supplier_name" and
		/// "linkman_name" are also po_sku_history columns. The bare strings therefore collide
		/// across tables, while the BN_ forms stay distinct.
		/// </summary>
		public const string SkuIndex = "sku_index";
		public const string BN_SkuIndex = "scm_qp_sku.sku_index";
		public const string QpDate = "qp_date";
		public const string BN_QpDate = "scm_qp_sku.qp_date";
		public const string SupplierName = "supplier_name";
		public const string BN_SupplierName = "scm_qp_sku.supplier_name";
		public const string LinkmanName = "linkman_name";
		public const string BN_LinkmanName = "scm_qp_sku.linkman_name";
		public const string Quality = "quality";
		public const string BN_Quality = "scm_qp_sku.quality";
		public const string PriceTerm = "price_term";
		public const string BN_PriceTerm = "scm_qp_sku.price_term";
		public const string SizeUom = "size_uom";
		public const string BN_SizeUom = "scm_qp_sku.size_uom";

        public const string Item = "item";
        public const string BN_Item = "scm_qp_sku.item";

        public const string FacUom = "fac_uom";
        public const string BN_FacUom = "scm_qp_sku.fac_uom";

        /// <summary>
        /// From here on, several values keep capital letters, such as "Attritionmi" and "Dripmi".
        /// The string, not the constant's name, is what has to match the table or query. DataTable
        /// column lookup tries an exact-case match first, so copy each value exactly.
        /// </summary>
        public const string Attritionmi = "Attritionmi";
        public const string BN_Attritionmi = "scm_qp_sku.Attritionmi";

        public const string Dripmi = "Dripmi";
        public const string BN_Dripmi = "scm_qp_sku.Dripmi";

        public const string Slipmi = "Slipmi";
        public const string BN_Slipmi = "scm_qp_sku.Slipmi";

        /// <summary>
        /// Attrition, Drip and Slip each appear in three spellings: plain, with "mi", and with
        /// "sum". Each spelling names a separate column.
        /// </summary>
        public const string Attrition = "Attrition";
        public const string BN_Attrition = "scm_qp_sku.Attrition";

        public const string Drip = "Drip";
        public const string BN_Drip = "scm_qp_sku.Drip";

        public const string Slip = "Slip";
        public const string BN_Slip = "scm_qp_sku.Slip";

        public const string TransportationPrice = "transportation_price";
        public const string BN_TransportationPrice = "scm_qp_sku.transportation_price";

        public const string PcQuantity = "pc_quantity";
        public const string BN_PcQuantity = "scm_qp_sku.pc_quantity";

        public const string LengthTotal = "length_total";
        public const string BN_LengthTotal = "scm_qp_sku.length_total";

        public const string Attritionsum = "Attritionsum";
        public const string BN_Attritionsum = "scm_qp_sku.Attritionsum";

        public const string Dripsum = "Dripsum";
        public const string BN_Dripsum = "scm_qp_sku.Dripsum";

        public const string Slipsum = "Slipsum";
        public const string BN_Slipsum = "scm_qp_sku.Slipsum";


        /// <summary>
        /// The constant names are not a reliable guide to the strings. Bmprice maps to lower-case
        /// "bmprice", and Skulogo maps to "sku_logo" with an underscore.
        /// </summary>
        public const string Bmprice = "bmprice";
        public const string BN_Bmprice = "scm_qp_sku.bmprice";


        public const string Skulogo = "sku_logo";
        public const string BN_Skulogo = "scm_qp_sku.sku_logo";

        /// <summary>
        /// "pc_price_sum" is a name of its own; this class does not derive it from "pc_price".
        /// </summary>
        public const string PcPrice = "pc_price";
        public const string BN_PcPrice = "scm_qp_sku.pc_price";
        public const string PcPriceSum = "pc_price_sum";
        public const string BN_PcPriceSum = "scm_qp_sku.pc_price_sum";

        public const string OtherSpec = "other_spec";
        public const string BN_OtherSpec = "scm_qp_sku.other_spec";

        public const string PictureNum = "picture_num";
        public const string BN_PictureNum = "scm_qp_sku.picture_num";

        /// <summary>
        /// Lengths, Widths and Heights map to capitalised strings, while Densitys maps to
        /// lower-case "densitys". Each string has to be matched exactly as written.
        /// </summary>
        public const string Lengths = "Lengths";
        public const string BN_Lengths = "scm_qp_sku.Lengths";
        public const string Widths = "Widths";
        public const string BN_Widths = "scm_qp_sku.Widths";
        public const string Heights = "Heights";
        public const string BN_Heights = "scm_qp_sku.Heights";
        public const string Densitys = "densitys";
        public const string BN_Densitys = "scm_qp_sku.densitys";
        public const string QtSkuRemark = "qt_sku_remark";
        public const string BN_QtSkuRemark = "scm_qp_sku.qt_sku_remark";
        public const string QtSkuModelCn = "qt_sku_model_cn";
        public const string BN_QtSkuModelCn = "scm_qp_sku.qt_sku_model_cn";
        /// <summary>
        /// QtIsUpdate maps to "qt_is_update". Like the other qt_ names, it is an independent
        /// constant, and nothing here links it to QtSkuId.
        /// </summary>
        public const string QtIsUpdate = "qt_is_update";
        public const string BN_QtIsUpdate = "scm_qp_sku.qt_is_update";
        /// <summary>
        /// DefaultTableName comes last, but the BN_ values above spell "scm_qp_sku" literally, so
        /// changing this constant does not change them.
        /// </summary>
        public const string DefaultTableName = "scm_qp_sku";
	}
}
