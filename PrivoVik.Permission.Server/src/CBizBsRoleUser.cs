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
	/// CBizBsRoleUser 的摘要说明。
	/// </summary>
	public class CBizBsRoleUser : CSoapClientProxy, IBizBase
	{
		#region TYPE_NAME 字段
		/// <summary>
		/// 该服务类型名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsRoleUser";
		#endregion

		#region 构造函数
		/// <summary>
		/// Each proxy call clears and refills the inherited parameter list, so one instance should
		/// not be shared by concurrent callers.
		/// </summary>
		public CBizBsRoleUser(){}
		#endregion

		#region Update(DataSet ds) 方法
		public DataSet Update(DataSet ds)
		{
			// Clearing first keeps parameters from an earlier call on this instance out of the
			// update request.
			ClearParameters();
			AddParameter("ds", ds);
	
			// "Update_1" is the server-side overload tag for this class and must stay in step with
			// the service.
			Hashtable returnValue = Run("CBizBsRoleUser::Update", TYPE_NAME, "Update_1");
			// Update returns a data set from the service, which callers should use in place of the
			// one they passed.
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region Select(string criterias) 方法
		/// <summary>
		/// 根据条件字符串 criterias,返回一个数据集,通过该条件查询数据表 BsRoleUser
		/// </summary>
		/// <param name="criterias">条件字符串</param>
		/// <returns>返回数据表 BsRoleUser 数据集</returns>
		public DataSet Select(string criterias)
		{
			ClearParameters();
			AddParameter("criterias", criterias);
	
			// The method string and overload tag "Select_2" together choose the server method.
			Hashtable returnValue = Run("CBizBsRoleUser::Select", TYPE_NAME, "Select_2");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region Select(string criterias, out int totalRecords) 方法
		/// <summary>
		/// 根据条件字符串 criterias,返回一个数据集,通过该条件查询数据表 BsRoleUser
		/// </summary>
		/// <param name="criterias">条件字符串</param>
		/// <param name="totalRecords">结果数据集的总行数</param>
		/// <returns>返回数据表 BsRoleUser 数据集</returns>
		public DataSet Select(string criterias, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criterias", criterias);
	
			// Same method string as the plain Select; only "Select_3" selects the overload that
			// reports a count.
			Hashtable returnValue = Run("CBizBsRoleUser::Select", TYPE_NAME, "Select_3");
			// The cast throws unless the service returns "totalRecords" as a boxed int.
			totalRecords = (int) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region Select(string[] cols, string criterias, out int totalRecords) 方法
		/// <summary>
		/// 根据条件字符串 criterias,从数据库中读取指定字段(由数组 cols 传入) ,
		/// 返回一个数据集,通过该条件查询数据表 BsRoleUser
		/// </summary>
		/// <param name="cols">表中的字段数组</param>
		/// <param name="criterias">条件字符串</param>
		/// <param name="totalRecords">结果数据集的总行数</param>
		/// <returns>返回数据表 BsRoleUser 数据集</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			ClearParameters();
			// "cols" is sent before "criterias"; names must match the server parameters for
			// "Select_4".
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
	
			Hashtable returnValue = Run("CBizBsRoleUser::Select", TYPE_NAME, "Select_4");
			totalRecords = (int) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region SelectById(object keyValue) 方法
		/// <summary>
		/// 根据主键值(参数 keyValue 传入) ,查询数据表 BsRoleUser 的一条一行的数据集
		/// </summary>
		/// <param name="keyValue">主键</param>
		/// <returns>返回数据表 BsRoleUser 数据集</returns>
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue", keyValue);
	
			// The key travels as an object; the server decides how to match it against the primary
			// key.
			Hashtable returnValue = Run("CBizBsRoleUser::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region SelectById(string[] cols, object keyValue) 方法
		/// <summary>
		/// 根据主键值(参数 keyValue 传入) ,
		/// 从数据库中读取指定字段(由数组 cols 传入) ,查询数据表 BsRoleUser 的一行的数据集
		/// </summary>
		/// <param name="cols">表中的字段数组</param>
		/// <param name="keyValue">主键</param>
		/// <returns>返回数据表 BsRoleUser 数据集</returns>
		public DataSet SelectById(string[] cols, object keyValue)
		{
			ClearParameters();
			// This overload calls the column list "cols", unlike the "fields" name used by
			// SelectByField.
			AddParameter("cols", cols);
			AddParameter("keyValue", keyValue);
	
			Hashtable returnValue = Run("CBizBsRoleUser::SelectById", TYPE_NAME, "SelectById_6");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region SelectByField(string fieldName, object fieldValue) 方法
		/// <summary>
		/// 根据表中的字段名,查询出数据表 BsRoleUser 的一行数据
		/// </summary>
		/// <param name="fieldName">BsRoleUser 表中的字段名</param>
		/// <param name="fieldValue">BsRoleUser 表中的字段名的值</param>
		/// <returns>返回数据表 BsRoleUser 数据集</returns>
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
	
			// Filters on a single named field; the result may hold more than one row.
			Hashtable returnValue = Run("CBizBsRoleUser::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion

		#region SelectByField(string[] fields, string fieldName, object fieldValue) 方法
		/// <summary>
		/// 根据表中的字段名,查询出数据表 BsRoleUser 的数据,
		/// 返回的数据集中包含由 fields 数组指定的字段
		/// </summary>
		/// <param name="fields">指定的字段数组</param>
		/// <param name="fieldName">BsRoleUser 表中的字段名</param>
		/// <param name="fieldValue">BsRoleUser 表中的字段名的值</param>
		/// <returns>返回数据表 BsRoleUser 数据集</returns>
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			// The column list goes under "fields" for overload "SelectByField_8".
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
	
			Hashtable returnValue = Run("CBizBsRoleUser::SelectByField", TYPE_NAME, "SelectByField_8");
			return (DataSet) returnValue["!ReturnValue"];
		}
		#endregion
	}
}
