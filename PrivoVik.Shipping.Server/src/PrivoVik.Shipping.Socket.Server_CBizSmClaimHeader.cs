/*
 * Pairs the eight shared query and update calls with four more operations: save, print data, list
 * search and delete. All of them go to one remote type. Each method resets the base proxy's
 * parameter list, adds its arguments by name, invokes Run and casts the !ReturnValue entry of the
 * reply. The first eight tags number 1 to 8 and the four extra methods restart at 1, so tags stay
 * distinct only through the method name they carry.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Server
{
	public class CBizSmClaimHeader : CSoapClientProxy, PrivoVik.Shipping.Common.IBizClaim
	{
		/// <summary>
		/// Sent as Run's second argument; a Socket-namespace name distinct from this class's Server
		/// namespace.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmClaimHeader";
	
		public System.Data.DataSet Select(System.String criteriaString)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmClaimHeader::Select", TYPE_NAME, "Select_1" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String criteriaString, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmClaimHeader::Select", TYPE_NAME, "Select_2" );
			
			// Reading totalRecords before !ReturnValue means a missing count throws before the
			// dataset is touched.
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String[] cols, System.String criterias, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("cols", cols);
			AddParameter("criterias", criterias);

			Hashtable result  = Run( "CBizSmClaimHeader::Select", TYPE_NAME, "Select_3" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.Object keyValue)
		{
			ClearParameters();

			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmClaimHeader::SelectById", TYPE_NAME, "SelectById_4" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.String[] fields, System.Object keyValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmClaimHeader::SelectById", TYPE_NAME, "SelectById_5" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmClaimHeader::SelectByField", TYPE_NAME, "SelectByField_6" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String[] fields, System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmClaimHeader::SelectByField", TYPE_NAME, "SelectByField_7" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();

			AddParameter("ds", ds);

			Hashtable result  = Run( "CBizSmClaimHeader::Update", TYPE_NAME, "Update_8" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		/// <summary>
		/// Sends dsTmp under its own name and returns whatever DataSet the remote call puts in
		/// !ReturnValue, or null if there is none.
		/// </summary>
		public System.Data.DataSet SaveData(System.Data.DataSet dsTmp)
		{
			ClearParameters();

			AddParameter("dsTmp", dsTmp);

			// SaveData_1 repeats the number of Select_1; the two tags differ only by their
			// method-name prefix.
			Hashtable result  = Run( "CBizSmClaimHeader::SaveData", TYPE_NAME, "SaveData_1" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet GetPrintData(System.String filter)
		{
			ClearParameters();

			// The filter string is passed on unchanged, with no check for null or empty.
			AddParameter("filter", filter);

			Hashtable result  = Run( "CBizSmClaimHeader::GetPrintData", TYPE_NAME, "GetPrintData_2" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SearchClaimList(System.String filter)
		{
			ClearParameters();

			AddParameter("filter", filter);

			Hashtable result  = Run( "CBizSmClaimHeader::SearchClaimList", TYPE_NAME, "SearchClaimList_3" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Boolean DeleteClaimList(System.String ClaimHeaderID)
		{
			ClearParameters();

			// The key is added as ClaimHeaderID, with this capitalisation, unlike the camel-case
			// keys of the other methods.
			AddParameter("ClaimHeaderID", ClaimHeaderID);

			Hashtable result  = Run( "CBizSmClaimHeader::DeleteClaimList", TYPE_NAME, "DeleteClaimList_4" );
			
			// Unboxing to Boolean throws NullReferenceException when !ReturnValue is missing,
			// unlike the DataSet casts that yield null.
			return (System.Boolean)result["!ReturnValue"];
		}
	
	}
}
