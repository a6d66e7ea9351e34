/*
 * Maps the columns of the qt_sku table to public string constants. Apart from the table name
 * itself, each column gets a pair: a bare column name and the same name with the table name and a
 * dot in front. The class holds no state and no methods. Every member is a compile-time const, so
 * callers can use these values anywhere C# requires a constant, such as switch case labels and
 * attribute arguments. C# copies const values into each assembly that uses them at build time, so
 * a changed value reaches other assemblies only after they are rebuilt.
 */
namespace PrivoVik.Quotation.Common
{
    /// <summary>
    /// Holds the column names of the qt_sku table, one pair per column. The bare name goes where a
    /// single table is in scope or where a row is read by column name. The BN_ form prefixes the
    /// table name for joins, where the same column name may exist in several tables.
    /// </summary>
    public class CQtSkuTags
    {
        #region Class Consts

        /// <summary>
        /// The BN_ constants spell out this table name literally rather than building on it.
        /// Renaming the table means editing both this value and each prefixed string, or queries
        /// will mix old and new names.
        /// </summary>
        public const string DefaultTableName = "qt_sku";

        /// <summary>
        /// Each BN_ value should be this table name, a dot, and the bare value right above it. For
        /// example, "qt_sku" plus "." plus "qt_sku_id" gives "qt_sku.qt_sku_id". Keep a new pair in
        /// the same shape so both forms point at the same column.
        /// </summary>
        public const string QtSkuId = "qt_sku_id";
        /// <summary>
        /// In a SQL query that gives qt_sku an alias, most databases stop accepting the table name
        /// as a qualifier. The BN_ strings fit only queries that refer to the table by its own
        /// name.
        /// </summary>
        public const string BN_QtSkuId = "qt_sku.qt_sku_id";

        /// <summary>
        /// This column holds the quotation a line item belongs to. Filtering on it gathers all the
        /// lines of one quotation.
        /// </summary>
        public const string QtId = "qt_id";
        public const string BN_QtId = "qt_sku.qt_id";

        /// <summary>
        /// qt_on is a column of its own, separate from qt_id above. The two share only the qt_
        /// prefix, so one constant cannot stand in for the other.
        /// </summary>
        public const string QtOn = "qt_on";
        public const string BN_QtOn = "qt_sku.qt_on";

        /// <summary>
        /// sku_id and sku_code are separate columns. Nothing in this class links one to the other,
        /// so a filter on the code must name sku_code rather than the id constant.
        /// </summary>
        public const string SkuId = "sku_id";
        public const string BN_SkuId = "qt_sku.sku_id";

        public const string SkuCode = "sku_code";
        public const string BN_SkuCode = "qt_sku.sku_code";

        /// <summary>
        /// The English name, model and spec columns sit here. Their _cn counterparts (sku_name_cn,
        /// sku_spec_cn, sku_model_cn) come much later, so a change to one language set means
        /// searching both places.
        /// </summary>
        public const string SkuNameEn = "sku_name_en";
        public const string BN_SkuNameEn = "qt_sku.sku_name_en";

        public const string SkuModel = "sku_model";
        public const string BN_SkuModel = "qt_sku.sku_model";

        public const string SkuSpec = "sku_spec";
        public const string BN_SkuSpec = "qt_sku.sku_spec";

        /// <summary>
        /// quantity is one of several count-like columns, beside one_quantity, set_quantity and
        /// pc_quantity further down. Each is its own column, so choose the constant whose string
        /// matches the stored field.
        /// </summary>
        public const string Quantity = "quantity";
        public const string BN_Quantity = "qt_sku.quantity";

        /// <summary>
        /// main_uom is the first of many columns whose names end in _uom, such as length_uom,
        /// weight_uom and volume_uom. No code here ties a unit to a value column; only the names
        /// suggest the pairing.
        /// </summary>
        public const string MainUom = "main_uom";
        public const string BN_MainUom = "qt_sku.main_uom";

