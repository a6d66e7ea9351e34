/*
 * Forwards select and update requests through the inherited Run, passing arguments by name rather
 * than position. For each of the eight methods the order is the same: ClearParameters, one
 * AddParameter per argument, then Run with a label, TYPE_NAME and a key. The DataSet is then read
 * from "!ReturnValue" and, in two of the Select overloads, the count from "totalRecords". Because
 * the parameter list is kept on the base proxy, calls on the same instance must run one at a time.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.EmailManage.Server
{
	/// <summary>
	///  DAO: PrivoVik.EmailManage.Server.CBizEmEmailLog
	/// </summary>
	public class CBizEmEmailLog : PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Passed to Run on every call. It names a Socket-namespace type.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmEmailLog";
	
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizEmEmailLog::Select",TYPE_NAME,"Select_1");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Unlike Select_1, this overload reads the count from "totalRecords". Unboxing a missing
		/// (null) entry to int throws NullReferenceException.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizEmEmailLog::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// The column array goes out as "cols" and the criteria as "criterias", under key
		/// "Select_3".
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string[] cols,string criterias, out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			System.Collections.Hashtable result = Run("CBizEmEmailLog::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// The key is sent as object. Both SelectById overloads use the same label and differ in
		/// Run only by the key, "SelectById_4" versus "SelectById_5".
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizEmEmailLog::SelectById",TYPE_NAME,"SelectById_4");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(string[] fields,object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizEmEmailLog::SelectById",TYPE_NAME,"SelectById_5");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Sends the name and value pair as two separate parameters, with key "SelectByField_6".
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizEmEmailLog::SelectByField",TYPE_NAME,"SelectByField_6");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string[] fields,string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizEmEmailLog::SelectByField",TYPE_NAME,"SelectByField_7");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Sends the DataSet as "ds" and returns the DataSet that Run placed in its result.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			System.Collections.Hashtable result = Run("CBizEmEmailLog::Update",TYPE_NAME,"Update_8");
			return(DataSet)result["!ReturnValue"];
		}
	}
}
