/*
 * Exposes report types through a client-side proxy that implements IBizBase on top of
 * CSoapClientProxy. Every call follows one pattern: it clears the parameter queue, adds each
 * argument under its parameter name, and runs the call with a "CBizRpReportType::" label,
 * TYPE_NAME and a numbered key. It then returns the "!ReturnValue" entry of the reply Hashtable as
 * a DataSet. The three Select overloads also fill an out count from "totalRecords" where they
 * declare one, and overloads are told apart only by the number in their key.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.Report.Server {
	/// <summary>
	/// 报表类型的业务代理，调用远程服务完成查询和更新。
	/// </summary>
	public class CBizRpReportType : CSoapClientProxy, IBizBase {
		/// <summary>
		/// Sent with every Run call in this class; changing it redirects all eight methods
		/// together.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Report.Socket.CBizRpReportType";

		#region IBizBase 成员
		/// <summary>
		/// 根据条件从数据库获取报表类型
		/// </summary>
		/// <param name="criteriaString">查询条件，where关键字后面的条件表达式</param>
		/// <returns>返回报表类型的DataSet对象</returns>
		public DataSet Select(string criteriaString) {
			// Without this reset, parameters queued by the previous call on the same instance
			// would be sent along with this one.
			ClearParameters();

			AddParameter("criteriaString", criteriaString);
			Hashtable results = Run("CBizRpReportType::Select", TYPE_NAME, "Select_1");
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 根据条件从数据库获取报表类型
		/// </summary>
		/// <param name="criteriaString">查询条件，where关键字后面的条件表达式</param>
		/// <param name="totalRecords">out参数，符合查询条件的总记录数</param>
		/// <returns>返回报表类型的DataSet对象</returns>
		public DataSet Select(string criteriaString, out int totalRecords) {
			ClearParameters();

			AddParameter("criteriaString", criteriaString);
			Hashtable results = Run("CBizRpReportType::Select", TYPE_NAME, "Select_2");
			// The reply's "totalRecords" must be a boxed int: null makes the cast throw
			// NullReferenceException and any other numeric type throws InvalidCastException.
			totalRecords = (int)results["totalRecords"];
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 按条件查询
		/// </summary>
		/// <param name="cols">要返回的数据库字段列名</param>
		/// <param name="criterias">按条件查询字符串</param>
		/// <param name="totalRecords">out参数，符合查询条件的总记录数</param>
		/// <returns>按条件返回的DataSet</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords) {
			ClearParameters();

			// This overload sends a column list and a condition named "criterias" instead of
			// "criteriaString".
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			Hashtable results = Run("CBizRpReportType::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)results["totalRecords"];
			return (DataSet)results["!ReturnValue"];
		}
	
		/// <summary>
		/// 根据主键获取指定的报表类型
		/// </summary>
		/// <param name="keyValue">主键值</param>
		/// <returns>返回指定主键值的报表类型数据</returns>
		public DataSet SelectById(object keyValue) {
			ClearParameters();

			AddParameter("keyValue", keyValue);
			Hashtable results = Run("CBizRpReportType::SelectById", TYPE_NAME, "SelectById_4");
			// If the reply lacks "!ReturnValue", the reference cast gives null, so a null DataSet
			// is a possible result here and in every other method.
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 根据主键，查询指定的字段
		/// </summary>
		/// <param name="fields">要查询的表的字段</param>
		/// <param name="keyValue">主键值</param>
		/// <returns>返回查询得到的DataSet数据集</returns>
		public DataSet SelectById(string[] fields, object keyValue) {
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			// The key SelectById_5 separates this field-list form from SelectById_4, since both
			// pass the same label.
			Hashtable results = Run("CBizRpReportType::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 根据字段名和字段值，查询指定的字段
		/// </summary>
		/// <param name="fieldName">查询的字段名</param>
		/// <param name="fieldValue">查询的字段值</param>
		/// <returns>返回查询得到的DataSet数据集</returns>
		public DataSet SelectByField(string fieldName, object fieldValue) {
			ClearParameters();

			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable results = Run("CBizRpReportType::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 根据字段名和字段值，查询表指定的字段
		/// </summary>
		/// <param name="fields">要查询的表的字段</param>
		/// <param name="fieldName">查询的字段名</param>
		/// <param name="fieldValue">查询的字段值</param>
		/// <returns>返回查询得到的DataSet数据集</returns>
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			// Three parameters are queued in order: fields to return, field name, field value.
			Hashtable results = Run("CBizRpReportType::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 更新报表类型到数据库
		/// </summary>
		/// <param name="ds">DataSet数据集</param>
		/// <returns>返回更新数据集</returns>
		public DataSet Update(DataSet ds) {
			ClearParameters();

			AddParameter("ds", ds);
			// The whole DataSet is sent, and what comes back is the reply's DataSet, which the
			// caller should use in place of ds.
			Hashtable results = Run("CBizRpReportType::Update", TYPE_NAME, "Update_8");
			return (DataSet)results["!ReturnValue"];
		}

		#endregion
	}
}
