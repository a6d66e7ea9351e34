/*
 * Wraps seven query methods and one update as named calls on a remote type. Every method starts
 * with ClearParameters, registers each argument under its parameter name, calls Run with a label,
 * TYPE_NAME and a numbered tag, then reads the reply Hashtable. DataSet results come back through
 * a cast that turns an absent entry into null, while the count comes back through an unboxing that
 * throws when absent.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.Shipping.Server
{
	public class CBizSmPoSku : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		/// <summary>
		/// Every Run call in this class passes this constant, so all eight methods reach the same
		/// remote type.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmPoSku";
	
		public System.Data.DataSet Select(System.String criteriaString)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmPoSku::Select", TYPE_NAME, "Select_1" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String criteriaString, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmPoSku::Select", TYPE_NAME, "Select_2" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String[] cols, System.String criterias, out System.Int32 totalRecords)
		{
			ClearParameters();

			// cols and criterias are added in this order under their own names, with no check for
			// a null or empty array.
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);

			Hashtable result  = Run( "CBizSmPoSku::Select", TYPE_NAME, "Select_3" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.Object keyValue)
		{
			ClearParameters();

			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmPoSku::SelectById", TYPE_NAME, "SelectById_4" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.String[] fields, System.Object keyValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);

			// The label alone names SelectById; the tag SelectById_5 picks the overload with a
			// field list over SelectById_4.
			Hashtable result  = Run( "CBizSmPoSku::SelectById", TYPE_NAME, "SelectById_5" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmPoSku::SelectByField", TYPE_NAME, "SelectByField_6" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String[] fields, System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			// fields, fieldName and fieldValue go in this order, matching the argument order of
			// the signature.
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmPoSku::SelectByField", TYPE_NAME, "SelectByField_7" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();

			AddParameter("ds", ds);

			Hashtable result  = Run( "CBizSmPoSku::Update", TYPE_NAME, "Update_8" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}
	
	}
}
