/*
 * Forwards queries and updates for one record set to the inherited Run method, with one Run call
 * per public method. The order is fixed: ClearParameters, then AddParameter for each argument
 * under its parameter name, then Run with the label "CBizBsSkuAttri::" plus the method name,
 * TYPE_NAME and a key numbered 1 to 8. Every method casts "!ReturnValue" from the returned
 * Hashtable to DataSet. Select_2 and Select_3 also unbox "totalRecords" into the out argument, so
 * both depend on Run putting an int there.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizBsSkuAttri
	///类 Id:bizBsSkuAttri业务Server类，客户化请修改本文件
	///创建时间：2008年6月11日
	/// </summary>
	public class CBizBsSkuAttri:CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Each of the eight Run calls receives this string as its type argument.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsSkuAttri";
       		#region _product_bsSkuAttri_select
	        /// <summary>
	        ///查询返回数据集(远程) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			// A single argument under "criteriaString" with key Select_1; the count overload below
			// sends the same argument but key Select_2.
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSkuAttri::Select", TYPE_NAME, "Select_1");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsSkuAttri_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSkuAttri::Select", TYPE_NAME, "Select_2");
			// A missing "totalRecords" entry makes this unbox throw NullReferenceException; a
			// non-int boxed value throws InvalidCastException.
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsSkuAttri_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criterias"></param>
		public System.Data.DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			this.ClearParameters();
			// The array is added as one value under "cols", not one entry per column.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable outParameter=this.Run("CBizBsSkuAttri::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsSkuAttri_selectbyid
		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			// keyValue is typed object and forwarded without conversion or null check.
			Hashtable outParameter=this.Run("CBizBsSkuAttri::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsSkuAttri_selectbyid
		public System.Data.DataSet SelectById(string[] fields,object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsSkuAttri::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsSkuAttri_selectbyfield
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
			// Sent under label "CBizBsSkuAttri::SelectByField" with key SelectByField_6.
			Hashtable outParameter=this.Run("CBizBsSkuAttri::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsSkuAttri_selectbyfield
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
			Hashtable outParameter=this.Run("CBizBsSkuAttri::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsSkuAttri_update
        /// <summary>
        ///更新(远程)
        /// </summary>
        /// <param name="ds"></param>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
			// Only "ds" is added, so Update_8 carries one argument, and its result is read from
			// "!ReturnValue" like the selects.
			this.AddParameter("ds", ds);
			Hashtable outParameter=this.Run("CBizBsSkuAttri::Update", TYPE_NAME, "Update_8");
			return (DataSet)outParameter["!ReturnValue"];
		}
        #endregion
	}
} 
