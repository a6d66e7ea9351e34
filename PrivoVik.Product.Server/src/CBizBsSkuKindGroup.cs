/*
 * Gives eight select and update methods for one record set, each made from the same four steps. It
 * clears the inherited parameter list, adds the method's arguments under their own names, calls
 * the inherited Run with "CBizBsSkuKindGroup::" plus the method name, TYPE_NAME and a numbered
 * key, and reads the returned Hashtable. All eight return the "!ReturnValue" entry cast to
 * DataSet. The overloads that share a label, such as the three Selects, are told apart by key
 * suffixes 1, 2 and 3.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizBsSkuKindGroup
	///类 Id:新品管理编码业务类,bizBsSkuKindGroup业务Server类，客户化请修改本文件
	///创建时间：2007年10月30日
	/// </summary>
	public class CBizBsSkuKindGroup:CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Every Run call here passes this constant as the type argument, so it must be edited as
		/// one value for the whole class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsSkuKindGroup";
       		#region _product_baSkuKindGroup_select
	        /// <summary>
	        ///查询返回数据集(远程) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString)
		{
			// Runs first so the list holds nothing from the previous call on this instance.
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSkuKindGroup::Select", TYPE_NAME, "Select_1");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindGroup_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsSkuKindGroup::Select", TYPE_NAME, "Select_2");
			// The out count is assigned from Run's table before the DataSet is read; if the unbox
			// throws, the DataSet is never returned.
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindGroup_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criterias"></param>
		public System.Data.DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			// Sent as "criterias"; the single-argument Selects use "criteriaString", so the key
			// depends on the overload chosen.
			this.AddParameter("criterias", criterias);
			Hashtable outParameter=this.Run("CBizBsSkuKindGroup::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindGroup_selectbyid
		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			// Key SelectById_4 sends one argument; SelectById_5 below sends "fields" first and
			// then the same "keyValue".
			Hashtable outParameter=this.Run("CBizBsSkuKindGroup::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindGroup_selectbyid
		public System.Data.DataSet SelectById(string[] fields,object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsSkuKindGroup::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindGroup_selectbyfield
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
			Hashtable outParameter=this.Run("CBizBsSkuKindGroup::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindGroup_selectbyfield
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
			// fieldName and fieldValue follow the field list under their own keys, with method key
			// SelectByField_7.
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable outParameter=this.Run("CBizBsSkuKindGroup::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_baSkuKindGroup_update
        /// <summary>
        ///更新(远程)
        /// </summary>
        /// <param name="ds"></param>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable outParameter=this.Run("CBizBsSkuKindGroup::Update", TYPE_NAME, "Update_8");
			// Returns the DataSet Run stores under "!ReturnValue"; ds itself is not touched after
			// it is added.
			return (DataSet)outParameter["!ReturnValue"];
		}
        #endregion
	}
} 
