/*
 * Names the columns of the sm_ship_box_detail_new table as string constants, each in a bare form
 * and in a form prefixed with "sm_ship_box_detail_new.", for code that reads or writes that table
 * or refers to its columns in queries.
 */
namespace PrivoVik.Shipping.Common
{
	#region TAG Class
	/// <summary>
	/// Holds names only and builds no table, so nothing here checks these strings against a schema;
	/// their exact spelling and case are all that links them to the table.
	/// </summary>
	public class CSmShipBoxDetailNewTags
    {
        /** 默认表名 */
        public const string DefaultTableName = "sm_ship_box_detail_new";
        /** ship_box_detail_id字段名 */
        public const string ShipBoxDetailId = "ship_box_detail_id";
        public const string BN_ShipBoxDetailId = "sm_ship_box_detail_new.ship_box_detail_id";
        /** ship_box_id字段名 */
        public const string ShipBoxId = "ship_box_id";
        /// <summary>
        /// ship_box_id has the same name as the key column of sm_ship_list_new, and ship_header_id
        /// appears in every table here; the BN_ forms keep such shared names apart in a query over
        /// several tables.
        /// </summary>
        public const string BN_ShipBoxId = "sm_ship_box_detail_new.ship_box_id";
        /** ship_header_id字段名 */
        public const string ShipHeaderId = "ship_header_id";
        public const string BN_ShipHeaderId = "sm_ship_box_detail_new.ship_header_id";
        /** sm_ship_sku_id字段名 */
        public const string SmShipSkuId = "sm_ship_sku_id";
        public const string BN_SmShipSkuId = "sm_ship_box_detail_new.sm_ship_sku_id";
        /** sku_index字段名 */
        public const string SkuIndex = "sku_index";
        public const string BN_SkuIndex = "sm_ship_box_detail_new.sku_index";
        /** length字段名 */
        public const string Length = "length";
        public const string BN_Length = "sm_ship_box_detail_new.length";
        /** width字段名 */
        public const string Width = "width";
        public const string BN_Width = "sm_ship_box_detail_new.width";
        /** height字段名 */
        public const string Height = "height";
        public const string BN_Height = "sm_ship_box_detail_new.height";
        /** quantity字段名 */
        public const string Quantity = "quantity";
        public const string BN_Quantity = "sm_ship_box_detail_new.quantity";
        /** area字段名 */
        public const string Area = "area";
        public const string BN_Area = "sm_ship_box_detail_new.area";
        /** materials字段名 */
        public const string Materials = "materials";
        public const string BN_Materials = "sm_ship_box_detail_new.materials";
        /** Length_total字段名 */
        public const string LengthTotal = "Length_total";
        /// <summary>
        /// Length_total and Volume begin with capitals, while length, width and height are lower
        /// case; each string must be used exactly as written.
        /// </summary>
        public const string BN_LengthTotal = "sm_ship_box_detail_new.Length_total";
        /** Volume字段名 */
        public const string Volume = "Volume";
        public const string BN_Volume = "sm_ship_box_detail_new.Volume";
        /** cai字段名 */
        public const string Cai = "cai";
        public const string BN_Cai = "sm_ship_box_detail_new.cai";
        /** materials_en字段名 */
        public const string MaterialsEn = "materials_en";
        public const string BN_MaterialsEn = "sm_ship_box_detail_new.materials_en";
        /** sku_name_cn字段名 */
        public const string SkuNameCn = "sku_name_cn";
        public const string BN_SkuNameCn = "sm_ship_box_detail_new.sku_name_cn";
        /** sku_name_en字段名 */
        public const string SkuNameEn = "sku_name_en";
        public const string BN_SkuNameEn = "sm_ship_box_detail_new.sku_name_en";
        /** length_uom字段名 */
        public const string LengthUom = "length_uom";
        /// <summary>
        /// Units have their own columns here: length_uom, length_width_uom, height_uom and
        /// quantity_uom.
        /// </summary>
        public const string BN_LengthUom = "sm_ship_box_detail_new.length_uom";
        /** net_weight字段名 */
        public const string NetWeight = "net_weight";
        public const string BN_NetWeight = "sm_ship_box_detail_new.net_weight";
        /** gross_weight字段名 */
        public const string GrossWeight = "gross_weight";
        public const string BN_GrossWeight = "sm_ship_box_detail_new.gross_weight";
        /** Lengths字段名 */
        public const string Lengths = "lengths";
        /// <summary>
        /// Although the comments above Lengths, Widths and Heights capitalize the names, the values
        /// are the lower-case lengths, widths and heights. These are columns distinct from the
        /// singular length, width and height.
        /// </summary>
        public const string BN_Lengths = "sm_ship_box_detail_new.lengths";
        /** Widths字段名 */
        public const string Widths = "widths";
        public const string BN_Widths = "sm_ship_box_detail_new.widths";
        /** Heights字段名 */
        public const string Heights = "heights";
        public const string BN_Heights = "sm_ship_box_detail_new.heights";
        /** length_width_uom字段名 */
        public const string LengthWidthUom = "length_width_uom";
        public const string BN_LengthWidthUom = "sm_ship_box_detail_new.length_width_uom";
        /** height_uom字段名 */
        public const string HeightUom = "height_uom";
        public const string BN_HeightUom = "sm_ship_box_detail_new.height_uom";
        /** quantity_uom字段名 */
        public const string QuantityUom = "quantity_uom";
        public const string BN_QuantityUom = "sm_ship_box_detail_new.quantity_uom";
    }
    #endregion
}