        /// <summary>
        /// This column stores a per-line index. Order by it when the lines of a quotation must come
        /// back in a stable sequence.
        /// </summary>
        public const string SkuIndex = "sku_index";
        public const string BN_SkuIndex = "qt_sku.sku_index";

        /// <summary>
        /// price and amount are distinct columns, and nothing in this class derives one from the
        /// other. Other price-like columns such as in_price, factory_price and rmbprice are
        /// separate strings again.
        /// </summary>
        public const string Price = "price";
        public const string BN_Price = "qt_sku.price";

        public const string Amount = "amount";
        public const string BN_Amount = "qt_sku.amount";

        public const string Remark = "remark";
        public const string BN_Remark = "qt_sku.remark";

        /// <summary>
        /// package_size, package_num and package_pcs_num share a prefix with package_no and package
        /// near the end of the list. All five are distinct columns with their own pairs.
        /// </summary>
        public const string PackageSize = "package_size";
        public const string BN_PackageSize = "qt_sku.package_size";

        public const string PackageNum = "package_num";
        public const string BN_PackageNum = "qt_sku.package_num";

        public const string PackagePcsNum = "package_pcs_num";
        public const string BN_PackagePcsNum = "qt_sku.package_pcs_num";

        public const string Materials = "materials";
        public const string BN_Materials = "qt_sku.materials";

        /// <summary>
        /// Each _cn column here has its own pair. other_spec_cn appears much further down, apart
        /// from other_spec, so the Chinese variants are not grouped in one block.
        /// </summary>
        public const string SkuNameCn = "sku_name_cn";
        public const string BN_SkuNameCn = "qt_sku.sku_name_cn";

        public const string SkuSpecCn = "sku_spec_cn";
        public const string BN_SkuSpecCn = "qt_sku.sku_spec_cn";

        public const string SkuModelCn = "sku_model_cn";
        public const string BN_SkuModelCn = "qt_sku.sku_model_cn";

        /// <summary>
        /// Here the bare materials column and its _en variant are two columns. This is the reverse
        /// of the sku name columns, where the bare form already ends in _en. Neither constant
        /// stands for both.
        /// </summary>
        public const string MaterialsEn = "materials_en";
        public const string BN_MaterialsEn = "qt_sku.materials_en";

        /// <summary>
        /// subjoin_amount is the first of four subjoin_ columns. subjoin_amount_remark,
        /// subjoin_price and subjoin_num follow further down, each with its own bare and BN_ pair.
        /// </summary>
        public const string SubjoinAmount = "subjoin_amount";
        public const string BN_SubjoinAmount = "qt_sku.subjoin_amount";

        public const string ProjectId = "project_id";
        public const string BN_ProjectId = "qt_sku.project_id";

        public const string ProjectType = "project_type";
        public const string BN_ProjectType = "qt_sku.project_type";

        /// <summary>
        /// product_up and product_up_range are two columns. The range constant does not mean the
        /// same field with a suffix, so reading one never yields the other.
        /// </summary>
        public const string ProductUp = "product_up";
        public const string BN_ProductUp = "qt_sku.product_up";

        public const string ProductUpRange = "product_up_range";
        public const string BN_ProductUpRange = "qt_sku.product_up_range";

        public const string QuoteUnit = "quote_unit";
        public const string BN_QuoteUnit = "qt_sku.quote_unit";

        /// <summary>
        /// picture_id and picture_num here, and picture_con further down, are three separate
        /// columns sharing the picture_ prefix.
        /// </summary>
        public const string PictureId = "picture_id";
        public const string BN_PictureId = "qt_sku.picture_id";

        public const string ProjectTitle = "project_title";
        public const string BN_ProjectTitle = "qt_sku.project_title";

        public const string PictureNum = "picture_num";
        public const string BN_PictureNum = "qt_sku.picture_num";

        /// <summary>
        /// in_price and in_currency go with in_uom, which is declared later among the subjoin
        /// columns. All three carry the in_ prefix but sit apart in the list.
        /// </summary>
        public const string InPrice = "in_price";
        public const string BN_InPrice = "qt_sku.in_price";

