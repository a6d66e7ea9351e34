/*
 * Provides the shared eight-method set of query and update calls against a remote type, each built
 * the same way. It empties the parameter list kept on the proxy instance, adds the arguments keyed
 * by name, calls Run with a method label, TYPE_NAME and a tag, and pulls the !ReturnValue entry
 * out of the returned Hashtable. Because the list belongs to the instance, concurrent calls on one
 * object would mix their parameters.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.Shipping.Server
{
	public class CBizSmShipDetail : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		/// <summary>
		/// Remote type addressed by every Run call below.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipDetail";
	
		public System.Data.DataSet Select(System.String criteriaString)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmShipDetail::Select", TYPE_NAME, "Select_1" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String criteriaString, out System.Int32 totalRecords)
		{
			ClearParameters();

			// Select_1 and Select_2 send the same single parameter; only the tag distinguishes the
			// overload that also returns a count.
			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmShipDetail::Select", TYPE_NAME, "Select_2" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String[] cols, System.String criterias, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("cols", cols);
			AddParameter("criterias", criterias);

			Hashtable result  = Run( "CBizSmShipDetail::Select", TYPE_NAME, "Select_3" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.Object keyValue)
		{
			ClearParameters();

			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmShipDetail::SelectById", TYPE_NAME, "SelectById_4" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.String[] fields, System.Object keyValue)
		{
			ClearParameters();

			// The field list is sent along with the key, whereas SelectById_4 sends the key alone.
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmShipDetail::SelectById", TYPE_NAME, "SelectById_5" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			// fieldValue is an object, so any value type reaches AddParameter boxed and unchecked.
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmShipDetail::SelectByField", TYPE_NAME, "SelectByField_6" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String[] fields, System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmShipDetail::SelectByField", TYPE_NAME, "SelectByField_7" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();

			AddParameter("ds", ds);

			// Update sends the DataSet under the key ds and returns the one found under
			// !ReturnValue, or null if that entry is absent.
			Hashtable result  = Run( "CBizSmShipDetail::Update", TYPE_NAME, "Update_8" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}
	
	}
}
