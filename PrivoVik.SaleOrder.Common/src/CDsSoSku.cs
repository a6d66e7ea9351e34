/*
 * Builds the schema of a sale-order SKU table as a DataTable and hands out one shared copy of it.
 * GetStandardTable creates a new table and adds each column in a fixed order, with names taken
 * mostly from CSoSkuTags and types of string, decimal, int, DateTime or byte array. It then sets
 * SoSkuId as the primary key and returns the table. StandardTable calls it on first read and keeps
 * the result in a static field for every later read.
 */
using System;
using System.Data;

using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Common
{
    /// <summary>
    /// Follows the same pattern as CDsSoItem: the GetStandardTable override supplies the columns,
    /// and a static property caches one instance.
    /// </summary>
    public class CDsSoSku : CDataSetBase
    {
        #region Protected Functions
        /// <summary>
        /// Returns a new, empty table on each call; only StandardTable keeps one. Columns.Add
        /// appends, so each column's ordinal follows the order of the calls below, and code that
        /// reads columns by index depends on it. A name already in the table makes Add throw
        /// DuplicateNameException, so a new column needs a name distinct from all the others here.
        /// </summary>
        protected override DataTable GetStandardTable()
        {
            // The table takes its name from CSoSkuTags.DefaultTableName, which is the name a
            // DataSet and any lookup by table name will see.
            DataTable t_SoSku = new DataTable(CSoSkuTags.DefaultTableName);

            // BeginInit and EndInit bracket the whole schema set-up, and the table is not returned
            // until EndInit has run.
            t_SoSku.BeginInit();

            DataColumn t_Column = new DataColumn(CSoSkuTags.SoSkuId, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            // SoId is stored as a string, the same type as so_id in so_item.
            t_Column = new DataColumn(CSoSkuTags.SoId, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Materials, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.MaterialsEn, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SkuNameCn, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SkuNameEn, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SkuModel, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SkuModelCn, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            // Length, Width and Height are strings, not numbers, so any arithmetic on them needs
            // an explicit parse first.
            t_Column = new DataColumn(CSoSkuTags.Length, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Width, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Height, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.LengthUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            // Quantity, Area, Weight, Volume, Price and Amount are decimal, so assigning a value
            // that cannot be converted to decimal throws. A cell that has not been set holds
            // DBNull rather than zero.
            t_Column = new DataColumn(CSoSkuTags.Quantity, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.QuantityUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Area, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.AreaUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Weight, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.WeightUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Volume, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.VolumeUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Price, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Amount, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SubjoinAmount, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.CalField, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.ProjectId, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.ProjectType, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PicId, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PicNum, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PicDesc, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.LengthTotal, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.LengthTotalUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SetQuantity, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SetUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.ProjectTitle, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.CalQuantity, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            // main_uom is named by a string literal rather than a CSoSkuTags constant, so code
            // that looks it up must repeat the same text.
            t_Column = new DataColumn("main_uom", typeof(string));
            t_SoSku.Columns.Add(t_Column);
            // SkuIdx is the only int column in this table, the same type that so_item uses for
            // item_idx.
            t_Column = new DataColumn(CSoSkuTags.SkuIdx, typeof(int));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Density, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Piece, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.OneQuantity, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Item, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SkuId, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Stone, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SoOn, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Remark, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            // SoHistoryDate is the only DateTime column, and assigning a value that cannot be
            // converted to a DateTime throws.
            t_Column = new DataColumn(CSoSkuTags.SoHistoryDate, typeof(DateTime));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PriceTerm, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.CustNames, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Lengths, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Widths, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Heights, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SizeUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Roomno, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Casing, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.ConstructionSpot, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Scene, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Customer, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PackingInstru, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PoNo, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            // The nine columns from Attritionmi through Slipsum are decimal, while Attritioncmd,
            // Dripcmd and Slipcmd further down are strings.
            t_Column = new DataColumn(CSoSkuTags.Attritionmi, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Dripmi, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Slipmi, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Attrition, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Drip, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Slip, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Attritionsum, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Dripsum, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Slipsum, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Bmprice, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Attritioncmd, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Dripcmd, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Slipcmd, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Bmsum, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.BmUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Cai, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.OtherSpec, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            // SkuLogo is the only byte-array column, so a value placed in it must be a byte[].
            t_Column = new DataColumn(CSoSkuTags.SkuLogo, typeof(System.Byte[]));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.RakeOffAmount, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.RakeOffRate, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SkuSideModelCn, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SkuSideModelEn, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PcPrice, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PcPriceSum, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.MoreUom, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.CaiPrice, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.VolumePrice, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            // poids_kg, Longueur, Epaisseur and Hauteur are string columns named by literals. They
            // sit beside the numeric Weight column and the Length column above without being
            // linked to either.
            t_Column = new DataColumn("poids_kg", typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn("Longueur", typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn("Epaisseur", typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn("Hauteur", typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Custclient, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Marks, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.PackageNo, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.CustSoNo, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Destination, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            // HomeCurrencyPrice and RateToRmb are both decimal. Nothing in this schema computes
            // one column from another, because no DataColumn.Expression is set.
            t_Column = new DataColumn(CSoSkuTags.HomeCurrencyPrice, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.LengthUnit, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.HeightUnit, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.AddHeightEdge, typeof(string));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.SquareFeet, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Carvenum, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.RakeOff, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Rebate, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.RateToRmb, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);
            t_Column = new DataColumn(CSoSkuTags.Single_Cai, typeof(decimal));
            t_SoSku.Columns.Add(t_Column);

            // Setting SoSkuId as the primary key makes it unique and non-null. Rows.Add then
            // throws ConstraintException for a repeated id and NoNullAllowedException for a
            // missing one, and Rows.Find can look rows up by it.
            t_SoSku.PrimaryKey = new DataColumn[] { t_SoSku.Columns[CSoSkuTags.SoSkuId] };			

            // EndInit closes the initialization begun above before the finished table is handed
            // back.
            t_SoSku.EndInit();

            return t_SoSku;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gives every caller the same table object, built on the first read and never rebuilt.
        /// </summary>
        public static DataTable StandardTable
        {
            get
            {
                // With no cached table yet, a throwaway CDsSoSku instance is created only to reach
                // the protected GetStandardTable.
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsSoSku().GetStandardTable();
                }

                // Because the cached object itself is returned, any rows or columns one caller
                // adds stay in it for every later caller.
                return m_StandardTable;
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Static, so one cached table is shared across all CDsSoSku instances. It is set again
        /// only while it is still null, which happens only before the first build.
        /// </summary>
        private static DataTable m_StandardTable = null;		
        #endregion
    }
}
