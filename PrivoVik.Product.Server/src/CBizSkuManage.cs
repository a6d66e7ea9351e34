/*
 * Fetches, saves and imports item data through the inherited Run method, one Run call per public
 * method, each built by clearing the parameter list, adding named arguments and passing a label,
 * TYPE_NAME and a method key numbered 1 to 8. Four getters take one skuId string, while GetSkuList
 * and SerachSkuPirceInfo take a filter. ImportExcel takes three strings. Every method except
 * SaveSkuData returns the "!ReturnValue" entry of Run's Hashtable as a DataSet. SaveSkuData sends
 * four DataSets in one call and returns nothing.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
using PrivoVik.Product.Common;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizSkuManage
	///类 Id:新品管理编码业务类
	///创建时间：2007年10月17日
	/// </summary>
	public class CBizSkuManage:CSoapClientProxy,IBizSkuManage
	{
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizSkuManage";    
       		#region _product_bizsku_getsku
		/// <summary>
		///查询：新品查询(远程)
		/// </summary>
		/// <param name="filter"></param>
		/// <param name="isAllFiled"></param>
		/// <returns></returns>
		public System.Data.DataSet GetSkuList(string filter,bool isAllFiled)
		{
			this.ClearParameters();
			this.AddParameter("filter", filter);
			// The flag is added as a boxed bool under "isAllFiled", spelled exactly as the
			// parameter is.
			this.AddParameter("isAllFiled", isAllFiled);
			Hashtable outParameter=this.Run("CBizSkuManage::GetSkuList", TYPE_NAME, "GetSkuList_1");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bizsku_getsku
		/// <summary>
		/// GetSku, GetSkuAttri, GetSkuAttach and GetExpres each send one skuId under the same key
		/// and differ only in label and method key.
		/// </summary>
		public System.Data.DataSet GetSku(string skuId)
		{
			this.ClearParameters();
			this.AddParameter("skuId", skuId);
			Hashtable outParameter=this.Run("CBizSkuManage::GetSku", TYPE_NAME, "GetSku_2");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bizsku_getskuattri
		public System.Data.DataSet GetSkuAttri(string skuId)
		{
			this.ClearParameters();
			this.AddParameter("skuId", skuId);
			Hashtable outParameter=this.Run("CBizSkuManage::GetSkuAttri", TYPE_NAME, "GetSkuAttri_3");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bizsku_getskuattach
		public System.Data.DataSet GetSkuAttach(string skuId)
		{
			this.ClearParameters();
			this.AddParameter("skuId", skuId);
			Hashtable outParameter=this.Run("CBizSkuManage::GetSkuAttach", TYPE_NAME, "GetSkuAttach_4");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bizsku_saveskudata
		public void SaveSkuData(System.Data.DataSet sku,System.Data.DataSet attri,System.Data.DataSet attach,System.Data.DataSet expres)
		{
			// All four DataSets go into one Run call, added in the order sku, attri, attach,
			// expres.
			this.ClearParameters();
			this.AddParameter("sku", sku);
			this.AddParameter("attri", attri);
			this.AddParameter("attach", attach);
			this.AddParameter("expres", expres);
			Hashtable outParameter=this.Run("CBizSkuManage::SaveSkuData", TYPE_NAME, "SaveSkuData_5");
		}
		#endregion
		#region _product_bizsku_getsku_extractsku
		/// <summary>
		///抽取数据
		/// </summary>
		/// <param name="excel"></param>
		/// <param name="sheetname"></param>
		/// <param name="groupId"></param>
		/// <returns></returns>
		public System.Data.DataSet ImportExcel(string excel,string sheetname,string groupId)
		{
			this.ClearParameters();
			// The three strings are sent as given. Nothing here reads or checks excel or sheetname
			// before Run, and the result is the DataSet under "!ReturnValue".
			this.AddParameter("excel", excel);
			this.AddParameter("sheetname", sheetname);
			this.AddParameter("groupId", groupId);
			Hashtable outParameter=this.Run("CBizSkuManage::ImportExcel", TYPE_NAME, "ImportExcel_6");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bizsku_getsku_serachskupiricelist
		public System.Data.DataSet SerachSkuPirceInfo(string filter)
		{
			this.ClearParameters();
			// filter is the only argument. The label and the key use the same spelling as the
			// method name, SerachSkuPirceInfo.
			this.AddParameter("filter", filter);
			Hashtable outParameter=this.Run("CBizSkuManage::SerachSkuPirceInfo", TYPE_NAME, "SerachSkuPirceInfo_7");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bizsku_getexpres
		public System.Data.DataSet GetExpres(string skuId)
		{
			this.ClearParameters();
			this.AddParameter("skuId", skuId);
			Hashtable outParameter=this.Run("CBizSkuManage::GetExpres", TYPE_NAME, "GetExpres_8");
			return (DataSet)outParameter["!ReturnValue"];
		}
        #endregion
	}
} 
