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
    /// CBizBsDataRightColumn 的摘要说明。
    /// </summary>
	public class CBizBsDataRightColumn : CSoapClientProxy , IBizBase
	{
		#region TYPE_NAME 字段
		/// <summary>
		/// 该服务类型名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsDataRightColumn";
		#endregion
		
		#region Select(string criteriaString) 方法
		/// <summary>
		/// 根据条件字符串 criteriaString,返回一个数据集,通过该条件查询数据表 BsDataRightColumn
		/// </summary>
		/// <param name="criteriaString">条件字符串</param>
		/// <returns>返回数据表 BsDataRightColumn 数据集</returns>
		public DataSet Select(string criteriaString) 
		{
			// In this class the filter parameter is named "criteriaString", not "criterias" as in
			// the three-argument Select.
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			
			// Overload tags here start at "Select_1"; numbering differs from the other proxies,
			// with Update last as "Update_8".
			Hashtable returnValue = Run("CBizBsDataRightColumn::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region Select(string criteriaString, out int totalRecords) 方法
		/// <summary>
		/// 根据条件字符串 criteriaString,返回一个数据集,通过该条件查询数据表 BsDataRightColumn
		/// </summary>
		/// <param name="criteriaString">条件字符串</param>
		/// <param name="totalRecords">结果数据集的总行数</param>
		/// <returns>返回数据表 BsDataRightColumn 数据集</returns>
		public DataSet Select(string criteriaString, out int totalRecords) 
		{
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			
			// "Select_2" is the counting overload in this class, unlike the role-user and relation
			// proxies.
			Hashtable returnValue = Run("CBizBsDataRightColumn::Select", TYPE_NAME, "Select_2");
			// Unboxing throws if the service omits "totalRecords" or sends another numeric type.
			totalRecords = (int) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region Select(string[] cols, string criterias, out int totalRecords) 方法
		/// <summary>
		/// 根据条件字符串 criterias,从数据库中读取指定字段(由数组 cols 传入) ,
		/// 返回一个数据集,通过该条件查询数据表 BsDataRightColumn
		/// </summary>
		/// <param name="cols">表中的字段数组</param>
		/// <param name="criterias">条件字符串</param>
		/// <param name="totalRecords">结果数据集的总行数</param>
		/// <returns>返回数据表 BsDataRightColumn 数据集</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords) 
		{
			ClearParameters();
			// This overload sends "cols" and "criterias", while the simpler ones send
			// "criteriaString"; each must match its server method.
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			Hashtable returnValue = Run("CBizBsDataRightColumn::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectById(object keyValue) 方法
		/// <summary>
		/// 根据主键值(参数 keyValue 传入) ,查询数据表 BsDataRightColumn 的一条一行的数据集
		/// </summary>
		/// <param name="keyValue">主键</param>
		/// <returns>返回数据表 BsDataRightColumn 数据集</returns>
		public DataSet SelectById(object keyValue) 
		{
			ClearParameters();
			AddParameter("keyValue", keyValue);
			
			// Key lookup is "SelectById_4" in this class; the tag must track the server's
			// numbering.
			Hashtable returnValue = Run("CBizBsDataRightColumn::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectById(string[] fields, object keyValue) 方法
		/// <summary>
		/// 根据主键值(参数 keyValue 传入) ,
		/// 从数据库中读取指定字段(由数组 fields 传入) ,查询数据表 BsDataRightColumn 的一行的数据集
		/// </summary>
		/// <param name="fields">表中的字段数组</param>
		/// <param name="keyValue">主键</param>
		/// <returns>返回数据表 BsDataRightColumn 数据集</returns>
		public DataSet SelectById(string[] fields, object keyValue) 
		{
			ClearParameters();
			// The column list is named "fields" in this SelectById, where the other two proxies
			// use "cols".
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			Hashtable returnValue = Run("CBizBsDataRightColumn::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectByField(string fieldName, object fieldValue) 方法
		/// <summary>
		/// 根据表中的字段名,查询出数据表 BsDataRightColumn 的一行数据
		/// </summary>
		/// <param name="fieldName">BsDataRightColumn 表中的字段名</param>
		/// <param name="fieldValue">BsDataRightColumn 表中的字段名的值</param>
		/// <returns>返回数据表 BsDataRightColumn 数据集</returns>
		public DataSet SelectByField(string fieldName, object fieldValue) 
		{
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			// Matches rows where fieldName equals fieldValue; more than one row can come back.
			Hashtable returnValue = Run("CBizBsDataRightColumn::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectByField(string[] fields, string fieldName, object fieldValue) 方法
		/// <summary>
		/// 根据表中的字段名,查询出数据表 BsDataRightColumn 的数据,
		/// 返回的数据集中包含由 fields 数组指定的字段
		/// </summary>
		/// <param name="fields">指定的字段数组</param>
		/// <param name="fieldName">BsDataRightColumn 表中的字段名</param>
		/// <param name="fieldValue">BsDataRightColumn 表中的字段名的值</param>
		/// <returns>返回数据表 BsDataRightColumn 数据集</returns>
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) 
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			// The order fields, fieldName, fieldValue follows the server signature for
			// "SelectByField_7".
			AddParameter("fieldValue", fieldValue);
			
			Hashtable returnValue = Run("CBizBsDataRightColumn::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region Update(DataSet ds) 方法
		public DataSet Update(DataSet ds) 
		{
			ClearParameters();
			AddParameter("ds", ds);
			
			// Update is numbered "Update_8" here, the last overload, so renumbering the selects
			// would break this tag.
			Hashtable returnValue = Run("CBizBsDataRightColumn::Update", TYPE_NAME, "Update_8");
			// The returned data set comes from the service, and callers should take it over the
			// one sent.
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
	}
}
