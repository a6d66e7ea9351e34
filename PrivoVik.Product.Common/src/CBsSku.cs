/*
 * Names the columns of the bs_sku table and builds an empty DataTable with that layout: sixty-four
 * columns keyed on sku_id, of which forty-five are String, fourteen Decimal, one Int32 and four
 * DateTime. CBsSkuTags supplies each column's bare name and a table-prefixed BN_ name.
 * GetStandardTable adds one column per tag, by bare name, with a fixed type. StandardTable builds
 * that table on the first read and then returns the same instance to every caller, so the layout
 * and any rows put into it are shared.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Product.Common
{
    //00001:增加BN_类名的定义

	#region DataSet表绑定属性名

    public sealed class CBsSkuTags
    {
//bs_sku
        public const string SkuId="sku_id";
        /// <summary>
        /// Every BN_ constant is the bare name prefixed with "bs_sku.". The built table uses only
        /// the bare names, so Columns[BN_SkuId] returns null and the BN_ form cannot be used to
        /// look up a column in it.
        /// </summary>
        public const string BN_SkuId="bs_sku.sku_id";//shell:.sku_id
        public const string SkuCode="sku_code";
        public const string BN_SkuCode="bs_sku.sku_code";//shell:.sku_code
        public const string SkuName="sku_name";
        public const string BN_SkuName="bs_sku.sku_name";//shell:.sku_name
        public const string GroupId="group_id";
        /// <summary>
        /// The bare "group_id" also appears in CBsHsdataTags and in the group tag classes, and only
        /// the BN_ prefix keeps bs_sku.group_id apart from them.
        /// </summary>
        public const string BN_GroupId="bs_sku.group_id";//shell:.group_id
        public const string SkuKindCd="sku_kind_cd";
        public const string BN_SkuKindCd="bs_sku.sku_kind_cd";//shell:.sku_kind_cd
        public const string SkuTypeCd="sku_type_cd";
        public const string BN_SkuTypeCd="bs_sku.sku_type_cd";//shell:.sku_type_cd
        public const string SkuNameCn="sku_name_cn";
        public const string BN_SkuNameCn="bs_sku.sku_name_cn";//shell:.sku_name_cn
        public const string SkuNameEn="sku_name_en";
        public const string BN_SkuNameEn="bs_sku.sku_name_en";//shell:.sku_name_en
        public const string MainUom="main_uom";
        public const string BN_MainUom="bs_sku.main_uom";//shell:.main_uom
        public const string SkuModel="sku_model";
        public const string BN_SkuModel="bs_sku.sku_model";//shell:.sku_model
        public const string SkuSpec="sku_spec";
        public const string BN_SkuSpec="bs_sku.sku_spec";//shell:.sku_spec
        public const string CustomNo="custom_no";
        public const string BN_CustomNo="bs_sku.custom_no";//shell:.custom_no
        public const string Density="density";
        public const string BN_Density="bs_sku.density";//shell:.density
        public const string SupplyId="supply_id";
        public const string BN_SupplyId="bs_sku.supply_id";//shell:.supply_id
        public const string SupplyName="supply_name";
        public const string BN_SupplyName="bs_sku.supply_name";//shell:.supply_name
        /// <summary>
        /// Each price tag has a matching currency-code tag: cost_price with cost_price_currcd, fob
        /// with fob_currcd, and foreign_fob with foreign_fob_currcd. The table stores each pair as
        /// a Decimal and a String in separate columns, and nothing links the two.
        /// </summary>
        public const string CostPrice="cost_price";
        public const string BN_CostPrice="bs_sku.cost_price";//shell:.cost_price
        public const string CostPriceCurrcd="cost_price_currcd";
        public const string BN_CostPriceCurrcd="bs_sku.cost_price_currcd";//shell:.cost_price_currcd
        public const string Fob="fob";
        public const string BN_Fob="bs_sku.fob";//shell:.fob
        public const string FobCurrcd="fob_currcd";
        public const string BN_FobCurrcd="bs_sku.fob_currcd";//shell:.fob_currcd
        public const string ForeignFob="foreign_fob";
        public const string BN_ForeignFob="bs_sku.foreign_fob";//shell:.foreign_fob
        public const string ForeignFobCurrcd="foreign_fob_currcd";
        public const string BN_ForeignFobCurrcd="bs_sku.foreign_fob_currcd";//shell:.foreign_fob_currcd
        public const string MinOrder="min_order";
        public const string BN_MinOrder="bs_sku.min_order";//shell:.min_order
        public const string MaxSupply="max_supply";
        public const string BN_MaxSupply="bs_sku.max_supply";//shell:.max_supply
        public const string Deliveterm="deliveterm";
        public const string BN_Deliveterm="bs_sku.deliveterm";//shell:.deliveterm
        public const string LengthUom="length_uom";
        public const string BN_LengthUom="bs_sku.length_uom";//shell:.length_uom
        public const string WeightUom="weight_uom";
        public const string BN_WeightUom="bs_sku.weight_uom";//shell:.weight_uom
        public const string VolumeUom="volume_uom";
        public const string BN_VolumeUom="bs_sku.volume_uom";//shell:.volume_uom
        public const string AreaUom="area_uom";
        public const string BN_AreaUom="bs_sku.area_uom";//shell:.area_uom
        public const string PackageUom="package_uom";
        public const string BN_PackageUom="bs_sku.package_uom";//shell:.package_uom
        public const string PackMainPro="pack_main_pro";
        public const string BN_PackMainPro="bs_sku.pack_main_pro";//shell:.pack_main_pro
        public const string Length="length";
        public const string BN_Length="bs_sku.length";//shell:.length
        public const string Width="width";
        public const string BN_Width="bs_sku.width";//shell:.width
        public const string Height="height";
        public const string BN_Height="bs_sku.height";//shell:.height
        public const string Netweight="netweight";
        public const string BN_Netweight="bs_sku.netweight";//shell:.netweight
        public const string Grossweight="grossweight";
        public const string BN_Grossweight="bs_sku.grossweight";//shell:.grossweight
        public const string Volume="volume";
        public const string BN_Volume="bs_sku.volume";//shell:.volume
        public const string Area="area";
        public const string BN_Area="bs_sku.area";//shell:.area
        /// <summary>
        /// The order of this list does not match the table. SkuLogo sits here among the measure
        /// fields but its column is added after modify_date, and ForbiddenFlag is listed last but
        /// its column is added before formula.
        /// </summary>
        public const string SkuLogo="sku_logo";
        public const string BN_SkuLogo="bs_sku.sku_logo";//shell:.sku_logo
        public const string Describe="describe";
        public const string BN_Describe="bs_sku.describe";//shell:.describe
        public const string Deleted="deleted";
        public const string BN_Deleted="bs_sku.deleted";//shell:.deleted
        public const string Origin="origin";
        public const string BN_Origin="bs_sku.origin";//shell:.origin
        public const string KindGroupId="kind_group_id";
        public const string BN_KindGroupId="bs_sku.kind_group_id";//shell:.kind_group_id
        public const string OfferTime="offer_time";
        public const string BN_OfferTime="bs_sku.offer_time";//shell:.offer_time
        public const string Chgrate="chgrate";
        public const string BN_Chgrate="bs_sku.chgrate";//shell:.chgrate
        public const string Materials="materials";
        public const string BN_Materials="bs_sku.materials";//shell:.materials
        public const string ForeignFobDate="foreign_fob_date";
        public const string BN_ForeignFobDate="bs_sku.foreign_fob_date";//shell:.foreign_fob_date
        public const string CostFobPrice="cost_fob_price";
        public const string BN_CostFobPrice="bs_sku.cost_fob_price";//shell:.cost_fob_price
        public const string CostOtherPrice="cost_other_price";
        public const string BN_CostOtherPrice="bs_sku.cost_other_price";//shell:.cost_other_price
        public const string InputDate="input_date";
        public const string BN_InputDate="bs_sku.input_date";//shell:.input_date
        public const string InputUserId="input_user_id";
        public const string BN_InputUserId="bs_sku.input_user_id";//shell:.input_user_id
        public const string InputUserCode="input_user_code";
        public const string BN_InputUserCode="bs_sku.input_user_code";//shell:.input_user_code
        public const string InputOfficeId="input_office_id";
        public const string BN_InputOfficeId="bs_sku.input_office_id";//shell:.input_office_id
        public const string InputOfficeCode="input_office_code";
        public const string BN_InputOfficeCode="bs_sku.input_office_code";//shell:.input_office_code
        public const string Bininfo="bininfo";
        public const string BN_Bininfo="bs_sku.bininfo";//shell:.bininfo
        public const string ModifyUserId="modify_user_id";
        public const string BN_ModifyUserId="bs_sku.modify_user_id";//shell:.modify_user_id
        public const string ModifyUserCode="modify_user_code";
        public const string BN_ModifyUserCode="bs_sku.modify_user_code";//shell:.modify_user_code
        public const string ModifyDate="modify_date";
        public const string BN_ModifyDate="bs_sku.modify_date";//shell:.modify_date
        public const string OtherSpec="other_spec";
        public const string BN_OtherSpec="bs_sku.other_spec";//shell:.other_spec
        public const string SkuModelCn="sku_model_cn";
        public const string BN_SkuModelCn="bs_sku.sku_model_cn";//shell:.sku_model_cn
        public const string MaterialsEn="materials_en";
        public const string BN_MaterialsEn="bs_sku.materials_en";//shell:.materials_en
        public const string Formula="formula";
        public const string BN_Formula="bs_sku.formula";//shell:.formula
        public const string SchemeName="scheme_name";
        public const string BN_SchemeName="bs_sku.scheme_name";//shell:.scheme_name
        public const string UserDefinedFormula="user_defined_formula";
        public const string BN_UserDefinedFormula="bs_sku.user_defined_formula";//shell:.user_defined_formula
        public const string ForbiddenFlag="forbidden_flag";
        public const string BN_ForbiddenFlag="bs_sku.forbidden_flag";//shell:.forbidden_flag
        //表名
        public const string DefaultTableName="bs_sku";
	

    }

    #endregion

    #region 列定义


    public class CDsBsSku : CDataSetBase
    {
        /// <summary>
        /// Column ordinals follow the Add calls, not CBsSkuTags. For example, sku_id is 0,
        /// deliveterm 23, describe 37 (where SkuLogo stands in the tag list), sku_logo 56,
        /// forbidden_flag 60, and user_defined_formula 63, the last of sixty-four.
        /// </summary>
        protected override System.Data.DataTable GetStandardTable() 
        {
			//增加表名    
            DataTable table=new DataTable("bs_sku");

            // Call BeginInit to avoid a lot of 
            // unnecessary change notifications 
            // while the table is being constructed.
            table.BeginInit();
            //定义字段

            DataColumn sku_id = new DataColumn(CBsSkuTags.SkuId,typeof(System.String));
            // sku_id becomes the primary key at the end, so each row needs a distinct, non-null
            // value, and adding a second row with an existing sku_id throws.
            table.Columns.Add(sku_id);

            DataColumn sku_code = new DataColumn(CBsSkuTags.SkuCode,typeof(System.String));
            // sku_code has no unique constraint, because only sku_id is the key, so two rows may
            // share a code without error.
            table.Columns.Add(sku_code);

            DataColumn sku_name = new DataColumn(CBsSkuTags.SkuName,typeof(System.String));
            table.Columns.Add(sku_name);

            // group_id and kind_group_id are plain strings, and no relation to any group table is
            // created here, so any value is accepted.
            DataColumn sku_group_id = new DataColumn(CBsSkuTags.GroupId,typeof(System.String));
            table.Columns.Add(sku_group_id);

            DataColumn sku_kind = new DataColumn(CBsSkuTags.SkuKindCd,typeof(System.String));
            table.Columns.Add(sku_kind);

            DataColumn sku_type = new DataColumn(CBsSkuTags.SkuTypeCd,typeof(System.String));
            table.Columns.Add(sku_type);

            // sku_name, sku_name_cn and sku_name_en are three separate strings, none derived from
            // another, so each must be set by the caller.
            DataColumn sku_name_cn = new DataColumn(CBsSkuTags.SkuNameCn,typeof(System.String));
            table.Columns.Add(sku_name_cn);

            DataColumn sku_name_en = new DataColumn(CBsSkuTags.SkuNameEn,typeof(System.String));
            table.Columns.Add(sku_name_en);

            // main_uom and the length, weight, volume, area and package *_uom columns are all
            // strings. No link is made between a measure and its *_uom column, so each can be set
            // or left null on its own.
            DataColumn main_uom = new DataColumn(CBsSkuTags.MainUom,typeof(System.String));
            table.Columns.Add(main_uom);

            DataColumn sku_model = new DataColumn(CBsSkuTags.SkuModel,typeof(System.String));
            table.Columns.Add(sku_model);

            DataColumn sku_spec = new DataColumn(CBsSkuTags.SkuSpec,typeof(System.String));
            table.Columns.Add(sku_spec);

            DataColumn custom_no = new DataColumn(CBsSkuTags.CustomNo,typeof(System.String));
            table.Columns.Add(custom_no);

            // density is the first Decimal column. An unset Decimal cell holds DBNull, not zero,
            // so readers must test for DBNull before converting.
            DataColumn density = new DataColumn(CBsSkuTags.Density,typeof(System.Decimal));
            table.Columns.Add(density);

            DataColumn supply_id = new DataColumn(CBsSkuTags.SupplyId,typeof(System.String));
            table.Columns.Add(supply_id);

            DataColumn supply_name = new DataColumn(CBsSkuTags.SupplyName,typeof(System.String));
            table.Columns.Add(supply_name);

            DataColumn cost_price = new DataColumn(CBsSkuTags.CostPrice,typeof(System.Decimal));
            table.Columns.Add(cost_price);

            DataColumn cost_price_currcd = new DataColumn(CBsSkuTags.CostPriceCurrcd,typeof(System.String));
            table.Columns.Add(cost_price_currcd);

            DataColumn fob = new DataColumn(CBsSkuTags.Fob,typeof(System.Decimal));
            table.Columns.Add(fob);

            DataColumn fob_currcd = new DataColumn(CBsSkuTags.FobCurrcd,typeof(System.String));
            table.Columns.Add(fob_currcd);

            DataColumn foreign_fob = new DataColumn(CBsSkuTags.ForeignFob,typeof(System.Decimal));
            table.Columns.Add(foreign_fob);

            DataColumn foreign_fob_currcd = new DataColumn(CBsSkuTags.ForeignFobCurrcd,typeof(System.String));
            table.Columns.Add(foreign_fob_currcd);

            // min_order and max_supply are independent Decimal columns. The table does not check
            // that min_order is at most max_supply, and either may be negative or null.
            DataColumn min_order = new DataColumn(CBsSkuTags.MinOrder,typeof(System.Decimal));
            table.Columns.Add(min_order);

            DataColumn max_supply = new DataColumn(CBsSkuTags.MaxSupply,typeof(System.Decimal));
            table.Columns.Add(max_supply);

            // deliveterm is the only Int32 column in the table, and a value that cannot be
            // converted to Int32 is refused with an exception when stored.
            DataColumn deliveterm = new DataColumn(CBsSkuTags.Deliveterm,typeof(System.Int32));
            table.Columns.Add(deliveterm);

            DataColumn length_uom = new DataColumn(CBsSkuTags.LengthUom,typeof(System.String));
            table.Columns.Add(length_uom);

            DataColumn weight_uom = new DataColumn(CBsSkuTags.WeightUom,typeof(System.String));
            table.Columns.Add(weight_uom);

            DataColumn volume_uom = new DataColumn(CBsSkuTags.VolumeUom,typeof(System.String));
            table.Columns.Add(volume_uom);

            DataColumn area_uom = new DataColumn(CBsSkuTags.AreaUom,typeof(System.String));
            table.Columns.Add(area_uom);

            DataColumn package_uom = new DataColumn(CBsSkuTags.PackageUom,typeof(System.String));
            table.Columns.Add(package_uom);

            DataColumn pack_main_pro = new DataColumn(CBsSkuTags.PackMainPro,typeof(System.Decimal));
            table.Columns.Add(pack_main_pro);

            // length, width and height are String columns, while netweight, grossweight, volume
            // and area below are Decimal, so the three dimensions come back as text and must be
            // parsed before any arithmetic.
            DataColumn length = new DataColumn(CBsSkuTags.Length,typeof(System.String));
            table.Columns.Add(length);

            DataColumn width = new DataColumn(CBsSkuTags.Width,typeof(System.String));
            table.Columns.Add(width);

            DataColumn height = new DataColumn(CBsSkuTags.Height,typeof(System.String));
            table.Columns.Add(height);

            DataColumn netweight = new DataColumn(CBsSkuTags.Netweight,typeof(System.Decimal));
            table.Columns.Add(netweight);

            DataColumn grossweight = new DataColumn(CBsSkuTags.Grossweight,typeof(System.Decimal));
            table.Columns.Add(grossweight);

            // volume and area are stored values, not expression columns, and the table computes
            // nothing from length, width or height.
            DataColumn volume = new DataColumn(CBsSkuTags.Volume,typeof(System.Decimal));
            table.Columns.Add(volume);

            DataColumn area = new DataColumn(CBsSkuTags.Area,typeof(System.Decimal));
            table.Columns.Add(area);

            DataColumn describe = new DataColumn(CBsSkuTags.Describe,typeof(System.String));
            table.Columns.Add(describe);

            // deleted is a String column, not Boolean, so its marker is compared as text. The
            // table sets no default, so new rows start with DBNull.
            DataColumn deleted = new DataColumn(CBsSkuTags.Deleted,typeof(System.String));
            table.Columns.Add(deleted);

            DataColumn origin = new DataColumn(CBsSkuTags.Origin,typeof(System.String));
            table.Columns.Add(origin);

            DataColumn kind_group_id = new DataColumn(CBsSkuTags.KindGroupId,typeof(System.String));
            table.Columns.Add(kind_group_id);

            // offer_time is one of four DateTime columns, with foreign_fob_date, input_date and
            // modify_date, and a value that cannot be converted to DateTime is refused with an
            // exception when stored.
            DataColumn offer_time = new DataColumn(CBsSkuTags.OfferTime,typeof(System.DateTime));
            table.Columns.Add(offer_time);

            // chgrate is a Decimal with no expression or default, and nothing in the table applies
            // it to any price column.
            DataColumn chgrate = new DataColumn(CBsSkuTags.Chgrate,typeof(System.Decimal));
            table.Columns.Add(chgrate);

            DataColumn materials = new DataColumn(CBsSkuTags.Materials,typeof(System.String));
            table.Columns.Add(materials);

            // foreign_fob_date is its own DateTime column, added well after foreign_fob (ordinal
            // 44 against 19), and the table does not update one when the other changes.
            DataColumn foreign_fob_date = new DataColumn(CBsSkuTags.ForeignFobDate,typeof(System.DateTime));
            table.Columns.Add(foreign_fob_date);

            // cost_fob_price and cost_other_price are stored independently of cost_price, and the
            // table keeps no total or relation among the three.
            DataColumn cost_fob_price = new DataColumn(CBsSkuTags.CostFobPrice,typeof(System.Decimal));
            table.Columns.Add(cost_fob_price);

            DataColumn cost_other_price = new DataColumn(CBsSkuTags.CostOtherPrice,typeof(System.Decimal));
            table.Columns.Add(cost_other_price);

            // The input_* columns carry an id and a code for both user and office, and the
            // modify_* columns carry them for the user. The table fills none of them and gives
            // none a default, so every value comes from the caller.
            DataColumn input_date = new DataColumn(CBsSkuTags.InputDate,typeof(System.DateTime));
            table.Columns.Add(input_date);

            DataColumn input_user_id = new DataColumn(CBsSkuTags.InputUserId,typeof(System.String));
            table.Columns.Add(input_user_id);

            DataColumn input_user_code = new DataColumn(CBsSkuTags.InputUserCode,typeof(System.String));
            table.Columns.Add(input_user_code);

            DataColumn input_office_id = new DataColumn(CBsSkuTags.InputOfficeId,typeof(System.String));
            table.Columns.Add(input_office_id);

            DataColumn input_office_code = new DataColumn(CBsSkuTags.InputOfficeCode,typeof(System.String));
            table.Columns.Add(input_office_code);

            DataColumn bininfo = new DataColumn(CBsSkuTags.Bininfo,typeof(System.String));
            table.Columns.Add(bininfo);

            DataColumn modify_user_id = new DataColumn(CBsSkuTags.ModifyUserId,typeof(System.String));
            table.Columns.Add(modify_user_id);

            DataColumn modify_user_code = new DataColumn(CBsSkuTags.ModifyUserCode,typeof(System.String));
            table.Columns.Add(modify_user_code);

            DataColumn modify_date = new DataColumn(CBsSkuTags.ModifyDate,typeof(System.DateTime));
            table.Columns.Add(modify_date);

            DataColumn sku_logo = new DataColumn(CBsSkuTags.SkuLogo,typeof(System.String));
            table.Columns.Add(sku_logo);

            DataColumn other_spec = new DataColumn(CBsSkuTags.OtherSpec,typeof(System.String));
            table.Columns.Add(other_spec);

            DataColumn sku_model_cn = new DataColumn(CBsSkuTags.SkuModelCn,typeof(System.String));
            table.Columns.Add(sku_model_cn);

            DataColumn materials_en = new DataColumn(CBsSkuTags.MaterialsEn,typeof(System.String));
            table.Columns.Add(materials_en);

            // forbidden_flag is a String column, so its states are text values, and the table
            // checks none of them.
            DataColumn forbidden_flag = new DataColumn(CBsSkuTags.ForbiddenFlag,typeof(System.String));
            table.Columns.Add(forbidden_flag);

            // formula, scheme_name and user_defined_formula are the last three columns, ordinals
            // 61 to 63. scheme_name shares its bare name with CBsExpresTags.SchemeName, and only
            // BN_SchemeName tells bs_sku.scheme_name apart.
            DataColumn formula = new DataColumn(CBsSkuTags.Formula,typeof(System.String));
            table.Columns.Add(formula);

            DataColumn scheme_name = new DataColumn(CBsSkuTags.SchemeName,typeof(System.String));
            table.Columns.Add(scheme_name);

            DataColumn user_defined_formula = new DataColumn(CBsSkuTags.UserDefinedFormula,typeof(System.String));
            table.Columns.Add(user_defined_formula);


            // Add constraints,
            table.PrimaryKey = new DataColumn[]{table.Columns[CBsSkuTags.SkuId]};

            // Call EndInit to restore DataTable features and
            // notify controls that it is safe access instance.
            table.EndInit();
            // The table is returned after EndInit with no rows, and the primary key on sku_id is
            // already enforced for every row added afterwards.
            return table;
        }
        /// <summary>
        /// Holds the table built on the first read of StandardTable. Later reads return this same
        /// object rather than a copy, so rows, columns or constraint changes made by one caller are
        /// seen by all others.
        /// </summary>
        private static DataTable m_StandardTable;
        public static DataTable StandardTable
        {
            get
            {
                // Only the first read pays for building all sixty-four columns, and every later
                // read just tests the field and returns it.
                if (m_StandardTable == null)
                {
                    // The new CDsBsSku instance exists only to call the protected builder and is
                    // dropped right after, so only the table it returns is kept.
                    m_StandardTable = new CDsBsSku().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }

    #endregion 列定义
}
