/*
 * Carries permission group queries and updates to a remote business type named by TYPE_NAME and
 * returns DataSets from its replies. Every method repeats one pattern on the inherited proxy:
 * ClearParameters, AddParameter per argument under a fixed name, and Run with a label, TYPE_NAME
 * and a numbered method key. It then casts "!ReturnValue" from the Hashtable. Overloads with the
 * same name share the label and are separated by the key's suffix and by the parameters they add.
 */
using System.Collections;
using System.Data;

using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Server
{
	/// <summary>
	/// CBizBsPermissionGroup 的摘要说明
	/// </summary>
	public class CBizBsPermissionGroup : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// 业务类名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsPermissionGroup";

		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public CBizBsPermissionGroup()
		{
		}

		#region 程序块
		/// <summary>
		/// 更新结果集
		/// </summary>
		/// <param name="ds">结果集</param>
		/// <returns>返回结果集</returns>
		public DataSet Update(DataSet ds)
		{
			// The clear must run before adding "ds", or parameters from an earlier call on this
			// instance would be part of the request.
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable ht = this.Run("CBizBsPermissionGroup::Update", TYPE_NAME, "Update_1");
			// A missing or null "!ReturnValue" yields null. A value of another type throws
			// InvalidCastException.
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="criterias">条件</param>
		/// <returns>返回结果集</returns>
		public DataSet Select(string criterias)
		{
			this.ClearParameters();
			this.AddParameter("criterias", criterias);
			// Unlike "Select_3", this key reads no "totalRecords", so callers that need a count
			// use the out overload.
			Hashtable ht = this.Run("CBizBsPermissionGroup::Select", TYPE_NAME, "Select_2");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="criterias">条件</param>
		/// <param name="totalRecords">总记录数</param>
		/// <returns>返回结果集</returns>
		public DataSet Select(string criterias, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizBsPermissionGroup::Select", TYPE_NAME, "Select_3");
			// Unboxing fails unless the entry is a boxed int. Null throws NullReferenceException,
			// and a boxed long of 7 throws InvalidCastException instead of giving 7.
			totalRecords = (int)ht["totalRecords"];
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="cols">查询列</param>
		/// <param name="criterias">条件</param>
		/// <param name="totalRecords">总记录数</param>
		/// <returns>返回结果集</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			// Two parameters go out here, "cols" then "criterias", under the key "Select_4".
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizBsPermissionGroup::Select", TYPE_NAME, "Select_4");
			totalRecords = (int)ht["totalRecords"];
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 按关键字值查询
		/// </summary>
		/// <param name="keyValue">关键字值</param>
		/// <returns>返回结果集</returns>
		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			// "SelectById_5" sends keyValue alone. keyValue is object, so any key type is passed
			// through without conversion.
			Hashtable ht = this.Run("CBizBsPermissionGroup::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 按关键字值查询
		/// </summary>
		/// <param name="cols">查询列</param>
		/// <param name="keyValue">关键字值</param>
		/// <returns>返回结果集</returns>
		public DataSet SelectById(string[] cols, object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("keyValue", keyValue);
			Hashtable ht = this.Run("CBizBsPermissionGroup::SelectById", TYPE_NAME, "SelectById_6");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 按列值查询
		/// </summary>
		/// <param name="fieldName">列名</param>
		/// <param name="fieldValue">列值</param>
		/// <returns>返回结果集</returns>
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizBsPermissionGroup::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 按列值查询
		/// </summary>
		/// <param name="fields">查询列集</param>
		/// <param name="fieldName">列名</param>
		/// <param name="fieldValue">列值</param>
		/// <returns>返回结果集</returns>
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
			// This overload names its columns "fields", not "cols". Keep that string if the remote
			// side is matched by name.
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizBsPermissionGroup::SelectByField", TYPE_NAME, "SelectByField_8");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
	}
}
