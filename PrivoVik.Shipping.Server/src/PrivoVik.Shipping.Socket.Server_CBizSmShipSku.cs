/*
 * Maps eight query and update methods onto calls to the remote type in TYPE_NAME. Each one clears
 * the parameter list on the base proxy, adds its arguments keyed by their names, calls Run and
 * returns values taken from the result Hashtable by key. All three Select overloads share one
 * label and differ by tag, as do the two SelectById and the two SelectByField overloads.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.Shipping.Server
{
	public class CBizSmShipSku : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		/// <summary>
		/// Constant passed to Run by all eight methods; it is the only thing naming the remote
		/// type.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipSku";
	
		public System.Data.DataSet Select(System.String criteriaString)
		{
			// Clearing first drops whatever an earlier call on this instance left in the parameter
			// list.
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmShipSku::Select", TYPE_NAME, "Select_1" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String criteriaString, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmShipSku::Select", TYPE_NAME, "Select_2" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			// A null !ReturnValue passes the DataSet cast, but a null totalRecords already threw
			// on the line above.
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String[] cols, System.String criterias, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("cols", cols);
			AddParameter("criterias", criterias);

			Hashtable result  = Run( "CBizSmShipSku::Select", TYPE_NAME, "Select_3" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.Object keyValue)
		{
			ClearParameters();

			// keyValue is sent as an object of whatever type the caller gave.
			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmShipSku::SelectById", TYPE_NAME, "SelectById_4" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.String[] fields, System.Object keyValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmShipSku::SelectById", TYPE_NAME, "SelectById_5" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmShipSku::SelectByField", TYPE_NAME, "SelectByField_6" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String[] fields, System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmShipSku::SelectByField", TYPE_NAME, "SelectByField_7" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Sends the whole DataSet as ds and returns the DataSet found under !ReturnValue.
		/// </summary>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();

			AddParameter("ds", ds);

			Hashtable result  = Run( "CBizSmShipSku::Update", TYPE_NAME, "Update_8" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}
	
	}
}
