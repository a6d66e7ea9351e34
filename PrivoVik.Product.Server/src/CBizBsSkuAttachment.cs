/*
 * Turns eight typed calls on one record set into calls to the inherited Run. Each call is labelled
 * "CBizBsSkuAttachment::" plus the method name and carries TYPE_NAME and a method key numbered 1
 * to 8. Every method first empties the inherited parameter list, then adds its arguments under
 * fixed string keys, so the list Run reads belongs to that one call. Results come out of the
 * Hashtable Run returns: "!ReturnValue" is cast to DataSet in all eight methods, and
 * "totalRecords" is unboxed to int in the two counting Select overloads.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizBsSkuAttachment
	///类 Id:bizBaSkuAttachment业务Server类，客户化请修改本文件
	///创建时间：2007年10月19日
	/// </summary>
	public class CBizBsSkuAttachment:CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Used only as the second argument to Run in each method below.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsSkuAttachment";
       		#region _product_baSkuAttachment_select
	        /// <summary>
	        ///查询返回数据集(远程) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString)
		{
			// Placed before the AddParameter call so no argument from an earlier method call on
			// this instance is still in the list.
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSkuAttachment::Select", TYPE_NAME, "Select_1");
			// Cast is a plain reference cast, so a null entry yields null and any non-DataSet
			// entry throws InvalidCastException.
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuAttachment_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSkuAttachment::Select", TYPE_NAME, "Select_2");
			// Set only after Run returns. If Run throws, the out value is never assigned and the
			// exception reaches the caller.
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuAttachment_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criterias"></param>
		public System.Data.DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			// cols may be null or empty; it is added as given and sent with the key Select_3.
			Hashtable outParameter=this.Run("CBizBsSkuAttachment::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuAttachment_selectbyid
		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsSkuAttachment::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuAttachment_selectbyid
		/// <summary>
		/// Sends "fields" then "keyValue" under the label "CBizBsSkuAttachment::SelectById" with
		/// the key SelectById_5, so only the suffix separates it from the single-argument overload.
		/// </summary>
		public System.Data.DataSet SelectById(string[] fields,object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsSkuAttachment::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuAttachment_selectbyfield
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
			Hashtable outParameter=this.Run("CBizBsSkuAttachment::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuAttachment_selectbyfield
		/// <summary>
		///按字段查询(远程)
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		/// <returns></returns>
		public System.Data.DataSet SelectByField(string[] fields,string fieldName,object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			// Three arguments are sent, and SelectByField_7 is what distinguishes this from the
			// two-argument overload's SelectByField_6.
			Hashtable outParameter=this.Run("CBizBsSkuAttachment::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuAttachment_update
        /// <summary>
        ///更新(远程)
        /// </summary>
        /// <param name="ds"></param>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// Sends the DataSet under "ds" with key Update_8 and returns the "!ReturnValue" entry.
			Hashtable outParameter=this.Run("CBizBsSkuAttachment::Update", TYPE_NAME, "Update_8");
			return (DataSet)outParameter["!ReturnValue"];
		}
        #endregion
	}
} 
