/*
 * Exposes the report list through a client-side proxy covering both IBizBase and
 * IReportDataPermission. Every method takes the same three steps on state held by the inherited
 * CSoapClientProxy: it clears the queued parameters, adds its own arguments under their parameter
 * names, and calls Run with a label, TYPE_NAME and a numbered key. It then reads the reply
 * Hashtable, where the DataSet sits under "!ReturnValue" and, for the overloads with an out count,
 * the total sits under "totalRecords". Overloads that share a name differ only in the numbered key
 * passed to Run.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
using PrivoVik.Report.Common;

namespace PrivoVik.Report.Server {
	/// <summary>
	/// 报表列表的业务代理，调用远程服务完成查询、更新和按权限获取。
	/// </summary>
	public class CBizRpReport : CSoapClientProxy, IBizBase, IReportDataPermission {
		/// <summary>
		/// Remote type name passed to every Run call in this class, so changing it redirects all of
		/// them at once.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Report.Socket.CBizRpReport";

		#region IBizBase 成员
		/// <summary>
		/// 根据条件从数据库获取报表列表
		/// </summary>
		/// <param name="criteriaString">查询条件，where关键字后面的条件表达式</param>
		/// <returns>返回报表列表的DataSet对象</returns>
		public DataSet Select(string criteriaString) {
			// Drops parameters queued by an earlier call on this proxy instance before adding this
			// call's own, so arguments from separate calls are not sent together.
			ClearParameters();

			AddParameter("criteriaString", criteriaString);
			// The label and type name are shared by all three Select overloads; only the key,
			// Select_1 here and Select_2 or Select_3 below, tells them apart.
			Hashtable results = Run("CBizRpReport::Select", TYPE_NAME, "Select_1");
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 根据条件从数据库获取报表列表
		/// </summary>
		/// <param name="criteriaString">查询条件，where关键字后面的条件表达式</param>
		/// <param name="totalRecords">out参数，符合查询条件的总记录数</param>
		/// <returns>返回报表列表的DataSet对象</returns>
		public DataSet Select(string criteriaString, out int totalRecords) {
			ClearParameters();

			AddParameter("criteriaString", criteriaString);
			Hashtable results = Run("CBizRpReport::Select", TYPE_NAME, "Select_2");
			// The count is unboxed straight from the reply: a missing "totalRecords" entry gives
			// null from the Hashtable and the cast throws NullReferenceException, and a boxed
			// value of another type such as long throws InvalidCastException.
			totalRecords = (int)results["totalRecords"];
			return (DataSet)results["!ReturnValue"];
		}
		/// <summary>
		/// 根据条件获取报表列表
		/// </summary>
		/// <param name="cols">要返回的数据库字段列名</param>
		/// <param name="criterias">查询条件，where关键字后面的条件表达式</param>
		/// <param name="totalRecords">out参数，符合查询条件的总记录数</param>
		/// <returns>按条件返回的DataSet</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords) {
			ClearParameters();

			// Two parameters are queued, the column list under "cols" and the condition under
			// "criterias", in place of the single "criteriaString" used by the other Select
			// overloads.
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			Hashtable results = Run("CBizRpReport::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)results["totalRecords"];
			return (DataSet)results["!ReturnValue"];
		}
	
		/// <summary>
		/// 根据主键获取指定的报表列表
		/// </summary>
		/// <param name="keyValue">主键值</param>
		/// <returns>返回指定主键值的报表列表数据</returns>
		public DataSet SelectById(object keyValue) {
			ClearParameters();

			AddParameter("keyValue", keyValue);
			Hashtable results = Run("CBizRpReport::SelectById", TYPE_NAME, "SelectById_4");
			// A reply without "!ReturnValue" casts to a null DataSet rather than throwing, so
			// every method here can hand back null.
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
			Hashtable results = Run("CBizRpReport::SelectById", TYPE_NAME, "SelectById_5");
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
			Hashtable results = Run("CBizRpReport::SelectByField", TYPE_NAME, "SelectByField_6");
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
			// Three parameters go out: the columns to return, then the field name and the value it
			// must equal.
			AddParameter("fieldValue", fieldValue);
			Hashtable results = Run("CBizRpReport::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)results["!ReturnValue"];
		}
		
		/// <summary>
		/// 更新报表列表到数据库
		/// </summary>
		/// <param name="ds">DataSet数据集</param>
		/// <returns>返回更新数据集</returns>
		public DataSet Update(DataSet ds) {
			ClearParameters();

			// The whole DataSet is sent, and the result is whatever DataSet the reply holds under
			// "!ReturnValue"; nothing is copied back into ds.
			AddParameter("ds", ds);
			Hashtable results = Run("CBizRpReport::Update", TYPE_NAME, "Update_8");
			return (DataSet)results["!ReturnValue"];
		}
		#endregion

		#region IReportDataPermission 成员

		/// <summary>
		/// 按权限获取报表
		/// </summary>
		public DataSet GetReportDataByPermission(string filter) {
			// The permission methods reuse the suffixes _1 and _2, but their keys still differ
			// from Select_1 and Select_2 through the method name before the suffix.
			ClearParameters();

			AddParameter("filter", filter);
			Hashtable results = Run("CBizRpReport::GetReportDataByPermission", TYPE_NAME, "GetReportDataByPermission_1");
			return (DataSet)results["!ReturnValue"];
		}

		/// <summary>
		/// 按权限获取报表类型
		/// </summary>
		public DataSet GetReportType(string filter) {
			ClearParameters();

			AddParameter("filter", filter);
			Hashtable results = Run("CBizRpReport::GetReportType", TYPE_NAME, "GetReportType_2");
			return (DataSet)results["!ReturnValue"];
		}

		#endregion
	}
}
