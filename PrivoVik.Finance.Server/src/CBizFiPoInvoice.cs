/*
 * Client-side proxy that forwards each method as one remote call and converts the reply. Every
 * method calls ClearParameters, adds its arguments by name, calls Run with a "CBizFiPoInvoice::"
 * label, TYPE_NAME and an overload key, and then casts entries from the returned Hashtable. The
 * eight record members use keys _1 to _8, and the five extra query, print and delete-check members
 * restart at _1, so a key is only unique together with its label. DataSet results may be null,
 * while the Boolean result throws if no value comes back.
 */
using System;
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
namespace PrivoVik.Finance.Server
{
	/// <summary>
	/// Proxy Class of PrivoVik.Finance.Socket.CBizFiPoInvoice
	/// </summary>
	public class CBizFiPoInvoice : PrivoVik.WebService.Proxy.CSoapClientProxy,PrivoVik.Finance.Common.IBizFiCom,PrivoVik.Common.IBizBase
	{		
		/// <summary>
		/// This is the second argument of every Run call in this class. As a public const it is
		/// copied into referencing assemblies when they compile.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiPoInvoice";

        public System.Data.DataSet Select(String criteriaString)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable _output = this.Run("CBizFiPoInvoice::Select", CBizFiPoInvoice.TYPE_NAME, "Select_1");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String criteriaString,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable _output = this.Run("CBizFiPoInvoice::Select", CBizFiPoInvoice.TYPE_NAME, "Select_2");
            // This throws when "totalRecords" is missing, null or not a boxed Int32. A boxed 8
            // sets totalRecords to 8.
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String[] cols,String criterias,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable _output = this.Run("CBizFiPoInvoice::Select", CBizFiPoInvoice.TYPE_NAME, "Select_3");
            totalRecords = (System.Int32)_output["totalRecords"];
            // If the count cast above throws, no DataSet is returned even when the reply contains
            // one.
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("keyValue", keyValue);
            Hashtable _output = this.Run("CBizFiPoInvoice::SelectById", CBizFiPoInvoice.TYPE_NAME, "SelectById_4");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(String[] fields,System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            // This is the same as SelectById_4 apart from the added "fields" array.
            Hashtable _output = this.Run("CBizFiPoInvoice::SelectById", CBizFiPoInvoice.TYPE_NAME, "SelectById_5");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable _output = this.Run("CBizFiPoInvoice::SelectByField", CBizFiPoInvoice.TYPE_NAME, "SelectByField_6");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String[] fields,String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable _output = this.Run("CBizFiPoInvoice::SelectByField", CBizFiPoInvoice.TYPE_NAME, "SelectByField_7");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            this.AddParameter("ds", ds);
            Hashtable _output = this.Run("CBizFiPoInvoice::Update", CBizFiPoInvoice.TYPE_NAME, "Update_8");
            // The returned DataSet comes from the reply, not from ds. A null "!ReturnValue" gives
            // null.
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet GetPrintData(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // "GetPrintData_1" shares its suffix with "Select_1" and is told apart by the
            // "CBizFiPoInvoice::GetPrintData" label.
            Hashtable _output = this.Run("CBizFiPoInvoice::GetPrintData", CBizFiPoInvoice.TYPE_NAME, "GetPrintData_1");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SearchInvoiceList(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // This sends only "filter" and returns the reply's DataSet as it is.
            Hashtable _output = this.Run("CBizFiPoInvoice::SearchInvoiceList", CBizFiPoInvoice.TYPE_NAME, "SearchInvoiceList_2");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public Boolean DeleteVerifyList(String headerId)
        {
            ClearParameters();
            this.AddParameter("headerId", headerId);
            Hashtable _output = this.Run("CBizFiPoInvoice::DeleteVerifyList", CBizFiPoInvoice.TYPE_NAME, "DeleteVerifyList_3");
            // Unboxing to Boolean throws NullReferenceException on a null or missing
            // "!ReturnValue" rather than yielding false. A boxed true returns true.
            return (System.Boolean)_output["!ReturnValue"];
        }

        public System.Data.DataSet SearchInvoice(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // This uses the same "filter" parameter name as the other search methods, but its own
            // label and the key "SearchInvoice_4".
            Hashtable _output = this.Run("CBizFiPoInvoice::SearchInvoice", CBizFiPoInvoice.TYPE_NAME, "SearchInvoice_4");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SearchSkuName()
        {
            // ClearParameters is still called although no AddParameter follows, so Run is reached
            // with no parameter added by this method.
            ClearParameters();
            Hashtable _output = this.Run("CBizFiPoInvoice::SearchSkuName", CBizFiPoInvoice.TYPE_NAME, "SearchSkuName_5");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }
	}
}
