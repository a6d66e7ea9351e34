/*
 * Exposes report items through a client-side proxy implementing IBizBase over the inherited
 * CSoapClientProxy. Each method resets the proxy's queued parameters, adds its arguments under
 * their own parameter names, and calls Run with a "CBizRpReportItem::" label, TYPE_NAME and a key
 * numbered 1 to 8, one key per method. Results are read from the returned Hashtable: the DataSet
 * under "!ReturnValue" and, where there is an out count, the total under "totalRecords".
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.Report.Server {
	/// <summary>
	/// 报表细项的业务代理，调用远程服务完成查询和更新。
	/// </summary>
	public class CBizRpReportItem : CSoapClientProxy, IBizBase {
		/// <summary>
		/// Remote type name given to Run by every method below; it is the only thing that separates
		/// these calls from those of the report and report-type proxies using the same keys.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Report.Socket.CBizRpReportItem";

		#region IBizBase 成员
		/// <summary>
		/// 根据条件从数据库获取报表细项
		/// </summary>
		/// <param name="criteriaString">查询条件，where关键字后面的条件表达式</param>
		/// <returns>返回报表细项的DataSet对象</returns>
		public DataSet Select(string criteriaString) {
			// Clearing comes first because parameters accumulate on this proxy instance between
			// calls.
			ClearParameters();

			AddParameter("criteriaString", criteriaString);
			Hashtable results = Run("CBizRpReportItem::Select", TYPE_NAME, "Select_1");
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 根据条件从数据库获取报表细项
		/// </summary>
		/// <param name="criteriaString">查询条件，where关键字后面的条件表达式</param>
		/// <param name="totalRecords">out参数，符合查询条件的总记录数</param>
		/// <returns>返回报表细项的DataSet对象</returns>
		public DataSet Select(string criteriaString, out int totalRecords) {
			ClearParameters();

			AddParameter("criteriaString", criteriaString);
			Hashtable results = Run("CBizRpReportItem::Select", TYPE_NAME, "Select_2");
			// Unboxing needs an int in the reply: a missing entry throws NullReferenceException
			// and any other boxed type throws InvalidCastException, so totalRecords is set only
			// when the call succeeds.
			totalRecords = (int)results["totalRecords"];
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 按条件从数据库获取报表细项
		/// </summary>
		/// <param name="cols">要返回的数据库字段列名</param>
		/// <param name="criterias">查询条件</param>
		/// <param name="totalRecords">out参数，符合查询条件的总记录数</param>
		/// <returns>返回报表细项的DataSet对象</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords) {
			ClearParameters();

			// The column list is queued before the condition, under the names "cols" and
			// "criterias".
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			Hashtable results = Run("CBizRpReportItem::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)results["totalRecords"];
			return (DataSet)results["!ReturnValue"];
		}
	
		/// <summary>
		/// 根据主键获取指定的报表细项
		/// </summary>
		/// <param name="keyValue">主键值</param>
		/// <returns>返回指定主键值的报表细项数据</returns>
		public DataSet SelectById(object keyValue) {
			ClearParameters();

			AddParameter("keyValue", keyValue);
			Hashtable results = Run("CBizRpReportItem::SelectById", TYPE_NAME, "SelectById_4");
			// Casting a missing "!ReturnValue" yields null, not an exception, so callers must
			// handle a null DataSet.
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
			// Same label as the one-argument SelectById; the key SelectById_5 is what
			// distinguishes the field-list form.
			Hashtable results = Run("CBizRpReportItem::SelectById", TYPE_NAME, "SelectById_5");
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
			// Only the field name and value are sent; no column list, unlike the three-argument
			// overload below.
			Hashtable results = Run("CBizRpReportItem::SelectByField", TYPE_NAME, "SelectByField_6");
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
			Hashtable results = Run("CBizRpReportItem::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)results["!ReturnValue"];
		}
		
		/// <summary>
		/// 更新报表细项到数据库
		/// </summary>
		/// <param name="ds">DataSet数据集</param>
		/// <returns>返回更新数据集</returns>
		public DataSet Update(DataSet ds) {
			ClearParameters();

			AddParameter("ds", ds);
			// The returned DataSet comes from the reply, not from ds, so callers should take the
			// return value rather than rely on ds being changed.
			Hashtable results = Run("CBizRpReportItem::Update", TYPE_NAME, "Update_8");
			return (DataSet)results["!ReturnValue"];
		}
		#endregion
	}
}
