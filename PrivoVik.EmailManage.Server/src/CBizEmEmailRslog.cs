/*
 * Packs method arguments into a named parameter set kept by the base proxy, calls the inherited
 * Run, and casts the "!ReturnValue" entry to DataSet. All eight methods start with
 * ClearParameters, so arguments from a previous call do not carry over. Each passes Run a label
 * shared by its overloads plus a distinct numbered key. The parameter set is per instance, so one
 * call must finish before the next begins on it.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.EmailManage.Server
{
	/// <summary>
	///  DAO: PrivoVik.EmailManage.Server.CBizEmEmailRslog
	/// </summary>
	public class CBizEmEmailRslog : PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		/// <summary>
		/// Second argument of each Run call. The string points into the Socket namespace.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmEmailRslog";
	
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizEmEmailRslog::Select",TYPE_NAME,"Select_1");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Reads "totalRecords" before returning. A null entry there makes the int unboxing throw
		/// NullReferenceException, and a non-int entry throws InvalidCastException.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			System.Collections.Hashtable result = Run("CBizEmEmailRslog::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Three parameters are not sent: only "cols" and "criterias" go out, while totalRecords is
		/// read back from the result, not added.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Select(string[] cols,string criterias, out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			System.Collections.Hashtable result = Run("CBizEmEmailRslog::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)result["totalRecords"];
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizEmEmailRslog::SelectById",TYPE_NAME,"SelectById_4");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// "fields" is added before "keyValue", and the key is "SelectById_5", distinct from the
		/// single-argument overload's "SelectById_4".
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectById(string[] fields,object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			System.Collections.Hashtable result = Run("CBizEmEmailRslog::SelectById",TYPE_NAME,"SelectById_5");
			return(DataSet)result["!ReturnValue"];
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizEmEmailRslog::SelectByField",TYPE_NAME,"SelectByField_6");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Passes the field list, field name and value, then casts the returned entry to DataSet.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet SelectByField(string[] fields,string fieldName,object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			System.Collections.Hashtable result = Run("CBizEmEmailRslog::SelectByField",TYPE_NAME,"SelectByField_7");
			return(DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// A null "!ReturnValue" is returned as null, so callers may receive null here.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			System.Collections.Hashtable result = Run("CBizEmEmailRslog::Update",TYPE_NAME,"Update_8");
			return(DataSet)result["!ReturnValue"];
		}
	}
}
