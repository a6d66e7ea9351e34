/*
 * Sends query and update requests for one record set through the inherited Run method, building
 * each request in the same order: ClearParameters, one AddParameter per argument, then Run. Run
 * gets the label "CBizBsHsdataGroup::" plus the method name, the TYPE_NAME constant and a key
 * whose number, 1 to 8, is the only thing that tells overloads with the same label apart. Each
 * method then reads "!ReturnValue" from the returned Hashtable and casts it to DataSet. The Select
 * overloads with an out count also read "totalRecords".
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizBsHsdataGroup
	///类 Id:bizBaHsdataGroup业务Server类，客户化请修改本文件
	///创建时间：2007年5月23日
	/// </summary>
	public class CBizBsHsdataGroup:CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Shared by all eight Run calls below as their type argument.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsHsdataGroup";
       		#region _product_bsHsdataGroup_select
	        /// <summary>
	        ///查询返回数据集(远程) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable outParameter=this.Run("CBizBsHsdataGroup::Select", TYPE_NAME, "Select_1");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdataGroup_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criteriaString"></param>
		public System.Data.DataSet Select(string criteriaString,out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			// Select_2 is sent with the same single "criteriaString" argument as Select_1; only
			// the method key differs, and that is what makes the count come back.
			Hashtable outParameter=this.Run("CBizBsHsdataGroup::Select", TYPE_NAME, "Select_2");
			// Reading the count fails with NullReferenceException if Run's table lacks
			// "totalRecords", because null cannot unbox to int.
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdataGroup_select
	        /// <summary>
	        ///查询返回数据集(远程/记录数) 
	        /// </summary>
	        /// <param name="criterias"></param>
		public System.Data.DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			this.ClearParameters();
			// Columns and criteria are added in that order, before the method key Select_3 is
			// sent.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable outParameter=this.Run("CBizBsHsdataGroup::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)outParameter["totalRecords"] ;
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdataGroup_selectbyid
		/// <summary>
		/// The key is typed object and added as given, so a string, number or null all pass through
		/// without checks here.
		/// </summary>
		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsHsdataGroup::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdataGroup_selectbyid
		public System.Data.DataSet SelectById(string[] fields,object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable outParameter=this.Run("CBizBsHsdataGroup::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdataGroup_selectbyfield
		/// <summary>
		///按字段查询(远程)
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		/// <returns></returns>
		public System.Data.DataSet SelectByField(string fieldName,object fieldValue)
		{
			this.ClearParameters();
			// Name and value go under separate keys; this overload sends no column list, unlike
			// SelectByField_7 below.
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable outParameter=this.Run("CBizBsHsdataGroup::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdataGroup_selectbyfield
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
			Hashtable outParameter=this.Run("CBizBsHsdataGroup::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)outParameter["!ReturnValue"];
		}
		#endregion
		#region _product_bsHsdataGroup_update
        /// <summary>
        ///更新(远程)
        /// </summary>
        /// <param name="ds"></param>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
			// Whatever changes ds holds are passed in one call, and the DataSet from
			// "!ReturnValue" comes back as the result, not ds itself.
			this.AddParameter("ds", ds);
			Hashtable outParameter=this.Run("CBizBsHsdataGroup::Update", TYPE_NAME, "Update_8");
			return (DataSet)outParameter["!ReturnValue"];
		}
        #endregion
	}
} 