        public const string InCurrency = "in_currency";
        public const string BN_InCurrency = "qt_sku.in_currency";

        /// <summary>
        /// netweight and grossweight sit beside one_netweight and one_grossweight below. Those are
        /// distinct columns, so a query that needs both forms must select both constants.
        /// </summary>
        public const string Netweight = "netweight";
        public const string BN_Netweight = "qt_sku.netweight";

        public const string Grossweight = "grossweight";
        public const string BN_Grossweight = "qt_sku.grossweight";

        public const string OneQuantity = "one_quantity";
        public const string BN_OneQuantity = "qt_sku.one_quantity";

        public const string Piece = "piece";
        public const string BN_Piece = "qt_sku.piece";

        /// <summary>
        /// The value is spelled one_volumn, unlike volume further down. Use this constant rather
        /// than typing the string, since one_volume would not match it.
        /// </summary>
        public const string OneVolumn = "one_volumn";
        public const string BN_OneVolumn = "qt_sku.one_volumn";

        public const string OneNetweight = "one_netweight";
        public const string BN_OneNetweight = "qt_sku.one_netweight";

        public const string OneGrossweight = "one_grossweight";
        public const string BN_OneGrossweight = "qt_sku.one_grossweight";

        /// <summary>
        /// length, width and height are distinct from lengths, widths and heights further down, and
        /// from length_total. Each string names its own column.
        /// </summary>
        public const string Length = "length";
        public const string BN_Length = "qt_sku.length";

        public const string Width = "width";
        public const string BN_Width = "qt_sku.width";

        public const string Height = "height";
        public const string BN_Height = "qt_sku.height";

        /// <summary>
        /// length_uom here is a different string from length_uint further down. size_uom, later in
        /// the list, is another separate unit column again.
        /// </summary>
        public const string LengthUom = "length_uom";
        public const string BN_LengthUom = "qt_sku.length_uom";

        public const string PieceUom = "piece_uom";
        public const string BN_PieceUom = "qt_sku.piece_uom";

        public const string Area = "area";
        public const string BN_Area = "qt_sku.area";

        public const string AreaUom = "area_uom";
        public const string BN_AreaUom = "qt_sku.area_uom";

        public const string WeightUom = "weight_uom";
        public const string BN_WeightUom = "qt_sku.weight_uom";

        public const string Volume = "volume";
        public const string BN_Volume = "qt_sku.volume";

        public const string VolumeUom = "volume_uom";
        public const string BN_VolumeUom = "qt_sku.volume_uom";

        public const string CalField = "cal_field";
        public const string BN_CalField = "qt_sku.cal_field";

        public const string StoneC = "stone_c";
        public const string BN_StoneC = "qt_sku.stone_c";

        /// <summary>
        /// length_total has its own unit column, length_total_uom, right after it. That is separate
        /// from length_uom above.
        /// </summary>
        public const string LengthTotal = "length_total";
        public const string BN_LengthTotal = "qt_sku.length_total";

        public const string LengthTotalUom = "length_total_uom";
        public const string BN_LengthTotalUom = "qt_sku.length_total_uom";

        /// <summary>
        /// set_quantity and set_uom are adjacent, as are pc_quantity and pc_uom just below.
        /// pc_price and pc_price_sum come much later in the list.
        /// </summary>
        public const string SetQuantity = "set_quantity";
        public const string BN_SetQuantity = "qt_sku.set_quantity";

        public const string SetUom = "set_uom";
        public const string BN_SetUom = "qt_sku.set_uom";

        public const string PcQuantity = "pc_quantity";
        public const string BN_PcQuantity = "qt_sku.pc_quantity";

        public const string PcUom = "pc_uom";
        public const string BN_PcUom = "qt_sku.pc_uom";

        /// <summary>
        /// The letters cnf appear in foreign_cnf_price here and in cnfamount further down, where
        /// there is no underscore. Keep both spellings as they stand, since neither string can be
        /// derived from the other.
        /// </summary>
        public const string ForeignCifPrice = "foreign_cif_price";
        public const string BN_ForeignCifPrice = "qt_sku.foreign_cif_price";

