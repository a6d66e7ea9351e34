/*
 * Adds eleven operations to the eight shared query and update calls, all sent to one remote type
 * through the inherited Run. Each method clears the proxy's parameter list, adds its arguments
 * under their own names, runs the call and then reads the reply Hashtable. Six of the extra
 * methods take a single filter string and return a DataSet, one deletes and returns a flag, and
 * two return nothing, ignoring the reply. The extra methods number their tags from 1 to 11, apart
 * from the base set's 1 to 8.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Server
{
	public class CBizSmShipHeader : CSoapClientProxy, PrivoVik.Shipping.Common.IBizShip
	{
		/// <summary>
		/// Second argument of every Run call here; names the remote type in a Socket namespace.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipHeader";
	
		public System.Data.DataSet Select(System.String criteriaString)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizSmShipHeader::Select", TYPE_NAME, "Select_1" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String criteriaString, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			// The out count is read before the DataSet, so a reply without totalRecords throws and
			// returns nothing.
			Hashtable result  = Run( "CBizSmShipHeader::Select", TYPE_NAME, "Select_2" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String[] cols, System.String criterias, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("cols", cols);
			AddParameter("criterias", criterias);

			Hashtable result  = Run( "CBizSmShipHeader::Select", TYPE_NAME, "Select_3" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.Object keyValue)
		{
			ClearParameters();

			AddParameter("keyValue", keyValue);

			// Returns the cast !ReturnValue of SelectById_4, which sends only the key.
			Hashtable result  = Run( "CBizSmShipHeader::SelectById", TYPE_NAME, "SelectById_4" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.String[] fields, System.Object keyValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizSmShipHeader::SelectById", TYPE_NAME, "SelectById_5" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmShipHeader::SelectByField", TYPE_NAME, "SelectByField_6" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String[] fields, System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizSmShipHeader::SelectByField", TYPE_NAME, "SelectByField_7" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();

			// Update differs from SaveData only in the parameter key, ds versus dsTmp, and in the
			// label and tag sent.
			AddParameter("ds", ds);

			Hashtable result  = Run( "CBizSmShipHeader::Update", TYPE_NAME, "Update_8" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SaveData(System.Data.DataSet dsTmp)
		{
			ClearParameters();

			AddParameter("dsTmp", dsTmp);

			// SaveData_1 starts the extra tags at 1 again; the method-name prefix keeps it apart
			// from Select_1.
			Hashtable result  = Run( "CBizSmShipHeader::SaveData", TYPE_NAME, "SaveData_1" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SearchSvSku(System.String filter)
		{
			ClearParameters();

			AddParameter("filter", filter);

			// Sends filter unchanged, with no check for null or empty, and returns the DataSet
			// under !ReturnValue or null if absent.
			Hashtable result  = Run( "CBizSmShipHeader::SearchSvSku", TYPE_NAME, "SearchSvSku_2" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet GetPrintData(System.String filter)
		{
			ClearParameters();

			AddParameter("filter", filter);

			Hashtable result  = Run( "CBizSmShipHeader::GetPrintData", TYPE_NAME, "GetPrintData_3" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SearchShippingList(System.String filter)
		{
			ClearParameters();

			AddParameter("filter", filter);

			Hashtable result  = Run( "CBizSmShipHeader::SearchShippingList", TYPE_NAME, "SearchShippingList_4" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Boolean DeleteShippingList(System.String shipHeaderId)
		{
			ClearParameters();

			AddParameter("shipHeaderId", shipHeaderId);

			Hashtable result  = Run( "CBizSmShipHeader::DeleteShippingList", TYPE_NAME, "DeleteShippingList_5" );
			
			// Unboxing to Boolean throws when the reply lacks !ReturnValue, where the DataSet
			// methods would return null.
			return (System.Boolean)result["!ReturnValue"];
		}

		public System.Data.DataSet DelWriteBack(System.String SoNo, System.String SkuID)
		{
			ClearParameters();

			// SoNo and SkuID are added in this order, with their capitalised names as keys.
			AddParameter("SoNo", SoNo);
			AddParameter("SkuID", SkuID);

			Hashtable result  = Run( "CBizSmShipHeader::DelWriteBack", TYPE_NAME, "DelWriteBack_6" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public void UpdatePoSkuState(System.String poNo, System.Data.DataTable dtList)
		{
			ClearParameters();

			AddParameter("poNo", poNo);
			// dtList is a DataTable, not a DataSet, and goes out alongside poNo under its own key.
			AddParameter("dtList", dtList);

			// The reply Hashtable is kept in result and then ignored; the method returns nothing
			// from it.
			Hashtable result  = Run( "CBizSmShipHeader::UpdatePoSkuState", TYPE_NAME, "UpdatePoSkuState_7" );
			

		}

		public void GenerateAccountRec(System.String filter)
		{
			ClearParameters();

			AddParameter("filter", filter);

			// As with UpdatePoSkuState, the reply is not inspected, so callers get nothing back
			// from GenerateAccountRec.
			Hashtable result  = Run( "CBizSmShipHeader::GenerateAccountRec", TYPE_NAME, "GenerateAccountRec_8" );
			

		}

		public System.Data.DataSet SearchBoxInfo(System.String filter)
		{
			ClearParameters();

			AddParameter("filter", filter);

			Hashtable result  = Run( "CBizSmShipHeader::SearchBoxInfo", TYPE_NAME, "SearchBoxInfo_9" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet ShipProgressSearch(System.String filter)
		{
			ClearParameters();

			AddParameter("filter", filter);

			// Tag ShipProgressSearch_10 follows SearchBoxInfo_9; the next free number in this
			// sequence is 12.
			Hashtable result  = Run( "CBizSmShipHeader::ShipProgressSearch", TYPE_NAME, "ShipProgressSearch_10" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SearchShipInfo(System.String filter)
		{
			ClearParameters();

			AddParameter("filter", filter);

			Hashtable result  = Run( "CBizSmShipHeader::SearchShipInfo", TYPE_NAME, "SearchShipInfo_11" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}
	
	}
}
