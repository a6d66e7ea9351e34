/*
 * Describes the "sm_doc_sku" item table in two parts. CSmDocSkuTags holds each column name as a
 * const string, paired with a BN_ constant that prefixes it with the table name and a dot.
 * CDsSmDocSku.GetStandardTable adds one DataColumn per tag, reading names from those constants,
 * sets doc_sku_id as the primary key, and returns a new table on each call. The static
 * StandardTable property builds the table once and then hands out that cached table on every later
 * read. Changing a column name in the tags class therefore renames both the column and every
 * qualified BN_ form derived from it.
 */
using PrivoVik.Common;
using System;
using System.Data;

namespace PrivoVik.SaleOrder.Common
{
    /// <summary>
    /// Name constants for sm_doc_sku. Each plain constant is the column name used by
    /// GetStandardTable; each BN_ constant is built by compile-time concatenation from
    /// DefaultTableName and that name.
    /// </summary>
    public class CSmDocSkuTags
    {
        /// <summary>
        /// Used both as the DataTable name below and as the prefix of every BN_ constant, so
        /// changing it changes all qualified names at once.
        /// </summary>
        public const string DefaultTableName = "sm_doc_sku";

        /// <summary>
        /// For example, BN_DocSkuId evaluates to "sm_doc_sku.doc_sku_id". Being const, these values
        /// are copied into the code of any caller compiled against them, so a changed value reaches
        /// other assemblies only when they are recompiled.
        /// </summary>
        public const string DocSkuId = "doc_sku_id";
        public const string BN_DocSkuId = DefaultTableName + "." + DocSkuId;

        /// <summary>
        /// Same column name as the key of the sm_doc_header table; no DataRelation between the two
        /// tables is created in GetStandardTable.
        /// </summary>
        public const string DocId = "doc_id";
        public const string BN_DocId = DefaultTableName + "." + DocId;

        public const string SkuId = "sku_id";
        public const string BN_SkuId = DefaultTableName + "." + SkuId;

        public const string SkuCode = "sku_code";
        public const string BN_SkuCode = DefaultTableName + "." + SkuCode;

        public const string SkuNameEn = "sku_name_en";
        public const string BN_SkuNameEn = DefaultTableName + "." + SkuNameEn;

        public const string SkuModel = "sku_model";
        public const string BN_SkuModel = DefaultTableName + "." + SkuModel;

        public const string SkuSpec = "sku_spec";
        public const string BN_SkuSpec = DefaultTableName + "." + SkuSpec;

        public const string Quantity = "quantity";
        public const string BN_Quantity = DefaultTableName + "." + Quantity;

        public const string MainUom = "main_uom";
        public const string BN_MainUom = DefaultTableName + "." + MainUom;

        public const string Price = "price";
        public const string BN_Price = DefaultTableName + "." + Price;

        /// <summary>
        /// amount and sm_amount also exist as column names in sm_doc_header, so a qualified BN_
        /// form is what tells the two tables' columns apart in a combined name.
        /// </summary>
        public const string Amount = "amount";
        public const string BN_Amount = DefaultTableName + "." + Amount;


        public const string SkuOriginalName = "sku_original_name";
        public const string BN_SkuOriginalName = DefaultTableName + "." + SkuOriginalName;

        public const string Remark = "remark";
        public const string BN_Remark = DefaultTableName + "." + Remark;

        public const string Stone = "stone";
        public const string BN_Stone = DefaultTableName + "." + Stone;


        public const string SkuDescribleCn = "sku_describle_cn";
        public const string BN_SkuDescribleCn = DefaultTableName + "." + SkuDescribleCn;

        public const string GrossWeight = "gross_weight";
        public const string BN_GrossWeight = DefaultTableName + "." + GrossWeight;

        public const string NetWeight = "net_weight";
        public const string BN_NetWeight = DefaultTableName + "." + NetWeight;

        public const string SkuDescribleEn = "sku_describle_en";
        public const string BN_SkuDescribleEn = DefaultTableName + "." + SkuDescribleEn;

        public const string ProjectId = "project_id";
        public const string BN_ProjectId = DefaultTableName + "." + ProjectId;

        public const string ProjectType = "project_type";
        public const string BN_ProjectType = DefaultTableName + "." + ProjectType;

        /// <summary>
        /// Length, Width and Height are created as String columns below, so numeric use of them
        /// needs parsing; LengthTotal, Area and Volume are Decimal.
        /// </summary>
        public const string Length = "length";
        public const string BN_Length = DefaultTableName + "." + Length;

