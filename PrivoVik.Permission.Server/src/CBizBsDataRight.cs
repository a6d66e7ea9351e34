/*
 * Sends data-right queries and updates to a remote business type named by TYPE_NAME and hands back
 * the DataSet it returns. Every method follows one sequence on the inherited proxy: clear the
 * parameter list, add each argument under a fixed name, call Run with a label, TYPE_NAME and a
 * numbered method key, then read "!ReturnValue" from the returned Hashtable. Counted queries also
 * read "totalRecords". The three Select overloads share one label, so only the key suffix tells
 * them apart.
 */
using System.Collections;
using System.Data;

using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Server
{
	/// <summary>
	/// CBizBsDataRight 的摘要说明
	/// </summary>
	public class CBizBsDataRight : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// 业务类名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsDataRight";

		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public CBizBsDataRight()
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
			// Clearing comes before any AddParameter, so the request carries only this method's
			// arguments and nothing added earlier on this instance.
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// The name "ds" is a fixed string, so renaming the C# parameter does not change what
			// is sent.
			Hashtable ht = this.Run("CBizBsDataRight::Update", TYPE_NAME, "Update_1");
			// Hashtable returns null for a missing key, and the cast lets null through, so a reply
			// without "!ReturnValue" yields null rather than an exception. An entry of another
			// type throws InvalidCastException.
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
			Hashtable ht = this.Run("CBizBsDataRight::Select", TYPE_NAME, "Select_2");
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
			Hashtable ht = this.Run("CBizBsDataRight::Select", TYPE_NAME, "Select_3");
			// Unboxing needs a boxed int. A missing "totalRecords" entry throws
			// NullReferenceException, and a boxed long throws InvalidCastException; either way the
			// DataSet is never returned.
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
			this.AddParameter("criterias", criterias);
			// The label is the same as for the other Select overloads. "Select_4" is what marks
			// the form that sends both "cols" and "criterias".
			Hashtable ht = this.Run("CBizBsDataRight::Select", TYPE_NAME, "Select_4");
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
			// keyValue is typed object, so any key type reaches AddParameter without conversion
			// here.
			Hashtable ht = this.Run("CBizBsDataRight::SelectById", TYPE_NAME, "SelectById_5");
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
			Hashtable ht = this.Run("CBizBsDataRight::SelectById", TYPE_NAME, "SelectById_6");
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
			Hashtable ht = this.Run("CBizBsDataRight::SelectByField", TYPE_NAME, "SelectByField_7");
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
			// This overload sends its column list as "fields", unlike the "cols" used by Select
			// and SelectById, so the key strings are not interchangeable.
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizBsDataRight::SelectByField", TYPE_NAME, "SelectByField_8");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
	}
}
