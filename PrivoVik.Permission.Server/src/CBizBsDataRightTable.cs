/*
 * Maps calls on data-right table records onto a remote business type named by TYPE_NAME, returning
 * the DataSet found under "!ReturnValue" in each reply. Every method clears the parameters held by
 * the inherited proxy, adds its arguments by fixed names, and calls Run with a label, TYPE_NAME
 * and a numbered method key. The counted Select overloads also copy "totalRecords" into their out
 * parameter. Overloads share a label and differ by key suffix and parameter set.
 */
using System.Collections;
using System.Data;

using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Server
{
	/// <summary>
	/// CBizBsDataRightTable 的摘要说明
	/// </summary>
	public class CBizBsDataRightTable : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// 业务类名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsDataRightTable";

		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public CBizBsDataRightTable()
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
			// Parameters added before this clear would be lost, so AddParameter calls must stay
			// after it.
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable ht = this.Run("CBizBsDataRightTable::Update", TYPE_NAME, "Update_1");
			// A reply lacking "!ReturnValue" gives null through the Hashtable indexer and the
			// cast. A non-DataSet value throws InvalidCastException.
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
			// This overload sends only "criterias" and reads no count, which is what "Select_2"
			// distinguishes from "Select_3".
			Hashtable ht = this.Run("CBizBsDataRightTable::Select", TYPE_NAME, "Select_2");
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
			Hashtable ht = this.Run("CBizBsDataRightTable::Select", TYPE_NAME, "Select_3");
			// The out parameter is assigned before the DataSet is read. If this unbox throws, for
			// a missing or non-int entry, the method exits without a result.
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
			// For example, cols {"A","B"} and criterias "x" send two parameters, "cols" then
			// "criterias", keyed "Select_4".
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizBsDataRightTable::Select", TYPE_NAME, "Select_4");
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
			Hashtable ht = this.Run("CBizBsDataRightTable::SelectById", TYPE_NAME, "SelectById_5");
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
			// "cols" precedes "keyValue". The key "SelectById_6" separates this from the
			// single-argument "SelectById_5".
			this.AddParameter("keyValue", keyValue);
			Hashtable ht = this.Run("CBizBsDataRightTable::SelectById", TYPE_NAME, "SelectById_6");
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
			Hashtable ht = this.Run("CBizBsDataRightTable::SelectByField", TYPE_NAME, "SelectByField_7");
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
			// Here the column list is named "fields", not "cols", and three parameters are sent
			// under "SelectByField_8".
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizBsDataRightTable::SelectByField", TYPE_NAME, "SelectByField_8");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
	}
}