        public const string ForeignCnfPrice = "foreign_cnf_price";
        public const string BN_ForeignCnfPrice = "qt_sku.foreign_cnf_price";

        public const string Item = "item";
        public const string BN_Item = "qt_sku.item";

        /// <summary>
        /// density and densitys, declared a little further down, are two columns. The trailing s
        /// makes a different string, so code that switches on column names treats them as separate
        /// cases.
        /// </summary>
        public const string Density = "density";
        public const string BN_Density = "qt_sku.density";

        public const string SubjoinAmountRemark = "subjoin_amount_remark";
        public const string BN_SubjoinAmountRemark = "qt_sku.subjoin_amount_remark";

        public const string SubjoinPrice = "subjoin_price";
        public const string BN_SubjoinPrice = "qt_sku.subjoin_price";

        public const string SubjoinNum = "subjoin_num";
        public const string BN_SubjoinNum = "qt_sku.subjoin_num";

        public const string InUom = "in_uom";
        public const string BN_InUom = "qt_sku.in_uom";

        public const string Freight = "freight";
        public const string BN_Freight = "qt_sku.freight";

        public const string Densitys = "densitys";
        public const string BN_Densitys = "qt_sku.densitys";

        /// <summary>
        /// The next block of names keeps the capitals exactly as written. They match the stored
        /// column names, not the snake_case used elsewhere, so do not lowercase them. Databases or
        /// row readers that compare names by case would then miss the column.
        /// </summary>
        public const string Fobyt = "FOBYT";
        /// <summary>
        /// In this block the member names and values differ in case. Oceanshipping holds
        /// "OceanShipping" and Workcharge holds "WorkCharge", so always go by the string value, not
        /// the member name.
        /// </summary>
        public const string BN_Fobyt = "qt_sku.FOBYT";

        public const string Oceanshipping = "OceanShipping";
        public const string BN_Oceanshipping = "qt_sku.OceanShipping";

        public const string Profit = "Profit";
        public const string BN_Profit = "qt_sku.Profit";

        public const string Workcharge = "WorkCharge";
        public const string BN_Workcharge = "qt_sku.WorkCharge";

        public const string Attrition = "Attrition";
        public const string BN_Attrition = "qt_sku.Attrition";

        public const string Drip = "Drip";
        public const string BN_Drip = "qt_sku.Drip";

        public const string Slip = "Slip";
        public const string BN_Slip = "qt_sku.Slip";

        /// <summary>
        /// From rate_to_rmb on, values return to lower-case snake_case. The Attrition, Drip and
        /// Slip variants further down break that pattern again.
        /// </summary>
        public const string RateToRmb = "rate_to_rmb";
        public const string BN_RateToRmb = "qt_sku.rate_to_rmb";

        public const string SkuModelType = "sku_model_type";
        public const string BN_SkuModelType = "qt_sku.sku_model_type";

        /// <summary>
        /// factory_price, factory_mount and factory_uom form one group with a shared prefix. Each
        /// has its own pair.
        /// </summary>
        public const string FactoryPrice = "factory_price";
        public const string BN_FactoryPrice = "qt_sku.factory_price";

        public const string FactoryMount = "factory_mount";
        public const string BN_FactoryMount = "qt_sku.factory_mount";

        public const string FactoryUom = "factory_uom";
        public const string BN_FactoryUom = "qt_sku.factory_uom";

        public const string Cnfamount = "cnfamount";
        public const string BN_Cnfamount = "qt_sku.cnfamount";

        /// <summary>
        /// cai and cainum, and the cavity columns below, add num straight onto the base name with
        /// no underscore. cai_price, much further down, uses an underscore instead.
        /// </summary>
        public const string Cai = "cai";
        public const string BN_Cai = "qt_sku.cai";

        public const string Cainum = "cainum";
        public const string BN_Cainum = "qt_sku.cainum";

        public const string Bigcavity = "bigcavity";
        public const string BN_Bigcavity = "qt_sku.bigcavity";

