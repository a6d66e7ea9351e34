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
	/// CBizBsDataRightRelation 的摘要说明。
	/// </summary>
	public class CBizBsDataRightRelation : CSoapClientProxy, IBizBase
	{
		#region TYPE_NAME 字段
		/// <summary>
		/// 该服务类型名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsDataRightRelation";
		#endregion

		#region 构造函数
		/// <summary>
		/// The proxy holds no state of its own beyond what the base class keeps, so an instance can
		/// be created freely before each call.
		/// </summary>
		public CBizBsDataRightRelation(){}
		#endregion
		
		#region Update(DataSet ds) 方法
		public DataSet Update(DataSet ds)
		{
			// Parameters live on the shared proxy and are cleared first so values from an earlier
			// call are not sent along with this one.
			ClearParameters();
			AddParameter("ds", ds);
			
			// The third argument names the server overload; "Update_1" must match the service's
			// numbering for this class, not the method order here.
			Hashtable returnValue = Run("CBizBsDataRightRelation::Update", TYPE_NAME, "Update_1");
			// The result comes back keyed "!ReturnValue"; the cast throws if the service returns
			// some other type.
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region Select(string criterias) 方法
		/// <summary>
		/// 根据条件字符串 criterias,返回一个数据集,通过该条件查询数据表 BsDataRightRelation
		/// </summary>
		/// <param name="criterias">条件字符串</param>
		/// <returns>返回数据表 BsDataRightRelation 数据集</returns>
		public DataSet Select(string criterias)
		{
			ClearParameters();
			AddParameter("criterias", criterias);
			
			Hashtable returnValue = Run("CBizBsDataRightRelation::Select", TYPE_NAME, "Select_2");
			// Returns whatever data set the service builds for the filter; an empty match still
			// comes back through this key.
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region Select(string criterias, out int totalRecords) 方法
		/// <summary>
		/// 根据条件字符串 criterias,返回一个数据集,通过该条件查询数据表 BsDataRightRelation
		/// </summary>
		/// <param name="criterias">条件字符串</param>
		/// <param name="totalRecords">结果数据集的总行数</param>
		/// <returns>返回数据表 BsDataRightRelation 数据集</returns>
		public DataSet Select(string criterias, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criterias", criterias);
			
			// Same remote method name as the one-argument Select, told apart only by the
			// "Select_3" overload tag.
			Hashtable returnValue = Run("CBizBsDataRightRelation::Select", TYPE_NAME, "Select_3");
			// Unboxing throws if "totalRecords" is missing or not an int, so the service must
			// always fill this out value.
			totalRecords = (int) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region Select(string[] cols, string criterias, out int totalRecords) 方法
		/// <summary>
		/// 根据条件字符串 criterias,从数据库中读取指定字段(由数组 cols 传入) ,
		/// 返回一个数据集,通过该条件查询数据表 BsDataRightRelation
		/// </summary>
		/// <param name="cols">表中的字段数组</param>
		/// <param name="criterias">条件字符串</param>
		/// <param name="totalRecords">结果数据集的总行数</param>
		/// <returns>返回数据表 BsDataRightRelation 数据集</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			ClearParameters();
			// The parameter order and names "cols" then "criterias" must match the server
			// signature for "Select_4".
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			Hashtable returnValue = Run("CBizBsDataRightRelation::Select", TYPE_NAME, "Select_4");
			// totalRecords is the count reported by the service, which may differ from the rows in
			// the returned data set.
			totalRecords = (int) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectById(object keyValue) 方法
		/// <summary>
		/// 根据主键值(参数 keyValue 传入) ,查询数据表 BsDataRightRelation 的一条一行的数据集
		/// </summary>
		/// <param name="keyValue">主键</param>
		/// <returns>返回数据表 BsDataRightRelation 数据集</returns>
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue", keyValue);
			
			// Looks up one row by key; the key is sent as an object, so its type must match what
			// the server expects.
			Hashtable returnValue = Run("CBizBsDataRightRelation::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region SelectById(string[] cols, object keyValue) 方法
		/// <summary>
		/// 根据主键值(参数 keyValue 传入) ,
		/// 从数据库中读取指定字段(由数组 cols 传入) ,查询数据表 BsDataRightRelation 的一行的数据集
		/// </summary>
		/// <param name="cols">表中的字段数组</param>
		/// <param name="keyValue">主键</param>
		/// <returns>返回数据表 BsDataRightRelation 数据集</returns>
		public DataSet SelectById(string[] cols, object keyValue)
		{
			ClearParameters();
			// Here the column list is named "cols", while the field-filter overloads name it
			// "fields"; the names must match the server.
			AddParameter("cols", cols);
			AddParameter("keyValue", keyValue);
			
			Hashtable returnValue = Run("CBizBsDataRightRelation::SelectById", TYPE_NAME, "SelectById_6");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
		
		#region SelectByField(string fieldName, object fieldValue) 方法
		/// <summary>
		/// 根据表中的字段名,查询出数据表 BsDataRightRelation 的一行数据
		/// </summary>
		/// <param name="fieldName">BsDataRightRelation 表中的字段名</param>
		/// <param name="fieldValue">BsDataRightRelation 表中的字段名的值</param>
		/// <returns>返回数据表 BsDataRightRelation 数据集</returns>
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			// Matches rows whose fieldName equals fieldValue; several rows may come back despite a
			// single-row summary.
			Hashtable returnValue = Run("CBizBsDataRightRelation::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region SelectByField(string[] fields, string fieldName, object fieldValue) 方法
		/// <summary>
		/// 根据表中的字段名,查询出数据表 BsDataRightRelation 的数据,
		/// 返回的数据集中包含由 fields 数组指定的字段
		/// </summary>
		/// <param name="fields">指定的字段数组</param>
		/// <param name="fieldName">BsDataRightRelation 表中的字段名</param>
		/// <param name="fieldValue">BsDataRightRelation 表中的字段名的值</param>
		/// <returns>返回数据表 BsDataRightRelation 数据集</returns>
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			// The column list is sent under "fields" and must precede the filter pair, as in
			// "SelectByField_8".
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable returnValue = Run("CBizBsDataRightRelation::SelectByField", TYPE_NAME, "SelectByField_8");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
	}
}
