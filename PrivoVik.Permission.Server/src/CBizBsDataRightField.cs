/*
 * Relays data-right field records between callers and a remote business type identified by
 * TYPE_NAME, and each method returns a DataSet. Each method runs the same steps on the inherited
 * proxy: ClearParameters, one AddParameter per argument, then Run with a "Class::Method" label,
 * TYPE_NAME and a numbered method key. It then casts the "!ReturnValue" entry of the returned
 * Hashtable. Overloads differ only in the numbered key and in which parameters they add.
 */
using System.Collections;
using System.Data;

using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Server
{
	/// <summary>
	/// CBizBsDataRightField 的摘要说明
	/// </summary>
	public class CBizBsDataRightField : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// 业务类名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizBsDataRightField";

		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public CBizBsDataRightField()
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
			// The clear must come first; adding before it would discard this call's own arguments.
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// Across classes, TYPE_NAME and the label change while the key "Update_1" stays the
			// same, so both strings have to be edited together when copying a method.
			Hashtable ht = this.Run("CBizBsDataRightField::Update", TYPE_NAME, "Update_1");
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
			// With no out count, this overload reads only "!ReturnValue". A null criterias is
			// handed to AddParameter as is, with no check here.
			Hashtable ht = this.Run("CBizBsDataRightField::Select", TYPE_NAME, "Select_2");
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
			Hashtable ht = this.Run("CBizBsDataRightField::Select", TYPE_NAME, "Select_3");
			// For example, if the reply maps "totalRecords" to a boxed int 120, totalRecords
			// becomes 120. A missing entry makes the unbox throw NullReferenceException.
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
			// "cols" is added before "criterias". Both names are literal strings, independent of
			// the C# parameter names.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizBsDataRightField::Select", TYPE_NAME, "Select_4");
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
			Hashtable ht = this.Run("CBizBsDataRightField::SelectById", TYPE_NAME, "SelectById_5");
			// The cast yields null when "!ReturnValue" is absent or null, and throws
			// InvalidCastException if the entry holds another type.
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
			Hashtable ht = this.Run("CBizBsDataRightField::SelectById", TYPE_NAME, "SelectById_6");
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
			Hashtable ht = this.Run("CBizBsDataRightField::SelectByField", TYPE_NAME, "SelectByField_7");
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
			// The column list is sent as "fields", not "cols". "SelectByField_8" separates this
			// three-argument form from "SelectByField_7".
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizBsDataRightField::SelectByField", TYPE_NAME, "SelectByField_8");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
	}
}