        public const string Bigcavitynum = "bigcavitynum";
        public const string BN_Bigcavitynum = "qt_sku.bigcavitynum";

        public const string Smallcavity = "smallcavity";
        public const string BN_Smallcavity = "qt_sku.smallcavity";

        public const string Smallcavitynum = "smallcavitynum";
        public const string BN_Smallcavitynum = "qt_sku.smallcavitynum";

        public const string Carvenum = "carvenum";
        public const string BN_Carvenum = "qt_sku.carvenum";

        /// <summary>
        /// meter and meternum follow the same pattern as the cavity columns: the num suffix is
        /// joined directly onto the base name.
        /// </summary>
        public const string Meter = "meter";
        public const string BN_Meter = "qt_sku.meter";

        public const string Meternum = "meternum";
        public const string BN_Meternum = "qt_sku.meternum";

        public const string IsUpdate = "is_update";
        public const string BN_IsUpdate = "qt_sku.is_update";

        public const string PriceRemark = "price_remark";
        public const string BN_PriceRemark = "qt_sku.price_remark";

        public const string SkuModelCg = "sku_model_cg";
        public const string BN_SkuModelCg = "qt_sku.sku_model_cg";

        public const string SizeUom = "size_uom";
        public const string BN_SizeUom = "qt_sku.size_uom";

        public const string FastnessPrice = "fastness_price";
        public const string BN_FastnessPrice = "qt_sku.fastness_price";

        /// <summary>
        /// acreage, sumacreage further down, and area earlier are three separate columns. Nothing
        /// here computes one from the others.
        /// </summary>
        public const string Acreage = "acreage";
        public const string BN_Acreage = "qt_sku.acreage";

        /// <summary>
        /// The side-process columns come in numbered pairs, sideprocess1length with
        /// sideprocess1exes and sideprocess2length with sideprocess2exes. otherprocessexes sits
        /// between them. The digit sits inside the name, so a new side would need new constants in
        /// the same pattern.
        /// </summary>
        public const string Sideprocess1length = "sideprocess1length";
        public const string BN_Sideprocess1length = "qt_sku.sideprocess1length";

        public const string Sideprocess2length = "sideprocess2length";
        public const string BN_Sideprocess2length = "qt_sku.sideprocess2length";

        public const string Otherprocessexes = "otherprocessexes";
        public const string BN_Otherprocessexes = "qt_sku.otherprocessexes";

        public const string Sideprocess1exes = "sideprocess1exes";
        public const string BN_Sideprocess1exes = "qt_sku.sideprocess1exes";

        public const string Sideprocess2exes = "sideprocess2exes";
        public const string BN_Sideprocess2exes = "qt_sku.sideprocess2exes";

        /// <summary>
        /// rmbprice is written as one word, while rate_to_rmb above uses underscores. The two are
        /// unrelated strings.
        /// </summary>
        public const string Rmbprice = "rmbprice";
        public const string BN_Rmbprice = "qt_sku.rmbprice";

        public const string Sumacreage = "sumacreage";
        public const string BN_Sumacreage = "qt_sku.sumacreage";

        public const string QtHistoryDate = "qt_history_date";
        public const string BN_QtHistoryDate = "qt_sku.qt_history_date";

        public const string PriceTerm = "price_term";
        public const string BN_PriceTerm = "qt_sku.price_term";

        /// <summary>
        /// first_price and cust_price are each their own column, separate from price and from the
        /// last_ price columns near the end.
        /// </summary>
        public const string FirstPrice = "first_price";
        public const string BN_FirstPrice = "qt_sku.first_price";

        public const string CustPrice = "cust_price";
        public const string BN_CustPrice = "qt_sku.cust_price";

        public const string SupplierName = "supplier_name";
        public const string BN_SupplierName = "qt_sku.supplier_name";

        public const string CustNames = "cust_names";
        public const string BN_CustNames = "qt_sku.cust_names";

        /// <summary>
        /// lengths, widths and heights are distinct from the singular length, width and height
        /// columns above. Only the trailing s tells them apart.
        /// </summary>
        public const string Lengths = "lengths";
        public const string BN_Lengths = "qt_sku.lengths";

