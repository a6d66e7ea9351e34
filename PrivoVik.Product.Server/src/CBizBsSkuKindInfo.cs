/*
 * Exposes eight typed calls on one record set, each forwarding its arguments to the inherited Run
 * and unpacking the Hashtable it returns. The steps are fixed: ClearParameters, AddParameter per
 * argument in signature order, then Run with the label "CBizBsSkuKindInfo::" plus the method name,
 * TYPE_NAME and a key numbered 1 to 8. The DataSet result always comes from "!ReturnValue". The
 * two counting Select overloads also fill their out argument from "totalRecords", which must hold
 * a boxed int.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizBsSkuKindInfo
	///类 Id:bizBaSkuHsInfo业务Server类，客户化请修改本文件
	///创建时间：2007年12月11日
	/// </summary>
	public class CBizBsSkuKindInfo:CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// The type argument for every Run call in this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsSkuKindInfo";
       		#region _product_baSkuKindInfo_select
	        /// <summary>
	        ///查询返回数据集(远程) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			// Uses key Select_1 under the label shared by all three Select overloads.
			Hashtable outParameter=this.Run("CBizBsSkuKindInfo::Select", TYPE_NAME, "Select_1");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindInfo_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSkuKindInfo::Select", TYPE_NAME, "Select_2");
			// With Run's table holding 25 under "totalRecords", totalRecords becomes 25. A missing
			// entry throws NullReferenceException instead.
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindInfo_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criterias"></param>
		public System.Data.DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			this.ClearParameters();
			// cols is added first and criterias second, matching the signature order.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable outParameter=this.Run("CBizBsSkuKindInfo::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindInfo_selectbyid
		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsSkuKindInfo::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindInfo_selectbyid
		/// <summary>
		/// Adds "fields" ahead of "keyValue" and sends key SelectById_5, so callers choose between
		/// the one- and two-argument forms only by overload.
		/// </summary>
		public System.Data.DataSet SelectById(string[] fields,object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsSkuKindInfo::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindInfo_selectbyfield
		/// <summary>
		///按字段查询(远程)
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		/// <returns></returns>
		public System.Data.DataSet SelectByField(string fieldName,object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable outParameter=this.Run("CBizBsSkuKindInfo::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindInfo_selectbyfield
		/// <summary>
		///按字段查询(远程)
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		/// <returns></returns>
		public System.Data.DataSet SelectByField(string[] fields,string fieldName,object fieldValue)
		{
			// The same clearing step as every method here; the three AddParameter calls that
			// follow then form the whole argument list for SelectByField_7.
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable outParameter=this.Run("CBizBsSkuKindInfo::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindInfo_update
        /// <summary>
        ///更新(远程)
        /// </summary>
        /// <param name="ds"></param>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// Sends ds under "ds" with key Update_8. A non-DataSet "!ReturnValue" makes the cast
			// below throw InvalidCastException.
			Hashtable outParameter=this.Run("CBizBsSkuKindInfo::Update", TYPE_NAME, "Update_8");
			return (DataSet)outParameter["!ReturnValue"];
		}
        #endregion
	}
} 