        public const string Width = "width";
        public const string BN_Width = DefaultTableName + "." + Width;

        public const string Height = "height";
        public const string BN_Height = DefaultTableName + "." + Height;

        public const string PoNo = "po_no";
        public const string BN_PoNo = DefaultTableName + "." + PoNo;

        public const string CustName = "cust_name";
        public const string BN_CustName = DefaultTableName + "." + CustName;

        /// <summary>
        /// Piece is declared here before PackageNo, but GetStandardTable adds package_no first;
        /// column ordinals follow the builder, not the order of these constants.
        /// </summary>
        public const string Piece = "piece";
        public const string BN_Piece = DefaultTableName + "." + Piece;

        public const string OneQuantity = "one_quantity";
        public const string BN_OneQuantity = DefaultTableName + "." + OneQuantity;

        public const string PackageNo = "package_no";
        public const string BN_PackageNo = DefaultTableName + "." + PackageNo;

        public const string SkuIndex = "sku_index";
        public const string BN_SkuIndex = DefaultTableName + "." + SkuIndex;

        public const string SkuNameCn = "sku_name_cn";
        public const string BN_SkuNameCn = DefaultTableName + "." + SkuNameCn;

        /// <summary>
        /// The qualified form of SkuModelCn is declared under the member name BN_SkuNModelCn, and
        /// callers must use that name.
        /// </summary>
        public const string SkuModelCn = "sku_model_cn";
        public const string BN_SkuNModelCn = DefaultTableName + "." + SkuModelCn;

        public const string MaterialsEn = "materials_en";
        public const string BN_MaterialsEn = DefaultTableName + "." + MaterialsEn;

        public const string LengthUom = "length_uom";
        public const string BN_LengthUom = DefaultTableName + "." + LengthUom;

        public const string ConstructionSpot = "construction_spot";
        public const string BN_ConstructionSpot = DefaultTableName + "." + ConstructionSpot;

        public const string Scene = "scene";
        public const string BN_Scene = DefaultTableName + "." + Scene;

        public const string Customer = "customer";
        public const string BN_Customer = DefaultTableName + "." + Customer;

        public const string PackingInstru = "packing_instru";
        public const string BN_PackingInstru = DefaultTableName + "." + PackingInstru;

        public const string LengthTotal = "length_total";
        public const string BN_LengthTotal = DefaultTableName + "." + LengthTotal;

        public const string LengthTotalUom = "length_total_uom";
        public const string BN_LengthTotalUom = DefaultTableName + "." + LengthTotalUom;

        public const string Area = "area";
        public const string BN_Area = DefaultTableName + "." + Area;

        public const string AreaUom = "area_uom";
        public const string BN_AreaUom = DefaultTableName + "." + AreaUom;

        public const string Volume = "volume";
        public const string BN_Volume = DefaultTableName + "." + Volume;

        public const string VolumeUom = "volume_uom";
        public const string BN_VolumeUom = DefaultTableName + "." + VolumeUom;

        public const string Pcs = "pcs";
        public const string BN_Pcs = DefaultTableName + "." + Pcs;

        public const string PcsUom = "pcs_uom";
        public const string BN_PcsUom = DefaultTableName + "." + PcsUom;

        public const string Weight = "weight";
        public const string BN_Weight = DefaultTableName + "." + Weight;

        public const string WeightUom = "weight_uom";
        public const string BN_WeightUom = DefaultTableName + "." + WeightUom;

        public const string Item = "item";
        public const string BN_Item = DefaultTableName + "." + Item;

        public const string PaintingNo = "painting_no";
        public const string BN_PaintingNo = DefaultTableName + "." + PaintingNo;

        /// <summary>
        /// po_sku_id and so_sku_id are plain String columns; nothing in this table ties them to
        /// other tables.
        /// </summary>
        public const string PoSkuID = "po_sku_id";
        public const string BN_PoSkuID = DefaultTableName + "." + PoSkuID;

        public const string SoSkuID = "so_sku_id";
        public const string BN_SoSkuID = DefaultTableName + "." + SoSkuID;

        public const string Density = "density";
        public const string BN_Density = DefaultTableName + "." + Density;

        public const string SkuSideModelCn = "sku_side_model_cn";
        public const string BN_SkuSideModelCn = DefaultTableName + "." + SkuSideModelCn;

        public const string SkuSideModelEn = "sku_side_model_en";
        public const string BN_SkuSideModelEn = DefaultTableName + "." + SkuSideModelEn;

