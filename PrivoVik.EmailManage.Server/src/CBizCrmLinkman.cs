/*
 * Wraps each query or update in a parameter set, hands it to the inherited Run, and casts what
 * comes back to DataSet. Each of the eight methods calls ClearParameters, stores every argument by
 * name with AddParameter, then calls Run with a label, TYPE_NAME and a numbered key. Run takes no
 * argument list, so the parameters reach it through state held by the base proxy. One call must
 * therefore finish before the next starts on the same instance.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.EmailManage.Server
{
	/// <summary>
	///  DAO: PrivoVik.EmailManage.Server.CBizCrmLinkman
	/// </summary>
	public class CBizCrmLinkman : PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Sent unchanged to every Run call. It names a type in the Socket namespace, not this
		/// class's own namespace.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizCrmLinkman";
	
		/// <summary>
		/// All three Select overloads pass Run the same label. The key is the only Run argument
		/// that differs between them: "Select_1" here, "Select_2" and "Select_3" below.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizCrmLinkman::Select",TYPE_NAME,"Select_1");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// "totalRecords" is read before the DataSet. A missing entry comes back from the Hashtable
		/// as null, and unboxing null to int throws NullReferenceException.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizCrmLinkman::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// The arguments go out as "cols" and "criterias", not the "criteriaString" name used by
		/// the other two overloads.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string[] cols,string criterias, out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			System.Collections.Hashtable result = Run("CBizCrmLinkman::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizCrmLinkman::SelectById",TYPE_NAME,"SelectById_4");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(string[] fields,object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizCrmLinkman::SelectById",TYPE_NAME,"SelectById_5");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizCrmLinkman::SelectByField",TYPE_NAME,"SelectByField_6");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string[] fields,string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizCrmLinkman::SelectByField",TYPE_NAME,"SelectByField_7");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// The DataSet goes out whole as "ds". The caller gets back whatever Run stored under
		/// "!ReturnValue", not the ds argument itself.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			System.Collections.Hashtable result = Run("CBizCrmLinkman::Update",TYPE_NAME,"Update_8");
			return(DataSet)result["!ReturnValue"];
		}
	}
}
