/*
 * Forwards each request to the inherited Run as a set of named parameters and reads a DataSet back
 * out of the Hashtable it returns. Every method clears the parameter set, adds its arguments, then
 * calls Run with the label, TYPE_NAME and a key numbered from "Select_1" through "Update_8". Run
 * is given no arguments directly, so the parameter list lives in the base proxy between these
 * calls. Calls on one instance must therefore not overlap.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.EmailManage.Server
{
	/// <summary>
	///  DAO: PrivoVik.EmailManage.Server.CBizEmEmailAttach
	/// </summary>
	public class CBizEmEmailAttach : PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// The type string sent with every call. Note the Socket namespace, unlike the namespace
		/// this class lives in.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmEmailAttach";
	
		/// <summary>
		/// Without ClearParameters, parameters left from an earlier call on this instance would not
		/// be dropped before Run. "Select_1" is the key for this overload.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizEmEmailAttach::Select",TYPE_NAME,"Select_1");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// totalRecords is assigned from the "totalRecords" entry. A null entry throws when unboxed
		/// to int, so the DataSet is not returned in that case.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizEmEmailAttach::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string[] cols,string criterias, out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			System.Collections.Hashtable result = Run("CBizEmEmailAttach::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// A "!ReturnValue" entry that is not a DataSet throws InvalidCastException at the cast. A
		/// null entry is returned as null.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizEmEmailAttach::SelectById",TYPE_NAME,"SelectById_4");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(string[] fields,object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizEmEmailAttach::SelectById",TYPE_NAME,"SelectById_5");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizEmEmailAttach::SelectByField",TYPE_NAME,"SelectByField_6");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// The field list is sent first, followed by the name and the value it is matched against.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string[] fields,string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizEmEmailAttach::SelectByField",TYPE_NAME,"SelectByField_7");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// The DataSet is sent as "ds", and the DataSet the caller receives is the one Run stored
		/// in its result.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			System.Collections.Hashtable result = Run("CBizEmEmailAttach::Update",TYPE_NAME,"Update_8");
			return(DataSet)result["!ReturnValue"];
		}
	}
}