        public const string PcPrice = "pc_price";
        public const string BN_PcPrice = DefaultTableName + "." + PcPrice;

        public const string PcPriceSum = "pc_price_sum";
        public const string BN_PcPriceSum = DefaultTableName + "." + PcPriceSum;

        /// <summary>
        /// The member names and column strings differ in shape here: BmSum maps to "bmsum" and
        /// BmPrice to "bmprice", without the underscore that bm_uom has, so callers should use the
        /// constants rather than retype names.
        /// </summary>
        public const string BmSum = "bmsum";
        public const string BN_BmSum = DefaultTableName + "." + BmSum;

        public const string BmUom = "bm_uom";
        public const string BN_BmUom = DefaultTableName + "." + BmUom;

        public const string BmPrice = "bmprice";
        public const string BN_BmPrice = DefaultTableName + "." + BmPrice;

        /// <summary>
        /// The Attrition, Drip and Slip groups keep mixed-case column strings. Each group has four
        /// members: the cmd column is created as String, and the mi, plain and sum columns as
        /// Decimal.
        /// </summary>
        public const string Attritioncmd = "Attritioncmd";
        public const string BN_Attritioncmd = DefaultTableName + "." + Attritioncmd;

        public const string Attritionmi = "Attritionmi";
        public const string BN_Attritionmi = DefaultTableName + "." + Attritionmi;

        public const string Attrition = "Attrition";
        public const string BN_Attrition = DefaultTableName + "." + Attrition;

        public const string Attritionsum = "Attritionsum";
        public const string BN_Attritionsum = DefaultTableName + "." + Attritionsum;

        public const string Dripcmd = "Dripcmd";
        public const string BN_Dripcmd = DefaultTableName + "." + Dripcmd;

        public const string Dripmi = "Dripmi";
        public const string BN_Dripmi = DefaultTableName + "." + Dripmi;

        public const string Drip = "Drip";
        public const string BN_Drip = DefaultTableName + "." + Drip;

        public const string Dripsum = "Dripsum";
        public const string BN_Dripsum = DefaultTableName + "." + Dripsum;

        public const string Slipcmd = "Slipcmd";
        public const string BN_Slipcmd = DefaultTableName + "." + Slipcmd;

        public const string Slipmi = "Slipmi";
        public const string BN_Slipmi = DefaultTableName + "." + Slipmi;

        public const string Slip = "Slip";
        public const string BN_Slip = DefaultTableName + "." + Slip;

        public const string Slipsum = "Slipsum";
        public const string BN_Slipsum = DefaultTableName + "." + Slipsum;

        /// <summary>
        /// other_spec and more_uom are both String columns in the table below.
        /// </summary>
        public const string OtherSpec = "other_spec";
        public const string BN_OtherSpec = DefaultTableName + "." + OtherSpec;

        public const string MoreUom = "more_uom";
        public const string BN_MoreUom = DefaultTableName + "." + MoreUom;

        /// <summary>
        /// sm_price and sm_amount are separate Decimal columns from price and amount; no expression
        /// links any of them in this table.
        /// </summary>
        public const string SmPrice = "sm_price";
        public const string BN_SmPrice = DefaultTableName + "." + SmPrice;

        public const string SmAmount = "sm_amount";
        public const string BN_SmAmount = DefaultTableName + "." + SmAmount;

        /// <summary>
        /// cai is created as a Decimal column.
        /// </summary>
        public const string Cai = "cai";
        public const string BN_Cai = DefaultTableName + "." + Cai;

        /// <summary>
        /// Last constant; its column is also the last added by GetStandardTable.
        /// </summary>
        public const string SubjoinAmount = "subjoin_amount";
        public const string BN_SubjoinAmount = DefaultTableName + "." + SubjoinAmount;
    }
    /// <summary>
    /// Builds the sm_doc_sku schema from the CSmDocSkuTags names; like the header class, it defines
    /// columns and a key but adds no rows.
    /// </summary>
    public class CDsSmDocSku : CDataSetBase
    {
        /// <summary>
        /// A static field of this class only, so its cache is separate from the one in
        /// CDsSmDocHeader.
        /// </summary>
        private static DataTable m_StandardTable = null;

