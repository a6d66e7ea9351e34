/*
 * Defines the fixed column layout of the sm_claim_detail table and hands out one shared, empty
 * copy of it. GetStandardTable builds a new DataTable each time it runs: it adds string, decimal
 * and int columns in a set order and makes claim_detail_id the primary key. The static
 * StandardTable property calls it once through a temporary instance, keeps the result in a static
 * field and returns that same object on every later read.
 */
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
	/// <summary>
	/// The class adds no instance state of its own. Its members are the GetStandardTable override
	/// of CDataSetBase, the static cache field and the property that fills and returns that cache.
	/// </summary>
	public class CDsSmClaimDetail : CDataSetBase
	{
		/// <summary>
		/// Stays null until StandardTable is first read. Only that getter assigns it, so after the
		/// first build it keeps that one instance.
		/// </summary>
		private static DataTable m_StandardTable;
		#region

		/// <summary>
		/// 得到数据标准格式
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			// The name sm_claim_detail stays with the table. It is the name the table carries if
			// it is put into a DataSet or written out as XML.
			DataTable dt = new DataTable("sm_claim_detail");
			// BeginInit here and EndInit after the primary key assignment must stay paired. The
			// table leaves initialization mode, with its key constraint in force, before it is
			// returned.
			dt.BeginInit();
			//表头id
			DataColumn dcClaim_header_id= new DataColumn("claim_header_id",  typeof(string));
			dt.Columns.Add(dcClaim_header_id);
			//明细id
			DataColumn dcClaim_detail_id= new DataColumn("claim_detail_id",  typeof(string));
			dt.Columns.Add(dcClaim_detail_id);
			//销售出运单号
			DataColumn dcSo_no= new DataColumn("so_no",  typeof(string));
			dt.Columns.Add(dcSo_no);
			//采购合同编号
			DataColumn dcPo_no= new DataColumn("po_no",  typeof(string));
			dt.Columns.Add(dcPo_no);
			//供应商
			DataColumn dcSupplier_id= new DataColumn("supplier_id",  typeof(string));
			dt.Columns.Add(dcSupplier_id);
			//供应商名称
			DataColumn dcSupplier_name= new DataColumn("supplier_name",  typeof(string));
			dt.Columns.Add(dcSupplier_name);
			//供应商负责人
			DataColumn dcLinkman_id= new DataColumn("linkman_id",  typeof(string));
			dt.Columns.Add(dcLinkman_id);
			//供应商负责人名称
			DataColumn dcLinkman_name= new DataColumn("linkman_name",  typeof(string));
			dt.Columns.Add(dcLinkman_name);
			//跟单员
			DataColumn dcBill_qc_name= new DataColumn("bill_qc_name",  typeof(string));
			dt.Columns.Add(dcBill_qc_name);
			//SKU名称
			DataColumn dcSku_name_cn= new DataColumn("sku_name_cn",  typeof(string));
			dt.Columns.Add(dcSku_name_cn);
			//SKU编码
			DataColumn dcSku_id= new DataColumn("sku_id",  typeof(string));
			dt.Columns.Add(dcSku_id);
			//SKU名称
			DataColumn dcSku_name= new DataColumn("sku_name",  typeof(string));
			dt.Columns.Add(dcSku_name);
			//长度  数值
			DataColumn dcLength= new DataColumn("length",  typeof(string));
			dt.Columns.Add(dcLength);
			//宽度  数值
			DataColumn dcWidth= new DataColumn("width",  typeof(string));
			dt.Columns.Add(dcWidth);
			//高度  数值
			DataColumn dcHeight= new DataColumn("height",  typeof(string));
			dt.Columns.Add(dcHeight);
			//长度  单位
			DataColumn dcLength_uom= new DataColumn("length_uom",  typeof(string));
			dt.Columns.Add(dcLength_uom);
			//SKU型号
			DataColumn dcSku_model= new DataColumn("sku_model",  typeof(string));
			dt.Columns.Add(dcSku_model);
			//SKU型号(中文)
			DataColumn dcSku_model_cn= new DataColumn("sku_model_cn",  typeof(string));
			dt.Columns.Add(dcSku_model_cn);
			//装运数量
			DataColumn dcShip_quantity= new DataColumn("ship_quantity",  typeof(decimal));
			dt.Columns.Add(dcShip_quantity);
			//索赔货运量
			DataColumn dcClaim_quantity= new DataColumn("claim_quantity",  typeof(decimal));
			dt.Columns.Add(dcClaim_quantity);
			//索赔单价
			DataColumn dcClaim_price= new DataColumn("claim_price",  typeof(decimal));
			dt.Columns.Add(dcClaim_price);
			//出运单价
			DataColumn dcShip_price= new DataColumn("ship_price",  typeof(decimal));
			dt.Columns.Add(dcShip_price);
			//索赔金额
			DataColumn dcClaim_amount= new DataColumn("claim_amount",  typeof(decimal));
			dt.Columns.Add(dcClaim_amount);
			//总金额
			DataColumn dcTotal_amount= new DataColumn("total_amount",  typeof(decimal));
			dt.Columns.Add(dcTotal_amount);
			//数量单位
			DataColumn dcQuantity_uom= new DataColumn("quantity_uom",  typeof(string));
			dt.Columns.Add(dcQuantity_uom);
			//备注
			DataColumn dcRemark= new DataColumn("remark",  typeof(string));
			dt.Columns.Add(dcRemark);
			//项目类型
			DataColumn dcProject_type= new DataColumn("project_type",  typeof(string));
			dt.Columns.Add(dcProject_type);
			//领导批文/合同编号
			DataColumn dcProject_id= new DataColumn("project_id",  typeof(string));
			dt.Columns.Add(dcProject_id);
			//项目工程名称
			DataColumn dcProject_title= new DataColumn("project_title",  typeof(string));
			dt.Columns.Add(dcProject_title);
			//SKU序号
			DataColumn dcSku_index= new DataColumn("sku_index",  typeof(int));
			dt.Columns.Add(dcSku_index);
			//每件数量
			DataColumn dcPiece= new DataColumn("piece",  typeof(decimal));
			dt.Columns.Add(dcPiece);
			//不足一件数量
			DataColumn dcPcs= new DataColumn("pcs",  typeof(decimal));
			dt.Columns.Add(dcPcs);
			//不足一件单位
			DataColumn dcPcs_uom= new DataColumn("pcs_uom",  typeof(string));
			dt.Columns.Add(dcPcs_uom);
			//总面积
			DataColumn dcArea= new DataColumn("area",  typeof(decimal));
			dt.Columns.Add(dcArea);
			//面积单位
			DataColumn dcArea_uom= new DataColumn("area_uom",  typeof(string));
			dt.Columns.Add(dcArea_uom);
			//总体积
			DataColumn dcVolume= new DataColumn("volume",  typeof(decimal));
			dt.Columns.Add(dcVolume);
			//体积单位
			DataColumn dcVolume_uom= new DataColumn("volume_uom",  typeof(string));
			dt.Columns.Add(dcVolume_uom);
			//总长度
			DataColumn dcLength_total= new DataColumn("length_total",  typeof(decimal));
			dt.Columns.Add(dcLength_total);
			//总长度单位
			DataColumn dcLength_total_uom= new DataColumn("length_total_uom",  typeof(string));
			dt.Columns.Add(dcLength_total_uom);
			//采购合同明细编号
			DataColumn dcPo_sku_id= new DataColumn("po_sku_id",  typeof(string));
			dt.Columns.Add(dcPo_sku_id);
			//销售合同单号
			DataColumn dcSo_sku_id= new DataColumn("so_sku_id",  typeof(string));
			dt.Columns.Add(dcSo_sku_id);
			//产品名称(英文)
			DataColumn dcSku_name_en= new DataColumn("sku_name_en",  typeof(string));
			dt.Columns.Add(dcSku_name_en);
			//客户货物名称
			DataColumn dcSku_original_name= new DataColumn("sku_original_name",  typeof(string));
			dt.Columns.Add(dcSku_original_name);
			//尺寸描述
			DataColumn dcDescribe= new DataColumn("describe",  typeof(string));
			dt.Columns.Add(dcDescribe);
			//体积
			DataColumn dcVolumn= new DataColumn("volumn",  typeof(decimal));
			dt.Columns.Add(dcVolumn);
			//体积单位
			DataColumn dcVolumn_unit= new DataColumn("volumn_unit",  typeof(string));
			dt.Columns.Add(dcVolumn_unit);
			//报关productCode
			DataColumn dcSku_code= new DataColumn("sku_code",  typeof(string));
			dt.Columns.Add(dcSku_code);
			//索赔原因
			DataColumn dcClaim_reason= new DataColumn("claim_reason",  typeof(string));
			dt.Columns.Add(dcClaim_reason);
			//处理结果
			DataColumn dcConsole_result= new DataColumn("console_result",  typeof(string));
			dt.Columns.Add(dcConsole_result);
			//材质
			DataColumn dcMaterials= new DataColumn("materials",  typeof(string));
			dt.Columns.Add(dcMaterials);
			//材积
			DataColumn dcCai= new DataColumn("cai",  typeof(decimal));
			dt.Columns.Add(dcCai);
			//索赔单位
			DataColumn dcClaim_uom= new DataColumn("claim_uom",  typeof(string));
			dt.Columns.Add(dcClaim_uom);
			//单支材积
			DataColumn dcSingle_cai= new DataColumn("single_cai",  typeof(decimal));
			dt.Columns.Add(dcSingle_cai);
			//项次
			DataColumn dcItem= new DataColumn("item",  typeof(string));
			dt.Columns.Add(dcItem);
			//出运批次号
			DataColumn dcShip_header_no= new DataColumn("ship_header_no",  typeof(string));
			// ship_header_no is the last column added. The order of the Add calls is the order of
			// the table's Columns collection, so code that reads columns by index depends on it.
			dt.Columns.Add(dcShip_header_no);
			//设置表的主键
			dt.PrimaryKey = new DataColumn[]{dt.Columns["claim_detail_id"]};

			// 完成定义
			dt.EndInit();
			
			// The returned table has no rows and is keyed on claim_detail_id. Adding a row whose
			// id is null or already present throws instead of adding the row.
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
					// method. The instance is discarded and only its table is kept.
					m_StandardTable = new CDsSmClaimDetail().GetStandardTable();
				}
				// Every caller gets this same DataTable object. Rows or columns that one caller
				// adds are therefore seen by every later caller of StandardTable.
				return m_StandardTable;
			}
		}
	}
}