        public const string Widths = "widths";
        public const string BN_Widths = "qt_sku.widths";

        public const string Heights = "heights";
        public const string BN_Heights = "qt_sku.heights";

        public const string Port = "port";
        public const string BN_Port = "qt_sku.port";

        public const string Roomno = "roomno";
        public const string BN_Roomno = "qt_sku.roomno";

        public const string RakeOff = "rake_off";
        public const string BN_RakeOff = "qt_sku.rake_off";

        public const string Rebate = "rebate";
        public const string BN_Rebate = "qt_sku.rebate";

        public const string OtherSpec = "other_spec";
        public const string BN_OtherSpec = "qt_sku.other_spec";

        /// <summary>
        /// burnishrange and heightrange are one-word names. heightrange is separate from height,
        /// heights and height_uint.
        /// </summary>
        public const string Burnishrange = "burnishrange";
        public const string BN_Burnishrange = "qt_sku.burnishrange";

        public const string Heightrange = "heightrange";
        public const string BN_Heightrange = "qt_sku.heightrange";

        /// <summary>
        /// The mi, cmd and sum names repeat the Attrition, Drip and Slip base names with a suffix.
        /// Each is a separate column, so changing one does not change the others.
        /// </summary>
        public const string Attritionmi = "Attritionmi";
        public const string BN_Attritionmi = "qt_sku.Attritionmi";

        public const string Dripmi = "Dripmi";
        public const string BN_Dripmi = "qt_sku.Dripmi";

        public const string Slipmi = "Slipmi";
        public const string BN_Slipmi = "qt_sku.Slipmi";

        public const string Attritioncmd = "Attritioncmd";
        public const string BN_Attritioncmd = "qt_sku.Attritioncmd";

        public const string Dripcmd = "Dripcmd";
        public const string BN_Dripcmd = "qt_sku.Dripcmd";

        public const string Slipcmd = "Slipcmd";
        public const string BN_Slipcmd = "qt_sku.Slipcmd";

        /// <summary>
        /// Attritionsum, Dripsum and Slipsum are stored columns in their own right. Nothing in this
        /// class adds the mi and cmd values into them.
        /// </summary>
        public const string Attritionsum = "Attritionsum";
        public const string BN_Attritionsum = "qt_sku.Attritionsum";

        public const string Dripsum = "Dripsum";
        public const string BN_Dripsum = "qt_sku.Dripsum";

        public const string Slipsum = "Slipsum";
        public const string BN_Slipsum = "qt_sku.Slipsum";

        public const string Bmprice = "bmprice";
        public const string BN_Bmprice = "qt_sku.bmprice";

        public const string PictureCon = "picture_con";
        public const string BN_PictureCon = "qt_sku.picture_con";

        public const string SkuSideModelCn = "sku_side_model_cn";
        public const string BN_SkuSideModelCn = "qt_sku.sku_side_model_cn";

        public const string SkuSideModelEn = "sku_side_model_en";
        public const string BN_SkuSideModelEn = "qt_sku.sku_side_model_en";

        /// <summary>
        /// pc_price and pc_price_sum sit far from pc_quantity and pc_uom earlier in the list, yet
        /// all four share the pc_ prefix.
        /// </summary>
        public const string PcPrice = "pc_price";
        public const string BN_PcPrice = "qt_sku.pc_price";

        public const string PcPriceSum = "pc_price_sum";
        public const string BN_PcPriceSum = "qt_sku.pc_price_sum";

        public const string MoreUom = "more_uom";
        public const string BN_MoreUom = "qt_sku.more_uom";

        public const string CaiPrice = "cai_price";
        public const string BN_CaiPrice = "qt_sku.cai_price";

        public const string VolumePrice = "volume_price";
        public const string BN_VolumePrice = "qt_sku.volume_price";

        /// <summary>
        /// profit_rate is lower case and differs in both text and case from the Profit column in
        /// the mixed-case block above.
        /// </summary>
        public const string ProfitRate = "profit_rate";
        public const string BN_ProfitRate = "qt_sku.profit_rate";

