#region 引用

using System.Data;
using System.Collections;
using PrivoVik.Common;
using PrivoVik.Permission.Common;
using PrivoVik.WebService.Proxy;

#endregion

namespace PrivoVik.Permission.Server
{
    /// <summary>
    /// CBizBsDataRightRoleColumn 的摘要说明。
    /// </summary>
	public class CBizBsDataRightRoleColumn : CSoapClientProxy , IBizBase
	{
		#region TYPE_NAME 字段
		/// <summary>
		/// 该服务类型名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsDataRightRoleColumn";
		#endregion
		
		#region Select(string criteriaString) 方法
		/// <summary>
		/// 根据条件字符串 criteriaString,返回一个数据集,通过该条件查询数据表 BsDataRightRoleColumn
		/// </summary>
		/// <param name="criteriaString">条件字符串</param>
		/// <returns>返回数据表 BsDataRightRoleColumn 数据集</returns>
		public DataSet Select(string criteriaString) 
		{
			ClearParameters();
			// The filter is sent as "criteriaString" here, while the three-argument Select sends
			// "criterias".
			AddParameter("criteriaString", criteriaString);
			
			// Tags here run from "Select_1" to "Update_8", the same layout as the data-right
			// column proxy.
			Hashtable returnValue = Run("CBizBsDataRightRoleColumn::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion


		#region Select(string criteriaString, out int totalRecords) 方法
		/// <summary>
		/// 根据条件字符串 criteriaString,返回一个数据集,通过该条件查询数据表 BsDataRightRoleColumn
		/// </summary>
		/// <param name="criteriaString">条件字符串</param>
		/// <param name="totalRecords">结果数据集的总行数</param>
		/// <returns>返回数据表 BsDataRightRoleColumn 数据集</returns>
		public DataSet Select(string criteriaString, out int totalRecords) 
		{
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			
			// The counting overload is "Select_2" here, not "Select_3" as in the role-user proxy.
			Hashtable returnValue = Run("CBizBsDataRightRoleColumn::Select", TYPE_NAME, "Select_2");
			// The cast throws if "totalRecords" is absent or not a boxed int, so the service must
			// always set it.
			totalRecords = (int) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region Select(string[] cols, string criterias, out int totalRecords) 方法
		/// <summary>
		/// 根据条件字符串 criterias,从数据库中读取指定字段(由数组 cols 传入) ,
		/// 返回一个数据集,通过该条件查询数据表 BsDataRightRoleColumn
		/// </summary>
		/// <param name="cols">表中的字段数组</param>
		/// <param name="criterias">条件字符串</param>
		/// <param name="totalRecords">结果数据集的总行数</param>
		/// <returns>返回数据表 BsDataRightRoleColumn 数据集</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords) 
		{
			ClearParameters();
			// "cols" precedes "criterias"; both names must match the server method "Select_3".
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			Hashtable returnValue = Run("CBizBsDataRightRoleColumn::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectById(object keyValue) 方法
		/// <summary>
		/// 根据主键值(参数 keyValue 传入) ,查询数据表 BsDataRightRoleColumn 的一条一行的数据集
		/// </summary>
		/// <param name="keyValue">主键</param>
		/// <returns>返回数据表 BsDataRightRoleColumn 数据集</returns>
		public DataSet SelectById(object keyValue) 
		{
			ClearParameters();
			AddParameter("keyValue", keyValue);
			
			// The key is sent as an object, and its runtime type must fit the server's key column.
			Hashtable returnValue = Run("CBizBsDataRightRoleColumn::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		

		#region SelectById(string[] fields, object keyValue) 方法
		/// <summary>
		/// 根据主键值(参数 keyValue 传入) ,
		/// 从数据库中读取指定字段(由数组 fields 传入) ,查询数据表 BsDataRightRoleColumn 的一行的数据集
		/// </summary>
		/// <param name="fields">表中的字段数组</param>
		/// <param name="keyValue">主键</param>
		/// <returns>返回数据表 BsDataRightRoleColumn 数据集</returns>
		public DataSet SelectById(string[] fields, object keyValue) 
		{
			ClearParameters();
			// This SelectById names its column list "fields", matching the data-right column
			// proxy.
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			Hashtable returnValue = Run("CBizBsDataRightRoleColumn::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectByField(string fieldName, object fieldValue) 方法
		/// <summary>
		/// 根据表中的字段名,查询出数据表 BsDataRightRoleColumn 的一行数据
		/// </summary>
		/// <param name="fieldName">BsDataRightRoleColumn 表中的字段名</param>
		/// <param name="fieldValue">BsDataRightRoleColumn 表中的字段名的值</param>
		/// <returns>返回数据表 BsDataRightRoleColumn 数据集</returns>
		public DataSet SelectByField(string fieldName, object fieldValue) 
		{
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			// Filters on a single field's value; several rows may match.
			Hashtable returnValue = Run("CBizBsDataRightRoleColumn::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectByField(string[] fields, string fieldName, object fieldValue) 方法
		/// <summary>
		/// 根据表中的字段名,查询出数据表 BsDataRightRoleColumn 的数据,
		/// 返回的数据集中包含由 fields 数组指定的字段
		/// </summary>
		/// <param name="fields">指定的字段数组</param>
		/// <param name="fieldName">BsDataRightRoleColumn 表中的字段名</param>
		/// <param name="fieldValue">BsDataRightRoleColumn 表中的字段名的值</param>
		/// <returns>返回数据表 BsDataRightRoleColumn 数据集</returns>
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) 
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			// The field pair follows the column list, in the order the server expects for
			// "SelectByField_7".
			AddParameter("fieldValue", fieldValue);
			
			Hashtable returnValue = Run("CBizBsDataRightRoleColumn::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region Update(DataSet ds) 方法
		public DataSet Update(DataSet ds) 
		{
			ClearParameters();
			AddParameter("ds", ds);
			
			// "Update_8" must match the server's overload number; it sits after the seven selects.
			Hashtable returnValue = Run("CBizBsDataRightRoleColumn::Update", TYPE_NAME, "Update_8");
			// The service's returned data set replaces the caller's, so use it rather than the
			// argument.
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
	}
}
