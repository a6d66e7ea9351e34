/*
 * Defines the in-memory schema for rows of the scm_po_sku table. The result is a DataTable whose
 * columns take their names from CScmPoSkuTags. Each column has a fixed .NET type, and po_sku_id is
 * the primary key. GetStandardTable builds a fresh, empty table on each call. The static
 * StandardTable property calls it once through a throwaway instance and keeps the result in
 * m_StandardTable, so every later read returns that same table object. Adding a column means
 * adding its name constant in CScmPoSkuTags and a matching Columns.Add step here, placed where its
 * ordinal position should be.
 */
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.SCM.Common
{
	/// <summary>
	/// Derives from CDataSetBase and overrides its GetStandardTable; the class holds no instance
	/// state, and StandardTable creates an instance solely to reach that override.
	/// </summary>
	public class CDsScmPoSku : CDataSetBase
	{
		/// <summary>
		/// Cached schema shared by every reader of StandardTable; it is null until the first read
		/// and is assigned nowhere else in this class.
		/// </summary>
		static private DataTable m_StandardTable = null;

		/// <summary>
		/// Returns a new table on every call and neither reads nor writes m_StandardTable, so a
		/// table obtained this way is a separate copy whose changes do not reach the cached one.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			// The table name is DefaultTableName, scm_po_sku, which is the same prefix that every
			// BN_ constant in CScmPoSkuTags carries.
			DataTable tbl = new DataTable(CScmPoSkuTags.DefaultTableName);
            //Invoke the BeginInit method prior to initializing a DataTable.
			tbl.BeginInit();
			// One variable is reused for every column; Columns.Add keeps the column object it was
			// handed, so reassigning Col afterwards does not alter columns already in the table.
			DataColumn Col;	
			// Columns are added in this order, which fixes their ordinal positions; code that
			// reads row values by index, for example row[0] for po_sku_id, depends on this
			// sequence staying as it is.
			Col = new DataColumn(CScmPoSkuTags.PoSkuId, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PoId, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuId, typeof(string));		// 物料id
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuCode, typeof(string));		// 物料code
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuNameEn, typeof(string));		// 物料名称
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuModel, typeof(string));		// 物料品牌
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuSpec, typeof(string));		// 物料规格
			tbl.Columns.Add(Col);		
			
			// Quantity and the other money and measure columns use decimal, so sums keep exact
			// base-10 values; a row with nothing set holds DBNull rather than zero, and casting
			// that straight to decimal throws.
			Col = new DataColumn(CScmPoSkuTags.Quantity, typeof(decimal));		// 数量
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.MainUom, typeof(string));		// 单位
			tbl.Columns.Add(Col);		
			
			// SkuIndex is the only int column in this table; setting it to the string "3" converts
			// to 3, while a non-numeric string fails at the moment the value is assigned.
			Col = new DataColumn(CScmPoSkuTags.SkuIndex, typeof(int));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Price, typeof(decimal));		// 单价（外销）
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Amount, typeof(decimal));		// 总价（外销）
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Remark, typeof(string));		// 物料备注
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PackageSize, typeof(decimal));		// 装箱数
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PackageNum, typeof(decimal));		// 箱数
			tbl.Columns.Add(Col);		
			
			// PackagePcsNum is text, unlike the decimal PackageSize and PackageNum beside it, so
			// any arithmetic on it needs an explicit parse first.
			Col = new DataColumn(CScmPoSkuTags.PackagePcsNum, typeof(string));		// 包装数量
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.ProjectId, typeof(string));		// 项目ID
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.ProjectType, typeof(string));		// 项目类型
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.ProjectTitle, typeof(string));		// 项目主题
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.DocumentType, typeof(string));		// 单据类型
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SoSkuId, typeof(string));		// 销售分配ID
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.DocumentId, typeof(string));		// 单据ID
			tbl.Columns.Add(Col);		
			
			// Length, Width and Height are stored as strings, so sorting or comparing on them is
			// textual: "10" orders before "9".
			Col = new DataColumn(CScmPoSkuTags.Length, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Width, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Height, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.LengthUom, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PieceUom, typeof(string));
			tbl.Columns.Add(Col);		
			
			// Each measure is paired with a separate unit column, Area with AreaUom, Volume with
			// VolumeUom, Netweight and Grossweight with WeightUom; the number alone carries no
			// unit.
			Col = new DataColumn(CScmPoSkuTags.Area, typeof(decimal));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.AreaUom, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Netweight, typeof(decimal));		// 净重
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Grossweight, typeof(decimal));		// 毛重
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.WeightUom, typeof(string));		// 重量单位
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Volume, typeof(decimal));		// 体积
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.VolumeUom, typeof(string));		// 体积单位
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.CalField, typeof(string));		// 计算公式
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Piece, typeof(decimal));		// 件数
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.QuoteUnit, typeof(string));		// 转换单位
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Materials, typeof(string));		// 材质
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.CompleteState, typeof(string));		// 完整状态
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PicNum, typeof(string));		// 图片编号
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Item, typeof(string));		// 项目阶段
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.MaterialsEn, typeof(string));		// 材料
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuNameCn, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuModelCn, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.CalQuantity, typeof(decimal));		// 计算数量
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SubjoinAmount, typeof(decimal));		// 附加价格金额
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.QuantityUom, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.LengthTotal, typeof(decimal));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.LengthTotalUom, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SetQuantity, typeof(decimal));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SetUom, typeof(string));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Density, typeof(decimal));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Weight, typeof(decimal));
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.OneQuantity, typeof(decimal));		// 简易体积的数量
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.AlreadyOrderAmount, typeof(decimal));		// 已下单数量
			tbl.Columns.Add(Col);		
			
			// Being a string column, the states in the comment are compared as the text "1", "2"
			// and "3", and an empty value must be handled alongside "1".
			Col = new DataColumn(CScmPoSkuTags.FreightStatus, typeof(string));		// 完结状态;1或空:未完结；2：完成；3：关闭
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.AlreadyFreightAmount, typeof(decimal));		// 已出货数量
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Origin, typeof(string));		// 产产地
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Sumprice, typeof(decimal));		// 总报价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.FacUom, typeof(string));		// 转换后单位
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PictureNum, typeof(string));		// 图片编号
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.ConstructionSpot, typeof(string));		// 建设地点
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Scene, typeof(string));		// 场景
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Customer, typeof(string));		// 客户
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PackingInstru, typeof(string));		// 包装要求
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Attritionmi, typeof(decimal));		// 八角报价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Dripmi, typeof(decimal));		// 滴水报价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Slipmi, typeof(decimal));		// 山形报价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Attrition, typeof(decimal));		// 八角数量
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Drip, typeof(decimal));		// 滴水数量
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Slip, typeof(decimal));		// 山形数量
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Attritionsum, typeof(decimal));		// 八角总价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Dripsum, typeof(decimal));		// 滴水总价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Slipsum, typeof(decimal));		// 山形总价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Bmprice, typeof(decimal));		// 报关单价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Attritioncmd, typeof(string));		// 八角每立方米
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Dripcmd, typeof(string));		// 滴水每立方米
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Slipcmd, typeof(string));		// 山形每立方米
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Bmsum, typeof(decimal));		// 报关总价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.BmUom, typeof(string));		// 报关单位
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Cai, typeof(decimal));		// 材
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Densitys, typeof(decimal));		// 密度 
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.FacSubsidy, typeof(decimal));		// 厂家补贴(+/-)
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.FumePrice, typeof(decimal));		// 熏蒸价
			tbl.Columns.Add(Col);		
			
			// Skulogo is the only byte[] column; a row without a logo holds DBNull, not a
			// zero-length array.
			Col = new DataColumn(CScmPoSkuTags.Skulogo, typeof(byte[]));		// 物料logo
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuSideModelCn, typeof(string));		// 侧板型号
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.SkuSideModelEn, typeof(string));		// 侧板型号
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PcPrice, typeof(decimal));		// 单套价格
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PcPriceSum, typeof(decimal));		// 单套价格转换后使用单位的值
			tbl.Columns.Add(Col);		
			
			// This column is named by the literal "other_spec", which equals
			// CScmPoSkuTags.OtherSpec; editing that constant will not rename this column.
			Col = new DataColumn("other_spec", typeof(string));		// 其他规格
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.MoreUom, typeof(string));		// 转换规则
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.CaiPrice, typeof(decimal));		// 材单价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.VolumePrice, typeof(decimal));		// 方单价
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.PackageNo, typeof(string));		// 箱号
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.CustSoNo, typeof(string));		// 客户菜指单号
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Destination, typeof(string));		// 目的港
			tbl.Columns.Add(Col);		
			
			// Lengths, Widths and Heights are also text, and are distinct columns from the
			// lowercase length, width and height added earlier.
			Col = new DataColumn(CScmPoSkuTags.Lengths, typeof(string));		// 产品长
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Widths, typeof(string));		// 产品宽
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.Heights, typeof(string));		// 产品高
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.HeightUnit, typeof(string));		// 高单位
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.LengthUnit, typeof(string));		// 长单位
			tbl.Columns.Add(Col);		
			
			Col = new DataColumn(CScmPoSkuTags.AddHeightEdge, typeof(string));		// 加高 材质
			tbl.Columns.Add(Col);		
			
			// SingleCai is the last column added, so its ordinal is the highest in the table.
			Col = new DataColumn(CScmPoSkuTags.SingleCai, typeof(decimal));		// 体积
			tbl.Columns.Add(Col);		
			//Set the primary key column(s) for the DataTable.
			tbl.PrimaryKey = new DataColumn[] {
				tbl.Columns[CScmPoSkuTags.PoSkuId]};
	 		
			//Call the EndInit method to signal the end of initialization of a DataTable.
            tbl.EndInit();
			// The returned table keys on po_sku_id, so that column rejects null, adding a second
			// row with an existing po_sku_id throws a ConstraintException, and Rows.Find looks
			// rows up by it.
			return tbl;
		}


		/// <summary>
		/// Every caller receives the same DataTable object, so rows or columns one caller adds to
		/// it are visible to all later callers; a caller needing its own working table can take
		/// Clone of it, which copies the schema without rows.
		/// </summary>
		static public DataTable StandardTable
		{
			get
			{
				// On the first read m_StandardTable is null, so the table is built and stored;
				// from the second read on the check fails and the stored object is returned
				// unchanged.
				if( m_StandardTable == null )
					m_StandardTable = new CDsScmPoSku().GetStandardTable();
				return m_StandardTable;
			}
		}
	}
}
