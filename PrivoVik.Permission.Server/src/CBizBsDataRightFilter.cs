/*
 * Gives callers DataSet-based access to data-right filter records of a remote business type whose
 * name is TYPE_NAME. No logic runs here beyond marshalling. Each method clears the inherited
 * parameter list, adds its arguments by name, calls Run and unpacks the Hashtable it returns.
 * Order inside a method matters: clear, then add, then run, then read the reply.
 */
using System.Collections;
using System.Data;

using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Server
{
	/// <summary>
	/// CBizBsDataRightFilter 的摘要说明
	/// </summary>
	public class CBizBsDataRightFilter : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// 业务类名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsDataRightFilter";

		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public CBizBsDataRightFilter()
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
			// Clearing first lets one instance be used for successive calls without earlier
			// arguments reaching this request.
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// The label repeats "CBizBsDataRightFilter::Update". The numbered key "Update_1" is
			// the part that differs from other methods of this class.
			Hashtable ht = this.Run("CBizBsDataRightFilter::Update", TYPE_NAME, "Update_1");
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
			// "Select_2" differs from "Select_3" only in that no "totalRecords" entry is read from
			// the reply.
			Hashtable ht = this.Run("CBizBsDataRightFilter::Select", TYPE_NAME, "Select_2");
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
			Hashtable ht = this.Run("CBizBsDataRightFilter::Select", TYPE_NAME, "Select_3");
			// Unboxing needs exactly an int. A boxed long of 5 throws InvalidCastException rather
			// than converting to 5, and a missing entry throws NullReferenceException.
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
			Hashtable ht = this.Run("CBizBsDataRightFilter::Select", TYPE_NAME, "Select_4");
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
			// keyValue is object, so a string or numeric key is passed to AddParameter without
			// conversion. "SelectById_5" separates this form from the overload that also sends
			// columns.
			Hashtable ht = this.Run("CBizBsDataRightFilter::SelectById", TYPE_NAME, "SelectById_5");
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
			Hashtable ht = this.Run("CBizBsDataRightFilter::SelectById", TYPE_NAME, "SelectById_6");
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
			// "fieldName" and "fieldValue" are added in that order, each under its own fixed name.
			Hashtable ht = this.Run("CBizBsDataRightFilter::SelectByField", TYPE_NAME, "SelectByField_7");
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
			// The column array goes under "fields" here, whereas Select and SelectById use "cols".
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizBsDataRightFilter::SelectByField", TYPE_NAME, "SelectByField_8");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
	}
}
