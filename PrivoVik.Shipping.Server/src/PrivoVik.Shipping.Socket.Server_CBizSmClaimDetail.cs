/*
 * Turns each query or update into a call on a remote type named by TYPE_NAME. Every method clears
 * the parameter list held by the base proxy, adds its arguments keyed by their parameter names,
 * runs the call and returns the !ReturnValue entry of the result Hashtable, plus totalRecords for
 * two of the Select overloads. The order clear, add, run matters because the added values stay on
 * the instance until the next clear.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.Shipping.Server
{
	public class CBizSmClaimDetail : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		/// <summary>
		/// Identifies the remote type for Run; it differs from this class's full name in its
		/// namespace.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmClaimDetail";
	
		public System.Data.DataSet Select(System.String criteriaString)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmClaimDetail::Select", TYPE_NAME, "Select_1" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String criteriaString, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmClaimDetail::Select", TYPE_NAME, "Select_2" );
			
			// totalRecords is taken from the response under the same name as the out parameter; a
			// missing entry makes the unboxing throw before the DataSet is returned.
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String[] cols, System.String criterias, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("cols", cols);
			AddParameter("criterias", criterias);

			Hashtable result  = Run( "CBizSmClaimDetail::Select", TYPE_NAME, "Select_3" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.Object keyValue)
		{
			ClearParameters();

			AddParameter("keyValue", keyValue);

			// SelectById_4 and SelectById_5 keep the numbering running on from the Select tags, so
			// the tag number counts across all methods of the class.
			Hashtable result  = Run( "CBizSmClaimDetail::SelectById", TYPE_NAME, "SelectById_4" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.String[] fields, System.Object keyValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmClaimDetail::SelectById", TYPE_NAME, "SelectById_5" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmClaimDetail::SelectByField", TYPE_NAME, "SelectByField_6" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String[] fields, System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmClaimDetail::SelectByField", TYPE_NAME, "SelectByField_7" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();

			AddParameter("ds", ds);

			Hashtable result  = Run( "CBizSmClaimDetail::Update", TYPE_NAME, "Update_8" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}
	
	}
}
