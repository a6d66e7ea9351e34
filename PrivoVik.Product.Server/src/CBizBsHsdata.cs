/*
 * Wraps eight query and update operations in one call pattern. Each clears the inherited parameter
 * list, adds named arguments, calls the inherited Run with a label, TYPE_NAME and a method key,
 * then casts entries of the Hashtable that Run returns. Overloads share a label such as
 * "CBizBsHsdata::Select" and differ only in the key suffix, numbered 1 through 8 across the class.
 * Every method returns the "!ReturnValue" entry as a DataSet, and the two counting Select
 * overloads also read "totalRecords".
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizBsHsdata
	///类 Id:bizBaHsdata业务Server类，客户化请修改本文件
	///创建时间：2007年8月30日
	/// </summary>
	public class CBizBsHsdata:CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Passed unchanged as the second argument of every Run call in this class, so editing it
		/// changes what all eight methods send.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsHsdata";
       		#region _product_bsHsdata_select
	        /// <summary>
	        ///查询返回数据集(远程) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString)
		{
			// Cleared before any argument is added, so the list Run receives holds only this
			// call's criteriaString.
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsHsdata::Select", TYPE_NAME, "Select_1");
			// A null entry casts to a null DataSet, while an entry of any other type throws
			// InvalidCastException here.
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdata_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsHsdata::Select", TYPE_NAME, "Select_2");
			// The (int) unbox throws NullReferenceException if "totalRecords" is missing or null,
			// and InvalidCastException if it holds another boxed type such as long.
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdata_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criterias"></param>
		public System.Data.DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			this.ClearParameters();
			// The filter here goes under "criterias", not "criteriaString", next to the column
			// array under "cols".
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable outParameter=this.Run("CBizBsHsdata::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdata_selectbyid
		/// <summary>
		/// Sends only the key, under "keyValue", with method key SelectById_4; the overload below
		/// adds a "fields" array and uses SelectById_5.
		/// </summary>
		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsHsdata::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdata_selectbyid
		public System.Data.DataSet SelectById(string[] fields,object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsHsdata::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdata_selectbyfield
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
			Hashtable outParameter=this.Run("CBizBsHsdata::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdata_selectbyfield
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
			Hashtable outParameter=this.Run("CBizBsHsdata::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdata_update
        /// <summary>
        ///更新(远程)
        /// </summary>
        /// <param name="ds"></param>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
			// The whole DataSet goes under "ds". Nothing in this method writes to ds, so the
			// caller's result is only what Run stores under "!ReturnValue".
			this.AddParameter("ds", ds);
			Hashtable outParameter=this.Run("CBizBsHsdata::Update", TYPE_NAME, "Update_8");
			return (DataSet)outParameter["!ReturnValue"];
		}
        #endregion
	}
} 
