/*
 * Forwards permission record queries and saves to a remote business type named by TYPE_NAME and
 * returns the DataSet taken from the reply. Each method clears the inherited proxy's parameters,
 * adds its arguments under literal names, and calls Run with a "CBizBsPermission::Method" label,
 * TYPE_NAME and a numbered key. It then casts "!ReturnValue". The counted overloads additionally
 * unbox "totalRecords" into their out parameter.
 */
using System.Collections;
using System.Data;

using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Server
{
	/// <summary>
	/// CBizBsPermission 的摘要说明
	/// </summary>
	public class CBizBsPermission : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// 业务类名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsPermission";

		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public CBizBsPermission()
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
			// Clearing first keeps arguments from an earlier call on this object out of the update
			// request.
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// Only the ds parameter is sent. The DataSet passed in and the one returned are
			// separate references as far as this code goes: the result is whatever the reply
			// holds.
			Hashtable ht = this.Run("CBizBsPermission::Update", TYPE_NAME, "Update_1");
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
			// The label is shared by all three Select overloads. "Select_2" identifies the form
			// with criterias only.
			Hashtable ht = this.Run("CBizBsPermission::Select", TYPE_NAME, "Select_2");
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
			Hashtable ht = this.Run("CBizBsPermission::Select", TYPE_NAME, "Select_3");
			// Example: a boxed int 0 in "totalRecords" sets totalRecords to 0. A missing key
			// throws NullReferenceException during unboxing.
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
			// "criterias" follows "cols". The literal names, not the C# parameter names, are what
			// is sent.
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizBsPermission::Select", TYPE_NAME, "Select_4");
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
			// A null keyValue is passed to AddParameter as is; nothing here checks it.
			Hashtable ht = this.Run("CBizBsPermission::SelectById", TYPE_NAME, "SelectById_5");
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
			Hashtable ht = this.Run("CBizBsPermission::SelectById", TYPE_NAME, "SelectById_6");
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
			Hashtable ht = this.Run("CBizBsPermission::SelectByField", TYPE_NAME, "SelectByField_7");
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
			// The column array is sent as "fields", unlike "cols" in the Select and SelectById
			// overloads.
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizBsPermission::SelectByField", TYPE_NAME, "SelectByField_8");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
	}
}