        /// <summary>
        /// Written with an upper-case first letter to match the column as stored. Keep that case
        /// when referring to it.
        /// </summary>
        public const string SquareFeet = "Square_feet";
        public const string BN_SquareFeet = "qt_sku.Square_feet";

        /// <summary>
        /// Only length_uint and height_uint exist here, with no width counterpart. Code that loops
        /// over dimensions cannot assume three unit columns of this form.
        /// </summary>
        public const string LengthUint = "length_uint";
        public const string BN_LengthUint = "qt_sku.length_uint";

        public const string HeightUint = "height_uint";
        public const string BN_HeightUint = "qt_sku.height_uint";

        /// <summary>
        /// Use the value as it stands. Nothing here shows what the column holds beyond its name.
        /// </summary>
        public const string FacOrPrc = "fac_or_prc";
        public const string BN_FacOrPrc = "qt_sku.fac_or_prc";

        public const string OtherSpecCn = "other_spec_cn";
        public const string BN_OtherSpecCn = "qt_sku.other_spec_cn";

        /// <summary>
        /// package_no and package, a little further down, join the three package_ columns declared
        /// near the top. All are separate strings.
        /// </summary>
        public const string PackageNo = "package_no";
        public const string BN_PackageNo = "qt_sku.package_no";

        public const string CustSoNo = "cust_so_no";
        public const string BN_CustSoNo = "qt_sku.cust_so_no";

        public const string Scene = "scene";
        public const string BN_Scene = "qt_sku.scene";

        public const string Destination = "destination";
        public const string BN_Destination = "qt_sku.destination";

        public const string Package = "package";
        public const string BN_Package = "qt_sku.package";

        public const string AddHeightEdge = "add_height_edge";
        public const string BN_AddHeightEdge = "qt_sku.add_height_edge";

        /// <summary>
        /// The Last* columns keep earlier prices and their units on the line item itself. Reading
        /// them takes no lookup into other tables, and they are separate from the current Price
        /// column.
        /// </summary>
        public const string LastQpPrice = "last_qp_price";
        public const string BN_LastQpPrice = "qt_sku.last_qp_price";

        public const string LastPoPrice = "last_po_price";
        public const string BN_LastPoPrice = "qt_sku.last_po_price";

        public const string LastQtPrice = "last_qt_price";
        /// <summary>
        /// Of the six last_ price columns, only last_qp_price and last_po_price have matching
        /// last_*_uom constants below. The qt, so, market_so and market_qt prices have no unit
        /// constant in this class.
        /// </summary>
        public const string BN_LastQtPrice = "qt_sku.last_qt_price";

        public const string LastSoPrice = "last_so_price";
        public const string BN_LastSoPrice = "qt_sku.last_so_price";

        public const string LastMarketSoPrice = "last_market_so_price";
        public const string BN_LastMarketSoPrice = "qt_sku.last_market_so_price";

        public const string LastMarketQtPrice = "last_market_qt_price";
        public const string BN_LastMarketQtPrice = "qt_sku.last_market_qt_price";

        /// <summary>
        /// Each of these unit columns pairs with the matching Last*Price column above. Read the
        /// unit together with its price so that prices kept in different units are not compared
        /// directly.
        /// </summary>
        public const string LastQpUom = "last_qp_uom";
        public const string BN_LastQpUom = "qt_sku.last_qp_uom";

        public const string LastPoUom = "last_po_uom";
        public const string BN_LastPoUom = "qt_sku.last_po_uom";

        /// <summary>
        /// Last entry of the list. Add new column pairs above the end of the region so the class
        /// stays a single list of constants.
        /// </summary>
        public const string ScmQpRemark = "scm_qp_remark";
        /// <summary>
        /// scm_qp_remark is the only value here with the scm_ prefix. Its qp part also appears in
        /// last_qp_price and last_qp_uom.
        /// </summary>
        public const string BN_ScmQpRemark = "qt_sku.scm_qp_remark";
        
        #endregion
    }
}
