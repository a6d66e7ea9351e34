/*
 * Turns query and update calls into named parameters for the inherited Run and returns the DataSet
 * it reports. Each of the eight methods follows one fixed order: ClearParameters first, so no
 * argument from an earlier call is still present, then one AddParameter per argument, then Run
 * with a label, TYPE_NAME and a numbered key. Each result is taken from the "!ReturnValue" entry
 * of the Hashtable that Run returns.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.EmailManage.Server
{
	/// <summary>
	///  DAO: PrivoVik.EmailManage.Server.CBizEmDeliveryConf
	/// </summary>
	public class CBizEmDeliveryConf : PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Passed as the second argument of every Run call below. The string sits under the Socket
		/// namespace rather than Server.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmDeliveryConf";
	
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizEmDeliveryConf::Select",TYPE_NAME,"Select_1");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Same label and criteria as Select_1, but with key "Select_2". It also fills totalRecords
		/// by casting the "totalRecords" entry to int, so an entry of any other boxed type throws
		/// InvalidCastException.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizEmDeliveryConf::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string[] cols,string criterias, out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			System.Collections.Hashtable result = Run("CBizEmDeliveryConf::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Only "keyValue" is sent, typed as object, so any value passes here unchecked. If
		/// "!ReturnValue" is null, the cast yields null rather than throwing.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizEmDeliveryConf::SelectById",TYPE_NAME,"SelectById_4");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(string[] fields,object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizEmDeliveryConf::SelectById",TYPE_NAME,"SelectById_5");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizEmDeliveryConf::SelectByField",TYPE_NAME,"SelectByField_6");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Sends three parameters in the order fields, fieldName, fieldValue, under key
		/// "SelectByField_7", which sets it apart from the two-argument overload's
		/// "SelectByField_6".
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string[] fields,string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizEmDeliveryConf::SelectByField",TYPE_NAME,"SelectByField_7");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Sends the DataSet as "ds" and returns the DataSet found in the result.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			System.Collections.Hashtable result = Run("CBizEmDeliveryConf::Update",TYPE_NAME,"Update_8");
			return(DataSet)result["!ReturnValue"];
		}
	}
}