        /// <summary>
        /// Returns a new table on each call; only StandardTable keeps a result.
        /// </summary>
        protected override System.Data.DataTable GetStandardTable()
        {
            // Taking the name from DefaultTableName keeps TableName equal to the prefix in every
            // BN_ constant.
            DataTable aTable = new DataTable(CSmDocSkuTags.DefaultTableName);

            // Opens an initialization block closed by EndInit before the table is returned.
            aTable.BeginInit();
            DataColumn aColumn;
            // Ordinal 0 and the primary key column.
            aColumn = new DataColumn(CSmDocSkuTags.DocSkuId, typeof(String));
            aTable.Columns.Add(aColumn);

            // A plain, non-key column, so many rows may share one doc_id.
            aColumn = new DataColumn(CSmDocSkuTags.DocId, typeof(String));
            aTable.Columns.Add(aColumn);
 
            aColumn = new DataColumn(CSmDocSkuTags.SkuId, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuCode, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuNameEn, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuModel, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuSpec, typeof(String));
            aTable.Columns.Add(aColumn);

            // Quantity, price and amount are Decimal, so values must convert to Decimal when
            // assigned.
            aColumn = new DataColumn(CSmDocSkuTags.Quantity, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.MainUom, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Price, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Amount, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuOriginalName, typeof(String));
            aTable.Columns.Add(aColumn);


            aColumn = new DataColumn(CSmDocSkuTags.Remark, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Stone, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuDescribleCn, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.GrossWeight, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.NetWeight, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuDescribleEn, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.ProjectId, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.ProjectType, typeof(String));
            aTable.Columns.Add(aColumn);

            // Length, width and height are String columns, unlike the Decimal totals further down.
            aColumn = new DataColumn(CSmDocSkuTags.Length, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Width, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Height, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.PoNo, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.CustName, typeof(String));
            aTable.Columns.Add(aColumn);

            // package_no takes ordinal 25 and piece 26, reversing their order in the tags class.
            aColumn = new DataColumn(CSmDocSkuTags.PackageNo, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Piece, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.OneQuantity, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            // SkuIndex is the only Int32 column; a value that does not fit in Int32 is rejected
            // when it is assigned.
            aColumn = new DataColumn(CSmDocSkuTags.SkuIndex, typeof(Int32));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuNameCn, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuModelCn, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.MaterialsEn, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.LengthUom, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.ConstructionSpot, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Scene, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Customer, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.PackingInstru, typeof(String));
            aTable.Columns.Add(aColumn);

            // Each measured total (length total, area, volume, pcs, weight) is a Decimal followed
            // by a String unit column.
            aColumn = new DataColumn(CSmDocSkuTags.LengthTotal, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.LengthTotalUom, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Area, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.AreaUom, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Volume, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.VolumeUom, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Pcs, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.PcsUom, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Weight, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.WeightUom, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Item, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.PaintingNo, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.PoSkuID, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SoSkuID, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Density, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuSideModelCn, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SkuSideModelEn, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.PcPrice, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.PcPriceSum, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.BmSum, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.BmUom, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.BmPrice, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            // Within each of the three four-column groups, the cmd column is added first as
            // String, followed by three Decimal columns.
            aColumn = new DataColumn(CSmDocSkuTags.Attritioncmd, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Attritionmi, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Attrition, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Attritionsum, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Dripcmd, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Dripmi, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Drip, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Dripsum, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Slipcmd, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Slipmi, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Slip, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Slipsum, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.OtherSpec, typeof(String));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.MoreUom, typeof(String));
            aTable.Columns.Add(aColumn);

            // sm_price and sm_amount are Decimal columns distinct from price and amount, added
            // near the end of the layout.
            aColumn = new DataColumn(CSmDocSkuTags.SmPrice, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.SmAmount, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            aColumn = new DataColumn(CSmDocSkuTags.Cai, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            // Last column; adding one after it leaves every existing ordinal unchanged, while
            // inserting earlier shifts all later ones.
            aColumn = new DataColumn(CSmDocSkuTags.SubjoinAmount, typeof(Decimal));
            aTable.Columns.Add(aColumn);

            // Makes doc_sku_id unique and non-null: a duplicate value throws a ConstraintException
            // and a null value is rejected.
            aTable.PrimaryKey = new DataColumn[1] { aTable.Columns[CSmDocSkuTags.DocSkuId] };
            // Closes the BeginInit block before the table is handed back.
            aTable.EndInit();
            return aTable;
        }

        /// <summary>
        /// Shared, lazily built schema; each read after the first returns the same DataTable
        /// reference.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                // A null field means no read has happened yet, so the table is built only then.
                if (m_StandardTable == null)
                {
                    // An instance is created only to reach the protected GetStandardTable; the
                    // instance itself is not kept.
                    m_StandardTable = new CDsSmDocSku().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
