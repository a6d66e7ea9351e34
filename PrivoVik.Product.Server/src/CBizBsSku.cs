/*
 * Proxies eight select and update calls for one record set, and every method follows the same
 * fixed steps. It clears the inherited parameter list, adds its arguments by name, passes the
 * label "CBizBsSku::" plus the method name, TYPE_NAME and a numbered key to the inherited Run, and
 * casts entries from the Hashtable that comes back. The DataSet result is always taken from
 * "!ReturnValue". Overloads reuse one label, so only the key suffix, for example Select_1 against
 * Select_2, separates them.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizBsSku
	///类 Id:bizBaSku业务Server类，客户化请修改本文件
	///创建时间：2007年7月26日
	/// </summary>
	public class CBizBsSku:CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Sent as the type argument of every Run call in this class, with no other use here.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsSku";
       		#region _product_baSku_select
	        /// <summary>
	        ///查询返回数据集(远程) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			// criteriaString is added as given, including null or an empty string, with no check
			// before Run.
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSku::Select", TYPE_NAME, "Select_1");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSku_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSku::Select", TYPE_NAME, "Select_2");
			// Unboxes the count reported by Run; a missing entry throws NullReferenceException,
			// and a boxed long or short throws InvalidCastException.
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSku_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criterias"></param>
		public System.Data.DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			// Same label as the two Select overloads above, told apart by the key Select_3 and by
			// the argument names "cols" and "criterias".
			Hashtable outParameter=this.Run("CBizBsSku::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSku_selectbyid
		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsSku::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSku_selectbyid
		/// <summary>
		/// Adds the field list before the key value, then sends key SelectById_5.
		/// </summary>
		public System.Data.DataSet SelectById(string[] fields,object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsSku::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSku_selectbyfield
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
			// Sends name and value under "fieldName" and "fieldValue" with key SelectByField_6.
			Hashtable outParameter=this.Run("CBizBsSku::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSku_selectbyfield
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
			Hashtable outParameter=this.Run("CBizBsSku::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSku_update
        /// <summary>
        ///更新(远程)
        /// </summary>
        /// <param name="ds"></param>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// Update uses its own label "CBizBsSku::Update" and key Update_8, and returns what Run
			// stores under "!ReturnValue".
			Hashtable outParameter=this.Run("CBizBsSku::Update", TYPE_NAME, "Update_8");
			return (DataSet)outParameter["!ReturnValue"];
		}
        #endregion
	}
} 
