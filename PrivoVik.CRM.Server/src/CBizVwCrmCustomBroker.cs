/*
 * Acts as a thin client for a remote business object identified by TYPE_NAME, turning each select
 * or update call into a Run on the SOAP client base class. Each method resets the parameters held
 * on this instance, adds its arguments by name, runs the remote overload given by a label and a
 * numbered key, and reads results by name from the returned Hashtable. No argument is checked or
 * converted locally.
 */
using System.Data;
using System.Collections;

using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.CRM.Common;

namespace PrivoVik.CRM.Server {
	/// <summary>
	/// CBizVwCrmCustomBroker 是业务类CBizVwCrmCustomBroker的客户端代理类，
	/// 为客户端提供访问远程服务的快捷方式
	/// </summary>
	public class CBizVwCrmCustomBroker : CSoapClientProxy, IBizBase {
		/// <summary>
		/// 业务对象的完整类定义名称
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.CRM.Socket.CBizVwCrmCustomBroker";
		/// <summary>
		/// 业务对象Select方法的快捷调用方式
		/// </summary>
		/// <param name="criteriaString">查询条件</param>
		/// <returns>存放数据的数据集</returns>
		public DataSet Select(string criteriaString) {
			// Run gets its inputs from parameters stored on the proxy, not from its own arguments,
			// so this reset must come first, or an earlier call's values would be sent too.
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			// All three Select overloads reuse the label "CBizVwCrmCustomBroker::Select";
			// "Select_1" picks this one.
			Hashtable returns = Run("CBizVwCrmCustomBroker::Select", TYPE_NAME, "Select_1");
 			return (DataSet) returns["!ReturnValue"];
		}
		/// <summary>
		/// 业务对象Select方法的快捷调用方式，带数量统计
		/// </summary>
		/// <param name="criteriaString">查询条件</param>
		/// <param name="totalRecords">符合条件的记录总数</param>
		/// <returns>存放数据的数据集</returns>
		public DataSet Select(string criteriaString, out int totalRecords) {
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			Hashtable returns = Run("CBizVwCrmCustomBroker::Select", TYPE_NAME, "Select_2");
			// The entry must unbox to int. A missing entry gives null and throws
			// NullReferenceException, a value of another type throws InvalidCastException, and in
			// either case no DataSet is returned.
			totalRecords = (int) returns["totalRecords"];
 			return (DataSet) returns["!ReturnValue"];
		}
		/// <summary>
		/// 业务对象Select方法的快捷调用方式，分页查询
		/// </summary>
		/// <param name="cols">需要获取的字段范围，空则为全部字段</param>
		/// <param name="criterias">查询条件</param>
		/// <param name="totalRecords">符合条件的记录总数</param>
		/// <returns>存放数据的数据集</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords) {
			ClearParameters();
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			Hashtable returns = Run("CBizVwCrmCustomBroker::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) returns["totalRecords"];
 			return (DataSet) returns["!ReturnValue"];
		}
		/// <summary>
		/// 业务对象SelectById方法的快捷调用方式
		/// </summary>
		/// <param name="keyValue">关键字值</param>
		/// <returns>存放数据的数据集</returns>
		public DataSet SelectById(object keyValue) {
			ClearParameters();
			AddParameter("keyValue", keyValue);
			// A missing "!ReturnValue" entry becomes a null DataSet rather than an exception; a
			// value of the wrong type throws InvalidCastException.
			Hashtable returns = Run("CBizVwCrmCustomBroker::SelectById", TYPE_NAME, "SelectById_4");
 			return (DataSet) returns["!ReturnValue"];
		}
		/// <summary>
		/// 业务对象SelectById方法的快捷调用方式
		/// </summary>
		/// <param name="fields">需要查询的字段范围，空则为全部字段</param>
		/// <param name="keyValue">关键字值</param>
		/// <returns>存放数据的数据集</returns>
		public DataSet SelectById(string[] fields, object keyValue) {
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			Hashtable returns = Run("CBizVwCrmCustomBroker::SelectById", TYPE_NAME, "SelectById_5");
 			return (DataSet) returns["!ReturnValue"];
		}
		/// <summary>
		/// 业务对象SelectByField方法的快捷调用方式
		/// </summary>
		/// <param name="fieldName">需要匹配的字段名称</param>
		/// <param name="fieldValue">字段取值</param>
		/// <returns>存放数据的数据集</returns>
		public DataSet SelectByField(string fieldName, object fieldValue) {
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable returns = Run("CBizVwCrmCustomBroker::SelectByField", TYPE_NAME, "SelectByField_6");
 			return (DataSet) returns["!ReturnValue"];
		}
		/// <summary>
		/// 业务对象SelectByField方法的快捷调用方式
		/// </summary>
		/// <param name="fields">需要查询的字段范围，空则为全部字段</param>
		/// <param name="fieldName">需要匹配的字段名称</param>
		/// <param name="fieldValue">字段取值</param>
		/// <returns>存放数据的数据集</returns>
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			// Key SelectByField_7 is the overload that also receives the fields array, which is
			// added before fieldName and fieldValue.
			Hashtable returns = Run("CBizVwCrmCustomBroker::SelectByField", TYPE_NAME, "SelectByField_7");
 			return (DataSet) returns["!ReturnValue"];
		}
		/// <summary>
		/// 业务对象Update方法的快捷调用方式
		/// </summary>
		/// <param name="ds">存放数据的数据集</param>
		/// <returns>存放数据的数据集</returns>
		public DataSet Update(DataSet ds) {
			ClearParameters();
			AddParameter("ds", ds);
			// Update sends the caller's DataSet as "ds" and returns the DataSet that Run stored
			// under "!ReturnValue".
			Hashtable returns = Run("CBizVwCrmCustomBroker::Update", TYPE_NAME, "Update_8");
 			return (DataSet) returns["!ReturnValue"];
		}
	}
}
