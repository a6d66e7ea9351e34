/*
 * Forwards two contracts for ship verify header data to a remote service: the generic IBizBase
 * select and update calls and the IBizShipVerfity operations for saving, searching, deleting,
 * printing and updating PO SKU state. Every method clears the inherited parameter set, adds its
 * arguments by name and calls Run with a "CBizSmShipVerifyHeader::" label, TYPE_NAME and a tag.
 * Tag numbering restarts at 1 for the second contract, so "Select_1" and "SaveData_1" both exist
 * and are told apart by their method-name part. Most results are DataSets read from
 * "!ReturnValue". DeleteVerifyList returns a bool, and UpdatePoSkuState discards the result.
 */
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
namespace PrivoVik.Shipping.Server
{	
	public class CBizSmShipVerifyHeader : CSoapClientProxy, IBizBase, IBizShipVerfity
	{
		public CBizSmShipVerifyHeader()
		{}

		/// <summary>
		/// Type name literal shared by both contracts' calls.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipVerifyHeader";

        #region IBizBase 成员
        public System.Data.DataSet Select(string criteriaString)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable _ht = Run("CBizSmShipVerifyHeader::Select", TYPE_NAME, "Select_1");
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // Overload chosen by the "Select_2" tag. The label matches the other Select methods.
            Hashtable _ht = Run("CBizSmShipVerifyHeader::Select", TYPE_NAME, "Select_2");
            // Unboxing a missing "totalRecords" throws NullReferenceException; a non-int value
            // throws InvalidCastException.
            totalRecords = (int)(_ht["totalRecords"]);
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable _ht = Run("CBizSmShipVerifyHeader::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(_ht["totalRecords"]);
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        public System.Data.DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            // keyValue is an object and is passed on without conversion.
            Hashtable _ht = Run("CBizSmShipVerifyHeader::SelectById", TYPE_NAME, "SelectById_4");
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            Hashtable _ht = Run("CBizSmShipVerifyHeader::SelectById", TYPE_NAME, "SelectById_5");
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable _ht = Run("CBizSmShipVerifyHeader::SelectByField", TYPE_NAME, "SelectByField_6");
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable _ht = Run("CBizSmShipVerifyHeader::SelectByField", TYPE_NAME, "SelectByField_7");
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            // The result is read from "!ReturnValue", not taken from ds.
            Hashtable _ht = Run("CBizSmShipVerifyHeader::Update", TYPE_NAME, "Update_8");
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }
		#endregion

		#region IBizShipVerfity 成员

		/// <summary>
		/// 保存数据
		/// </summary>
		public System.Data.DataSet SaveData(System.Data.DataSet dsTmp)
		{
			// dsTmp is sent whole as a single parameter, and the saved result comes back as a
			// separate entry in the Hashtable.
			ClearParameters();
			AddParameter("dsTmp", dsTmp);
			Hashtable _ht = Run("CBizSmShipVerifyHeader::SaveData", TYPE_NAME, "SaveData_1");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SearchQpSku(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			// Each search in this region sends one string under the parameter name "filter". Only
			// the label and tag differ between them.
			Hashtable _ht = Run("CBizSmShipVerifyHeader::SearchQpSku", TYPE_NAME, "SearchQpSku_2");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SearchOtherCust(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			Hashtable _ht = Run("CBizSmShipVerifyHeader::SearchOtherCust", TYPE_NAME, "SearchOtherCust_3");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SearchServiceSupplier(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			Hashtable _ht = Run("CBizSmShipVerifyHeader::SearchServiceSupplier", TYPE_NAME, "SearchServiceSupplier_4");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SearchVerifyList(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			Hashtable _ht = Run("CBizSmShipVerifyHeader::SearchVerifyList", TYPE_NAME, "SearchVerifyList_5");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public bool DeleteVerifyList(string shipmentId)
		{
			ClearParameters();
			AddParameter("shipmentId", shipmentId);
			// shipmentId is sent unchecked, so a null or empty id reaches the remote side.
			Hashtable _ht = Run("CBizSmShipVerifyHeader::DeleteVerifyList", TYPE_NAME, "DeleteVerifyList_6");
			// Unlike the DataSet casts, unboxing to bool throws NullReferenceException when
			// "!ReturnValue" is absent, so a missing result surfaces as an exception rather than
			// false.
			return (bool)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet GetPrintData(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			Hashtable _ht = Run("CBizSmShipVerifyHeader::GetPrintData", TYPE_NAME, "GetPrintData_7");
			// Print data comes back as an ordinary DataSet from the same "!ReturnValue" entry as
			// the searches.
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}
		public void UpdatePoSkuState(string poNo, DataTable dtList)
		{
			ClearParameters();
			AddParameter("poNo", poNo);
			AddParameter("dtList", dtList);
			// The Hashtable from Run is not kept, so the caller gets no result. poNo and the whole
			// DataTable are the only inputs sent.
			Run("CBizSmShipVerifyHeader::UpdatePoSkuState", TYPE_NAME, "UpdatePoSkuState_8");
		}


		#endregion
	}
}
