/*
 * Describes the sm_ship_verify_detail table in two matching forms. The first is a class of string
 * constants that name its columns, both bare and with a table prefix. The second is a data-set
 * class that builds the actual DataTable with those column names, their types and a primary key on
 * verify_id. Each bare column constant matches a column that GetStandardTable adds, but
 * GetStandardTable uses its own string literals rather than the constants. The static
 * StandardTable property builds the table once through a temporary instance, caches it in a static
 * field and returns that same object on every later read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
    #region 字段定义

    #region 字段
    /// <summary>
    /// Every member is a const string. The compiler copies each const value into any code that
    /// references it, so after a value changes here, that referencing code must be recompiled to
    /// see the new value.
    /// </summary>
    public class CSmShipVerifyDetailTags
    {
        /// <summary>
        /// Equals the name GetStandardTable passes to the DataTable constructor, and it is the
        /// prefix written out by hand in most BN_ constants below. Renaming the table means
        /// changing this value, those prefixes and the constructor argument together.
        /// </summary>
        public const string DefaultTableName = "sm_ship_verify_detail";

        //出运批次ID
        public const string VerifyId = "verify_id";
        /// <summary>
        /// Each column gets a pair of constants. The bare name is what DataRow and DataColumn
        /// lookups use. The BN_ form puts the table name and a dot in front, the shape of a
        /// table-qualified column name in SQL. The + between two literals is folded at compile
        /// time, so the BN_ value is still a constant.
        /// </summary>
        public const string BN_VerifyId = "sm_ship_verify_detail." + "verify_id";
        //出运批次号
        public const string ShipmentId = "shipment_id";
        /// <summary>
        /// shipment_id is an ordinary string column here. Only verify_id serves as the table's key.
        /// </summary>
        public const string BN_ShipmentId = "sm_ship_verify_detail." + "shipment_id";
        //采购单号
        public const string PoNo = "po_no";
        public const string BN_PoNo = "sm_ship_verify_detail." + "po_no";
        //合同号
        public const string PaintingNo = "painting_no";
        public const string BN_PaintingNo = "sm_ship_verify_detail." + "painting_no";
        //实际发货时间
        public const string CompleteState = "complete_state";
        /// <summary>
        /// complete_state is typed string in the table below, unlike the DateTime columns around
        /// it. Its value is read and written as text.
        /// </summary>
        public const string BN_CompleteState = "sm_ship_verify_detail." + "complete_state";
        //预计发货时间
        public const string ShippingDate = "shipping_date";
        /// <summary>
        /// shipping_date, bill_date, bill_completed_date and actual_consignment_date are DateTime
        /// columns. A row with no date set holds DBNull rather than a DateTime, so a direct cast
        /// needs a DBNull check first.
        /// </summary>
        public const string BN_ShippingDate = "sm_ship_verify_detail." + "shipping_date";
        //进单时间
        public const string BillDate = "bill_date";
        public const string BN_BillDate = "sm_ship_verify_detail." + "bill_date";
        //报关单交单时间
        public const string BillCompletedDate = "bill_completed_date";
        public const string BN_BillCompletedDate = "sm_ship_verify_detail." + "bill_completed_date";
        //通知发货时间
        public const string ActualConsignmentDate = "actual_consignment_date";
        public const string BN_ActualConsignmentDate = "sm_ship_verify_detail." + "actual_consignment_date";
        //上海跟单员ID
        public const string BillQcId = "bill_qc_id";
        public const string BN_BillQcId = "sm_ship_verify_detail." + "bill_qc_id";
        //上海跟单员
        public const string BillQcName = "bill_qc_name";
        public const string BN_BillQcName = "sm_ship_verify_detail." + "bill_qc_name";
        //质检检验条件
        public const string BillInspectionCondition = "bill_inspection_condition";
        public const string BN_BillInspectionCondition = "sm_ship_verify_detail." + "bill_inspection_condition";
        //质检单检验条件
        public const string BillInspectionRequairment = "bill_inspection_requairment";
        /// <summary>
        /// Column names must match the table character for character. Going through these constants
        /// keeps lookups in step with the names GetStandardTable adds.
        /// </summary>
        public const string BN_BillInspectionRequairment = "sm_ship_verify_detail." + "bill_inspection_requairment";
        //质检检验状态
        public const string BillInspcetionState = "bill_inspcetion_state";
        public const string BN_BillInspcetionState = "sm_ship_verify_detail." + "bill_inspcetion_state";
        //检验员ID
        public const string BillInspecterId = "bill_inspecter_id";
        public const string BN_BillInspecterId = "sm_ship_verify_detail." + "bill_inspecter_id";
        //检验员
        public const string BillInspecterName = "bill_inspecter_name";
        public const string BN_BillInspecterName = "sm_ship_verify_detail." + "bill_inspecter_name";
        //查单备注
        public const string BillInspectionRemark = "bill_inspection_remark";
        public const string BN_BillInspectionRemark = "sm_ship_verify_detail." + "bill_inspection_remark";
        //检查项目
        public const string BillCheckedInfo = "bill_checked_info";
        public const string BN_BillCheckedInfo = "sm_ship_verify_detail." + "bill_checked_info";
        //完成日期
        public const string BillCheckedDate = "bill_checked_date";
        /// <summary>
        /// bill_checked_date is a DateTime column. The checker id, name, state and remark around it
        /// are strings.
        /// </summary>
        public const string BN_BillCheckedDate = "sm_ship_verify_detail." + "bill_checked_date";
        //真检人ID
        public const string BillCheckerId = "bill_checker_id";
        public const string BN_BillCheckerId = "sm_ship_verify_detail." + "bill_checker_id";
        //真检人
        public const string BillCheckerName = "bill_checker_name";
        public const string BN_BillCheckerName = "sm_ship_verify_detail." + "bill_checker_name";
        //真检状态
        public const string BillCheckerState = "bill_checker_state";
        public const string BN_BillCheckerState = "sm_ship_verify_detail." + "bill_checker_state";
        //备注
        public const string BillCheckedRemark = "bill_checked_remark";
        public const string BN_BillCheckedRemark = "sm_ship_verify_detail." + "bill_checked_remark";
        //供应商
        public const string SupplierId = "supplier_id";
        /// <summary>
        /// Supplier and linkman ids and names are separate columns, and nothing here derives one
        /// from the other. When either one changes, both must be written.
        /// </summary>
        public const string BN_SupplierId = "sm_ship_verify_detail." + "supplier_id";
        //供应商名称
        public const string SupplierName = "supplier_name";
        public const string BN_SupplierName = "sm_ship_verify_detail." + "supplier_name";
        //供应商负责人
        public const string LinkmanId = "linkman_id";
        public const string BN_LinkmanId = "sm_ship_verify_detail." + "linkman_id";
        //供应商负责人名称
        public const string LinkmanName = "linkman_name";
        public const string BN_LinkmanName = "sm_ship_verify_detail." + "linkman_name";
        //分公司销售出运日期
        public const string SaleDate = "sale_date";
        /// <summary>
        /// sale_date and bill_deliver_date are DateTime columns, so they carry the same DBNull rule
        /// as the other dates.
        /// </summary>
        public const string BN_SaleDate = "sm_ship_verify_detail." + "sale_date";
        //文件移交跟单员时间
        public const string BillDeliverDate = "bill_deliver_date";
        public const string BN_BillDeliverDate = "sm_ship_verify_detail." + "bill_deliver_date";
        //材质
        public const string Materials = "materials";
        public const string BN_Materials = "sm_ship_verify_detail." + "materials";
        //SKU名称
        public const string SkuNameCn = "sku_name_cn";
        public const string BN_SkuNameCn = "sm_ship_verify_detail." + "sku_name_cn";
        //长度  数值
        public const string Length = "length";
        /// <summary>
        /// Length, width and height map to string columns in this table too, so any arithmetic on
        /// them has to parse the text first.
        /// </summary>
        public const string BN_Length = "sm_ship_verify_detail." + "length";
        //宽度  数值
        public const string Width = "width";
        public const string BN_Width = "sm_ship_verify_detail." + "width";
        //高度  数值
        public const string Height = "height";
        public const string BN_Height = "sm_ship_verify_detail." + "height";
        //SKU型号
        public const string SkuModel = "sku_model";
        public const string BN_SkuModel = "sm_ship_verify_detail." + "sku_model";
        //装运数量
        public const string Quantity = "quantity";
        /// <summary>
        /// quantity is a decimal column. The claim detail table stores its shipped quantity under
        /// ship_quantity, so the two tables do not share this column name.
        /// </summary>
        public const string BN_Quantity = "sm_ship_verify_detail." + "quantity";
        //装运数量单位
        public const string QuantityUom = "quantity_uom";
        public const string BN_QuantityUom = "sm_ship_verify_detail." + "quantity_uom";
        //备注
        public const string Remark = "remark";
        public const string BN_Remark = "sm_ship_verify_detail." + "remark";
        //SKU编码
        public const string SkuId = "sku_id";
        public const string BN_SkuId = "sm_ship_verify_detail." + "sku_id";
        //负责人联系电话
        public const string LinkmanTel = "linkman_tel";
        public const string BN_LinkmanTel = "sm_ship_verify_detail." + "linkman_tel";
        //项目类型
        public const string ProjectType = "project_type";
        public const string BN_ProjectType = "sm_ship_verify_detail." + "project_type";
        //领导批文/合同编号
        public const string ProjectId = "project_id";
        public const string BN_ProjectId = "sm_ship_verify_detail." + "project_id";
        //项目工程名称
        public const string ProjectTitle = "project_title";
        public const string BN_ProjectTitle = "sm_ship_verify_detail." + "project_title";
        //SKU序号
        public const string SkuIndex = "sku_index";
        /// <summary>
        /// sku_index maps to an int column, the same type the claim detail table uses for its
        /// column of that name.
        /// </summary>
        public const string BN_SkuIndex = "sm_ship_verify_detail." + "sku_index";
        //每件数量
        public const string PackagePcsNum = "package_pcs_num";
        /// <summary>
        /// package_pcs_num is int in the table while package_num is decimal. Reading the two needs
        /// different conversions.
        /// </summary>
        public const string BN_PackagePcsNum = "sm_ship_verify_detail." + "package_pcs_num";
        //单件件数
        public const string PackageNum = "package_num";
        public const string BN_PackageNum = "sm_ship_verify_detail." + "package_num";
        //销售合同明细编号
        public const string SoSkuId = "so_sku_id";
        public const string BN_SoSkuId = "sm_ship_verify_detail." + "so_sku_id";
        //总金额
        public const string Amount = "amount";
        /// <summary>
        /// amount and price are decimal columns. The table holds them as independent values and
        /// computes neither from the other.
        /// </summary>
        public const string BN_Amount = "sm_ship_verify_detail." + "amount";
        //出运单价
        public const string Price = "price";
        public const string BN_Price = "sm_ship_verify_detail." + "price";
        //查单时间
        public const string BillInspectDate = "bill_inspect_date";
        public const string BN_BillInspectDate = "sm_ship_verify_detail." + "bill_inspect_date";
        //采购合同明细编号
        public const string PoSkuId = "po_sku_id";
        public const string BN_PoSkuId = "sm_ship_verify_detail." + "po_sku_id";
        //每件数量
        public const string Piece = "piece";
        /// <summary>
        /// piece, one_quantity and pcs are three separate decimal columns. Nothing in this file
        /// derives one from another.
        /// </summary>
        public const string BN_Piece = "sm_ship_verify_detail." + "piece";
        //不满一件数量
        public const string OneQuantity = "one_quantity";
        public const string BN_OneQuantity = "sm_ship_verify_detail." + "one_quantity";
        //包装编号
        public const string PackageNo = "package_no";
        public const string BN_PackageNo = "sm_ship_verify_detail." + "package_no";
        //不足1件数量
        public const string Pcs = "pcs";
        public const string BN_Pcs = "sm_ship_verify_detail." + "pcs";
        //不足1件数量单位
        public const string PcsUom = "pcs_uom";
        /// <summary>
        /// Each measure here (area, volume, length_total) has its own unit column beside it. A
        /// value is meaningful only together with the unit in that row.
        /// </summary>
        public const string BN_PcsUom = "sm_ship_verify_detail." + "pcs_uom";
        //面积
        public const string Area = "area";
        public const string BN_Area = "sm_ship_verify_detail." + "area";
        //面积单位
        public const string AreaUom = "area_uom";
        public const string BN_AreaUom = "sm_ship_verify_detail." + "area_uom";
        //体积
        public const string Volume = "volume";
        public const string BN_Volume = "sm_ship_verify_detail." + "volume";
        //体积单位
        public const string VolumeUom = "volume_uom";
        public const string BN_VolumeUom = "sm_ship_verify_detail." + "volume_uom";
        //总长度
        public const string LengthTotal = "length_total";
        public const string BN_LengthTotal = "sm_ship_verify_detail." + "length_total";
        //长度单位
        public const string LengthTotalUom = "length_total_uom";
        public const string BN_LengthTotalUom = "sm_ship_verify_detail." + "length_total_uom";
        //真空熏蒸
        public const string Isfumigation = "isfumigation";
        /// <summary>
        /// isfumigation and lcfumigation are both string columns. The table places no format or set
        /// of allowed values on them.
        /// </summary>
        public const string BN_Isfumigation = "sm_ship_verify_detail." + "isfumigation";
        //C/O
        public const string Lcfumigation = "lcfumigation";
        public const string BN_Lcfumigation = "sm_ship_verify_detail." + "lcfumigation";
        //预期出货时间
        public const string ExpectedShipment = "expected_shipment";
        /// <summary>
        /// expected_shipment is a DateTime column, so it holds DBNull when unset.
        /// </summary>
        public const string BN_ExpectedShipment = "sm_ship_verify_detail." + "expected_shipment";
        //样品表
        public const string Samples = "Samples";
        /// <summary>
        /// Samples and Payment keep their capital first letters, exactly as the table spells those
        /// column names.
        /// </summary>
        public const string BN_Samples = "sm_ship_verify_detail." + "Samples";
        //支付表
        public const string Payment = "Payment";
        public const string BN_Payment = "sm_ship_verify_detail." + "Payment";
        //国别
        public const string country = "country";
        /// <summary>
        /// The constant is named country in lower case while its partner is BN_Country. Both refer
        /// to the country column.
        /// </summary>
        public const string BN_Country = "sm_ship_verify_detail." + "country";
        //件数
        public const string NumberArk = "number_ark";
        /// <summary>
        /// number_ark is a decimal column rather than an int, so fractional values are accepted.
        /// </summary>
        public const string BN_NumberArk = "sm_ship_verify_detail." + "number_ark";
        //SKU名称(英文)
        public const string SkuNameEn = "sku_name_en";
        public const string BN_SkuNameEn = "sm_ship_verify_detail." + "sku_name_en";
        //SKU型号(中文)
        public const string SkuModelCn = "sku_model_cn";
        public const string BN_SkuModelCn = "sm_ship_verify_detail." + "sku_model_cn";
        //材质(英文)
        public const string MaterialsEn = "materials_en";
        public const string BN_MaterialsEn = "sm_ship_verify_detail." + "materials_en";
        //长度单位
        public const string LengthUom = "length_uom";
        /// <summary>
        /// length_uom is separate from length_total_uom above. One accompanies the length, width
        /// and height strings and the other accompanies the decimal total.
        /// </summary>
        public const string BN_LengthUom = "sm_ship_verify_detail." + "length_uom";
        //使用建筑
        public const string ConstructionSpot = "construction_spot";
        public const string BN_ConstructionSpot = "sm_ship_verify_detail." + "construction_spot";
        //场景
        public const string Scene = "scene";
        public const string BN_Scene = "sm_ship_verify_detail." + "scene";
        //客户
        public const string Customer = "customer";
        public const string BN_Customer = "sm_ship_verify_detail." + "customer";
        //外箱说明
        public const string PackingInstru = "packing_instru";
        public const string BN_PackingInstru = "sm_ship_verify_detail." + "packing_instru";
        //重量
        public const string Weight = "weight";
        /// <summary>
        /// weight is decimal and weight_uom is its unit string. poids_kg further down is a
        /// different, string-typed column.
        /// </summary>
        public const string BN_Weight = "sm_ship_verify_detail." + "weight";
        //重量单位
        public const string WeightUom = "weight_uom";
        public const string BN_WeightUom = "sm_ship_verify_detail." + "weight_uom";
        //项次
        public const string Item = "item";
        public const string BN_Item = "sm_ship_verify_detail." + "item";
        //采购合同号
        public const string PoID = "po_id";
        /// <summary>
        /// The value constant is spelled PoID and its qualified partner BN_PoId. Both refer to the
        /// po_id column.
        /// </summary>
        public const string BN_PoId = "sm_ship_verify_detail." + "po_id";
        //SKU规格(边)型号
        public const string SkuSideModelCn = "sku_side_model_cn";
        public const string BN_SkuSideModelCn = "sm_ship_verify_detail." + "sku_side_model_cn";
        //SKU规格(边)型号(英)
        public const string SkuSideModelEn = "sku_side_model_en";
        public const string BN_SkuSideModelEn = "sm_ship_verify_detail." + "sku_side_model_en";
        //材积
        public const string Cai = "cai";
        /// <summary>
        /// cai and densitys are decimal columns, while other_spec is a string.
        /// </summary>
        public const string BN_Cai = "sm_ship_verify_detail." + "cai";
        //密度
        public const string Densitys = "densitys";
        public const string BN_Densitys = "sm_ship_verify_detail." + "densitys";
        //其它规格
        public const string OtherSpec = "other_spec";
        public const string BN_OtherSpec = "sm_ship_verify_detail." + "other_spec";
        //单件毛重
        public const string PoidsKg = "poids_kg";
        /// <summary>
        /// poids_kg, Longueur, Epaisseur and Hauteur are all string columns in the table. The last
        /// three keep their capital first letters.
        /// </summary>
        public const string BN_PoidsKg = "sm_ship_verify_detail." + "poids_kg";
        //周长
        public const string Longueur = "Longueur";
        public const string BN_Longueur = "sm_ship_verify_detail." + "Longueur";
        //层数
        public const string Epaisseur = "Epaisseur";
        public const string BN_Epaisseur = "sm_ship_verify_detail." + "Epaisseur";
        //层高
        public const string Hauteur = "Hauteur";
        public const string BN_Hauteur = "sm_ship_verify_detail." + "Hauteur";
        //SKU编码(客户编号)
        public const string Custclient = "CUSTCLIENT";
        /// <summary>
        /// CUSTCLIENT is all capitals and Container_number starts with a capital C. The table uses
        /// these exact spellings.
        /// </summary>
        public const string BN_Custclient = "sm_ship_verify_detail." + "CUSTCLIENT";
        //唛头
        public const string Marks = "marks";
        public const string BN_Marks = "sm_ship_verify_detail." + "marks";
        //捆包跟单员
        public const string BillQcBaleName = "bill_qc_bale_name";
        public const string BN_BillQcBaleName = "sm_ship_verify_detail." + "bill_qc_bale_name";
        //集装箱号
        public const string ContainerNumber = "Container_number";
        public const string BN_ContainerNumber = "sm_ship_verify_detail." + "Container_number";
        //已装好完整件数量
        public const string FinishedPieceCount = "finished_piece_count";
        /// <summary>
        /// finished_piece_count and surplus_piece_count are decimal columns. Nothing in this file
        /// ties them to piece, pcs or quantity.
        /// </summary>
        public const string BN_FinishedPieceCount = "sm_ship_verify_detail." + "finished_piece_count";
        //剩余零头数量
        public const string SurplusPieceCount = "surplus_piece_count";
        public const string BN_SurplusPieceCount = "sm_ship_verify_detail." + "surplus_piece_count";
        //规格
        public const string SkuSpec = "sku_spec";
        public const string BN_SkuSpec = "sm_ship_verify_detail." + "sku_spec";
        //厚度数值(平防)
        public const string Heights = "heights";
        /// <summary>
        /// The constants are declared as heights, widths, lengths, while the table adds them as
        /// lengths, widths, heights. The constants name columns, not positions, so only index-based
        /// code depends on the table order.
        /// </summary>
        public const string BN_Heights = "sm_ship_verify_detail." + "heights";
        //宽度数值(平防)
        public const string Widths = "widths";
        public const string BN_Widths = "sm_ship_verify_detail." + "widths";
        //长度数值(平防)
        public const string Lengths = "lengths";
        public const string BN_Lengths = "sm_ship_verify_detail." + "lengths";
        //长度单位(平防)
        public const string LengthsUnit = "lengths_unit";
        public const string BN_LengthsUnit = "sm_ship_verify_detail." + "lengths_unit";
        //厚度单位(平防)
        public const string HeightsUnit = "heights_unit";
        public const string BN_HeightsUnit = "sm_ship_verify_detail." + "heights_unit";
        //明细附加单位
        public const string MoreUom = "more_uom";
        /// <summary>
        /// more_uom and single_cai are detail columns whose qualified forms use this table's own
        /// prefix, like the rest above.
        /// </summary>
        public const string BN_MoreUom = "sm_ship_verify_detail." + "more_uom";
        //单支材积
        public const string SingleCai = "single_cai";
        public const string BN_SingleCai = "sm_ship_verify_detail." + "single_cai";
        //附加费
        public const string SubjoinAmount = "subjoin_amount";
        /// <summary>
        /// subjoin_amount and fume_price are columns of this detail table, but their BN_ forms
        /// carry the sm_ship_verify_header prefix instead of DefaultTableName. A qualified name
        /// taken from them refers to a column of that header table.
        /// </summary>
        public const string BN_SubjoinAmount = "sm_ship_verify_header." + "subjoin_amount";
        //熏蒸费
        public const string FumePrice = "fume_price";
        public const string BN_FumePrice = "sm_ship_verify_header." + "fume_price";

    }
    #endregion 


    #endregion

    /// <summary>
    /// Its instance side is only the GetStandardTable override of CDataSetBase. Its static side
    /// caches one built table for shared use.
    /// </summary>
    public class CDsSmShipVerifyDetail : CDataSetBase
    {
        /// <summary>
        /// Null until StandardTable is first read. Only that getter assigns it, and afterwards it
        /// keeps that one instance.
        /// </summary>
        private static DataTable m_StandardTable;

        #region

        /// <summary>
        /// 得到数据标准格式
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            // The literal repeats CSmShipVerifyDetailTags.DefaultTableName instead of referencing
            // it, so the two strings must be kept equal.
            DataTable dt = new DataTable("sm_ship_verify_detail");
            // BeginInit here and EndInit after the primary key assignment must stay paired. The
            // table leaves initialization mode, with its key constraint in force, before it is
            // returned.
            dt.BeginInit();
            //出运批次ID
            DataColumn dcVerify_id = new DataColumn("verify_id", typeof(string));
            // verify_id is added first and later becomes the primary key, so it must be set on
            // every row before the row is added.
            dt.Columns.Add(dcVerify_id);
            //出运批次号
            DataColumn dcShipment_id = new DataColumn("shipment_id", typeof(string));
            dt.Columns.Add(dcShipment_id);
            //采购单号
            DataColumn dcPo_no = new DataColumn("po_no", typeof(string));
            dt.Columns.Add(dcPo_no);
            //合同号
            DataColumn dcPainting_no = new DataColumn("painting_no", typeof(string));
            dt.Columns.Add(dcPainting_no);
            //实际发货时间
            DataColumn dcComplete_state = new DataColumn("complete_state", typeof(string));
            // complete_state is created as string, so the table accepts any text in it.
            dt.Columns.Add(dcComplete_state);
            //预计发货时间
            DataColumn dcShipping_date = new DataColumn("shipping_date", typeof(DateTime));
            // This is the first of several DateTime columns. New rows hold DBNull in each of them
            // until a date is assigned.
            dt.Columns.Add(dcShipping_date);
            //进单时间
            DataColumn dcBill_date = new DataColumn("bill_date", typeof(DateTime));
            dt.Columns.Add(dcBill_date);
            //报关单交单时间
            DataColumn dcBill_completed_date = new DataColumn("bill_completed_date", typeof(DateTime));
            dt.Columns.Add(dcBill_completed_date);
            //通知发货时间
            DataColumn dcActual_consignment_date = new DataColumn("actual_consignment_date", typeof(DateTime));
            dt.Columns.Add(dcActual_consignment_date);
            //上海跟单员ID
            DataColumn dcBill_qc_id = new DataColumn("bill_qc_id", typeof(string));
            dt.Columns.Add(dcBill_qc_id);
            //上海跟单员
            DataColumn dcBill_qc_name = new DataColumn("bill_qc_name", typeof(string));
            dt.Columns.Add(dcBill_qc_name);
            //质检检验条件
            DataColumn dcBill_inspection_condition = new DataColumn("bill_inspection_condition", typeof(string));
            dt.Columns.Add(dcBill_inspection_condition);
            //质检单检验条件
            DataColumn dcBill_inspection_requairment = new DataColumn("bill_inspection_requairment", typeof(string));
            dt.Columns.Add(dcBill_inspection_requairment);
            //质检检验状态
            DataColumn dcBill_inspcetion_state = new DataColumn("bill_inspcetion_state", typeof(string));
            dt.Columns.Add(dcBill_inspcetion_state);
            //检验员ID
            DataColumn dcBill_inspecter_id = new DataColumn("bill_inspecter_id", typeof(string));
            dt.Columns.Add(dcBill_inspecter_id);
            //检验员
            DataColumn dcBill_inspecter_name = new DataColumn("bill_inspecter_name", typeof(string));
            dt.Columns.Add(dcBill_inspecter_name);
            //查单备注
            DataColumn dcBill_inspection_remark = new DataColumn("bill_inspection_remark", typeof(string));
            dt.Columns.Add(dcBill_inspection_remark);
            //检查项目
            DataColumn dcBill_checked_info = new DataColumn("bill_checked_info", typeof(string));
            dt.Columns.Add(dcBill_checked_info);
            //完成日期
            DataColumn dcBill_checked_date = new DataColumn("bill_checked_date", typeof(DateTime));
            dt.Columns.Add(dcBill_checked_date);
            //真检人ID
            DataColumn dcBill_checker_id = new DataColumn("bill_checker_id", typeof(string));
            dt.Columns.Add(dcBill_checker_id);
            //真检人
            DataColumn dcBill_checker_name = new DataColumn("bill_checker_name", typeof(string));
            dt.Columns.Add(dcBill_checker_name);
            //真检状态
            DataColumn dcBill_checker_state = new DataColumn("bill_checker_state", typeof(string));
            dt.Columns.Add(dcBill_checker_state);
            //备注
            DataColumn dcBill_checked_remark = new DataColumn("bill_checked_remark", typeof(string));
            dt.Columns.Add(dcBill_checked_remark);
            //供应商
            DataColumn dcSupplier_id = new DataColumn("supplier_id", typeof(string));
            dt.Columns.Add(dcSupplier_id);
            //供应商名称
            DataColumn dcSupplier_name = new DataColumn("supplier_name", typeof(string));
            dt.Columns.Add(dcSupplier_name);
            //供应商负责人
            DataColumn dcLinkman_id = new DataColumn("linkman_id", typeof(string));
            dt.Columns.Add(dcLinkman_id);
            //供应商负责人名称
            DataColumn dcLinkman_name = new DataColumn("linkman_name", typeof(string));
            dt.Columns.Add(dcLinkman_name);
            //分公司销售出运日期
            DataColumn dcSale_date = new DataColumn("sale_date", typeof(DateTime));
            dt.Columns.Add(dcSale_date);
            //文件移交跟单员时间
            DataColumn dcBill_deliver_date = new DataColumn("bill_deliver_date", typeof(DateTime));
            dt.Columns.Add(dcBill_deliver_date);
            //材质
            DataColumn dcMaterials = new DataColumn("materials", typeof(string));
            dt.Columns.Add(dcMaterials);
            //SKU名称
            DataColumn dcSku_name_cn = new DataColumn("sku_name_cn", typeof(string));
            dt.Columns.Add(dcSku_name_cn);
            //长度  数值
            DataColumn dcLength = new DataColumn("length", typeof(string));
            // length, width and height are string columns here as in the claim detail table.
            // Numeric checks or sums must parse them.
            dt.Columns.Add(dcLength);
            //宽度  数值
            DataColumn dcWidth = new DataColumn("width", typeof(string));
            dt.Columns.Add(dcWidth);
            //高度  数值
            DataColumn dcHeight = new DataColumn("height", typeof(string));
            dt.Columns.Add(dcHeight);
            //SKU型号
            DataColumn dcSku_model = new DataColumn("sku_model", typeof(string));
            dt.Columns.Add(dcSku_model);
            //装运数量
            DataColumn dcQuantity = new DataColumn("quantity", typeof(decimal));
            dt.Columns.Add(dcQuantity);
            //装运数量单位
            DataColumn dcQuantity_uom = new DataColumn("quantity_uom", typeof(string));
            dt.Columns.Add(dcQuantity_uom);
            //备注
            DataColumn dcRemark = new DataColumn("remark", typeof(string));
            dt.Columns.Add(dcRemark);
            //SKU编码
            DataColumn dcSku_id = new DataColumn("sku_id", typeof(string));
            dt.Columns.Add(dcSku_id);
            //负责人联系电话
            DataColumn dcLinkman_tel = new DataColumn("linkman_tel", typeof(string));
            dt.Columns.Add(dcLinkman_tel);
            //项目类型
            DataColumn dcProject_type = new DataColumn("project_type", typeof(string));
            dt.Columns.Add(dcProject_type);
            //领导批文/合同编号
            DataColumn dcProject_id = new DataColumn("project_id", typeof(string));
            dt.Columns.Add(dcProject_id);
            //项目工程名称
            DataColumn dcProject_title = new DataColumn("project_title", typeof(string));
            dt.Columns.Add(dcProject_title);
            //SKU序号
            DataColumn dcSku_index = new DataColumn("sku_index", typeof(int));
            // sku_index and package_pcs_num are the only int columns in this table. Every other
            // column is string, decimal or DateTime.
            dt.Columns.Add(dcSku_index);
            //每件数量
            DataColumn dcPackage_pcs_num = new DataColumn("package_pcs_num", typeof(int));
            dt.Columns.Add(dcPackage_pcs_num);
            //单件件数
            DataColumn dcPackage_num = new DataColumn("package_num", typeof(decimal));
            // package_num is decimal even though package_pcs_num just above is int.
            dt.Columns.Add(dcPackage_num);
            //销售合同明细编号
            DataColumn dcSo_sku_id = new DataColumn("so_sku_id", typeof(string));
            dt.Columns.Add(dcSo_sku_id);
            //总金额
            DataColumn dcAmount = new DataColumn("amount", typeof(decimal));
            dt.Columns.Add(dcAmount);
            //出运单价
            DataColumn dcPrice = new DataColumn("price", typeof(decimal));
            dt.Columns.Add(dcPrice);
            //查单时间
            DataColumn dcBill_inspect_date = new DataColumn("bill_inspect_date", typeof(DateTime));
            dt.Columns.Add(dcBill_inspect_date);
            //采购合同明细编号
            DataColumn dcPo_sku_id = new DataColumn("po_sku_id", typeof(string));
            dt.Columns.Add(dcPo_sku_id);
            //每件数量
            DataColumn dcPiece = new DataColumn("piece", typeof(decimal));
            dt.Columns.Add(dcPiece);
            //不满一件数量
            DataColumn dcOne_quantity = new DataColumn("one_quantity", typeof(decimal));
            dt.Columns.Add(dcOne_quantity);
            //包装编号
            DataColumn dcPackage_no = new DataColumn("package_no", typeof(string));
            dt.Columns.Add(dcPackage_no);
            //不足1件数量
            DataColumn dcPcs = new DataColumn("pcs", typeof(decimal));
            dt.Columns.Add(dcPcs);
            //不足1件数量单位
            DataColumn dcPcs_uom = new DataColumn("pcs_uom", typeof(string));
            dt.Columns.Add(dcPcs_uom);
            //面积
            DataColumn dcArea = new DataColumn("area", typeof(decimal));
            dt.Columns.Add(dcArea);
            //面积单位
            DataColumn dcArea_uom = new DataColumn("area_uom", typeof(string));
            dt.Columns.Add(dcArea_uom);
            //体积
            DataColumn dcVolume = new DataColumn("volume", typeof(decimal));
            dt.Columns.Add(dcVolume);
            //体积单位
            DataColumn dcVolume_uom = new DataColumn("volume_uom", typeof(string));
            dt.Columns.Add(dcVolume_uom);
            //总长度
            DataColumn dcLength_total = new DataColumn("length_total", typeof(decimal));
            dt.Columns.Add(dcLength_total);
            //长度单位
            DataColumn dcLength_total_uom = new DataColumn("length_total_uom", typeof(string));
            dt.Columns.Add(dcLength_total_uom);
            //真空熏蒸
            DataColumn dcIsfumigation = new DataColumn("isfumigation", typeof(string));
            dt.Columns.Add(dcIsfumigation);
            //C/O
            DataColumn dcLcfumigation = new DataColumn("lcfumigation", typeof(string));
            dt.Columns.Add(dcLcfumigation);
            //预期出货时间
            DataColumn dcExpected_shipment = new DataColumn("expected_shipment", typeof(DateTime));
            // expected_shipment is DateTime, like the other date columns above.
            dt.Columns.Add(dcExpected_shipment);
            //样品表
            DataColumn dcSamples = new DataColumn("Samples", typeof(string));
            dt.Columns.Add(dcSamples);
            //支付表
            DataColumn dcPayment = new DataColumn("Payment", typeof(string));
            dt.Columns.Add(dcPayment);
            //国别
            DataColumn dcCountry = new DataColumn("country", typeof(string));
            dt.Columns.Add(dcCountry);
            //件数
            DataColumn dcNumber_ark = new DataColumn("number_ark", typeof(decimal));
            // number_ark is decimal, so fractional counts are accepted.
            dt.Columns.Add(dcNumber_ark);
            //SKU名称(英文)
            DataColumn dcSku_name_en = new DataColumn("sku_name_en", typeof(string));
            dt.Columns.Add(dcSku_name_en);
            //SKU型号(中文)
            DataColumn dcSku_model_cn = new DataColumn("sku_model_cn", typeof(string));
            dt.Columns.Add(dcSku_model_cn);
            //材质(英文)
            DataColumn dcMaterials_en = new DataColumn("materials_en", typeof(string));
            dt.Columns.Add(dcMaterials_en);
            //长度单位
            DataColumn dcLength_uom = new DataColumn("length_uom", typeof(string));
            dt.Columns.Add(dcLength_uom);
            //使用建筑
            DataColumn dcConstruction_spot = new DataColumn("construction_spot", typeof(string));
            dt.Columns.Add(dcConstruction_spot);
            //场景
            DataColumn dcScene = new DataColumn("scene", typeof(string));
            dt.Columns.Add(dcScene);
            //客户
            DataColumn dcCustomer = new DataColumn("customer", typeof(string));
            dt.Columns.Add(dcCustomer);
            //外箱说明
            DataColumn dcPacking_instru = new DataColumn("packing_instru", typeof(string));
            dt.Columns.Add(dcPacking_instru);
            //重量
            DataColumn dcWeight = new DataColumn("weight", typeof(decimal));
            // weight is decimal, while poids_kg further down is string. Only weight can be summed
            // without parsing.
            dt.Columns.Add(dcWeight);
            //重量单位
            DataColumn dcWeight_uom = new DataColumn("weight_uom", typeof(string));
            dt.Columns.Add(dcWeight_uom);
            //项次
            DataColumn dcItem = new DataColumn("item", typeof(string));
            dt.Columns.Add(dcItem);
            //采购合同号
            DataColumn dcPo_id = new DataColumn("po_id", typeof(string));
            dt.Columns.Add(dcPo_id);
            //SKU规格(边)型号
            DataColumn dcSku_side_model_cn = new DataColumn("sku_side_model_cn", typeof(string));
            dt.Columns.Add(dcSku_side_model_cn);
            //SKU规格(边)型号(英)
            DataColumn dcSku_side_model_en = new DataColumn("sku_side_model_en", typeof(string));
            dt.Columns.Add(dcSku_side_model_en);
            //材积
            DataColumn dcCai = new DataColumn("cai", typeof(decimal));
            dt.Columns.Add(dcCai);
            //密度
            DataColumn dcDensitys = new DataColumn("densitys", typeof(decimal));
            dt.Columns.Add(dcDensitys);
            //其它规格
            DataColumn dcOther_spec = new DataColumn("other_spec", typeof(string));
            dt.Columns.Add(dcOther_spec);
            //单件毛重
            DataColumn dcPoids_kg = new DataColumn("poids_kg", typeof(string));
            // poids_kg, Longueur, Epaisseur and Hauteur are strings, so their values are not
            // checked as numbers.
            dt.Columns.Add(dcPoids_kg);
            //周长
            DataColumn dcLongueur = new DataColumn("Longueur", typeof(string));
            dt.Columns.Add(dcLongueur);
            //层数
            DataColumn dcEpaisseur = new DataColumn("Epaisseur", typeof(string));
            dt.Columns.Add(dcEpaisseur);
            //层高
            DataColumn dcHauteur = new DataColumn("Hauteur", typeof(string));
            dt.Columns.Add(dcHauteur);
            //SKU编码(客户编号)
            DataColumn dcCustclient = new DataColumn("CUSTCLIENT", typeof(string));
            dt.Columns.Add(dcCustclient);
            //唛头
            DataColumn dcMarks = new DataColumn("marks", typeof(string));
            dt.Columns.Add(dcMarks);
            //捆包跟单员
            DataColumn dcBill_qc_bale_name = new DataColumn("bill_qc_bale_name", typeof(string));
            dt.Columns.Add(dcBill_qc_bale_name);
            //集装箱号
            DataColumn dcContainer_number = new DataColumn("Container_number", typeof(string));
            // Container_number keeps its capital C, matching
            // CSmShipVerifyDetailTags.ContainerNumber.
            dt.Columns.Add(dcContainer_number);
            //已装好完整件数量
            DataColumn dcFinished_piece_count = new DataColumn("finished_piece_count", typeof(decimal));
            dt.Columns.Add(dcFinished_piece_count);
            //剩余零头数量
            DataColumn dcSurplus_piece_count = new DataColumn("surplus_piece_count", typeof(decimal));
            dt.Columns.Add(dcSurplus_piece_count);
            //规格
            DataColumn dcSku_spec = new DataColumn("sku_spec", typeof(string));
            dt.Columns.Add(dcSku_spec);
            //长度数值(平防)
            DataColumn dcLengths = new DataColumn("lengths", typeof(string));
            // lengths, widths and heights are strings. They are added in this order, which differs
            // from the order of their constants.
            dt.Columns.Add(dcLengths);
            //宽度数值(平防)
            DataColumn dcWidths = new DataColumn("widths", typeof(string));
            dt.Columns.Add(dcWidths);
            //厚度数值(平防)
            DataColumn dcHeights = new DataColumn("heights", typeof(string));
            dt.Columns.Add(dcHeights);
            //长度单位(平防)
            DataColumn dcLengths_unit = new DataColumn("lengths_unit", typeof(string));
            dt.Columns.Add(dcLengths_unit);
            //厚度单位(平防)
            DataColumn dcHeights_unit = new DataColumn("heights_unit", typeof(string));
            dt.Columns.Add(dcHeights_unit);
            //明细附加单位
            DataColumn dcMore_uom = new DataColumn("more_uom", typeof(string));
            dt.Columns.Add(dcMore_uom);
            //单支材积
            DataColumn dcSingle_cai = new DataColumn("single_cai", typeof(decimal));
            dt.Columns.Add(dcSingle_cai);
            //附加费
            DataColumn dcSubjoin_amount = new DataColumn("subjoin_amount", typeof(decimal));
            // subjoin_amount and fume_price are real columns of this detail table, decimal-typed,
            // even though their BN_ constants carry the header table prefix.
            dt.Columns.Add(dcSubjoin_amount);
            //熏蒸费
            DataColumn dcFume_price = new DataColumn("fume_price", typeof(decimal));
            dt.Columns.Add(dcFume_price);

            //设置表的主键
            dt.PrimaryKey = new DataColumn[] { dt.Columns["verify_id"] };

            // 完成定义
            dt.EndInit();

            // The returned table has no rows and is keyed on verify_id. Adding a row whose
            // verify_id is null or already present throws, so one table holds at most one row per
            // verify_id.
            return dt;
        }

        #endregion
        /// <summary>
        /// 得到数据标准格式
        /// </summary>
        public static DataTable StandardTable
        {
            // When the field is already set, the getter skips the build and returns the cached
            // table.
            get
            {
                // 如果为Null 创建新的对象
                if (m_StandardTable == null)
                {
                    // A temporary instance is needed because GetStandardTable is an instance
                    // method. Only the table it returns is kept.
                    m_StandardTable = new CDsSmShipVerifyDetail().GetStandardTable();
                }
                // Every caller gets this same DataTable object. Rows or columns that one caller
                // adds are seen by every later caller of StandardTable.
                return m_StandardTable;
            }
        }
    }
}
