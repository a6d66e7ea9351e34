/*
 * Client-side proxy that maps each method to one remote call. Every method runs ClearParameters,
 * adds its arguments by name, calls Run with a "CBizFiPayPurcharse::" label, TYPE_NAME and an
 * overload key, and then casts entries of the returned Hashtable. The class has the standard
 * record members keyed _1 to _8, plus search, print-data, history and delete-check methods keyed
 * _1 to _5 in their own sequence. DataSet results come back null when "!ReturnValue" is null or
 * missing. The single Boolean result throws in that case instead.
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
	/// Proxy Class of PrivoVik.Finance.Socket.CBizFiPayPurcharse
	/// </summary>
	public class CBizFiPayPurcharse : PrivoVik.WebService.Proxy.CSoapClientProxy,PrivoVik.Finance.Common.IBizFiPay,PrivoVik.Common.IBizBase
	{		
		/// <summary>
		/// This value is passed to every Run call below. As a public const it is baked into
		/// assemblies that reference it at compile time.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiPayPurcharse";

        public System.Data.DataSet Select(String criteriaString)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable _output = this.Run("CBizFiPayPurcharse::Select", CBizFiPayPurcharse.TYPE_NAME, "Select_1");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String criteriaString,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable _output = this.Run("CBizFiPayPurcharse::Select", CBizFiPayPurcharse.TYPE_NAME, "Select_2");
            // The cast throws NullReferenceException for a null or missing "totalRecords" and
            // InvalidCastException for a non-Int32 value. For example, a boxed 12 sets
            // totalRecords to 12.
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String[] cols,String criterias,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable _output = this.Run("CBizFiPayPurcharse::Select", CBizFiPayPurcharse.TYPE_NAME, "Select_3");
            // The out value is assigned before the DataSet cast. If the count cast throws, the
            // method ends without returning any DataSet.
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("keyValue", keyValue);
            Hashtable _output = this.Run("CBizFiPayPurcharse::SelectById", CBizFiPayPurcharse.TYPE_NAME, "SelectById_4");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(String[] fields,System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            // Adding "fields" changes the key to "SelectById_5"; keyValue is sent as the same
            // object in both SelectById overloads.
            Hashtable _output = this.Run("CBizFiPayPurcharse::SelectById", CBizFiPayPurcharse.TYPE_NAME, "SelectById_5");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable _output = this.Run("CBizFiPayPurcharse::SelectByField", CBizFiPayPurcharse.TYPE_NAME, "SelectByField_6");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String[] fields,String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable _output = this.Run("CBizFiPayPurcharse::SelectByField", CBizFiPayPurcharse.TYPE_NAME, "SelectByField_7");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            this.AddParameter("ds", ds);
            Hashtable _output = this.Run("CBizFiPayPurcharse::Update", CBizFiPayPurcharse.TYPE_NAME, "Update_8");
            // The caller gets the DataSet from the reply, not ds itself, and should use this
            // return value to see the result of the update.
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SearchPayList(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // Numbering restarts here, so "SearchPayList_1" shares the _1 suffix with "Select_1".
            // The label in the first argument keeps the two apart.
            Hashtable _output = this.Run("CBizFiPayPurcharse::SearchPayList", CBizFiPayPurcharse.TYPE_NAME, "SearchPayList_1");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet GetPrintData(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // This sends only "filter". It uses the same parameter name as the other filter-based
            // methods in this class, but with its own label and key.
            Hashtable _output = this.Run("CBizFiPayPurcharse::GetPrintData", CBizFiPayPurcharse.TYPE_NAME, "GetPrintData_2");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SearchInvoiceList(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // This has the same shape as SearchPayList; only the label and the key
            // "SearchInvoiceList_3" differ.
            Hashtable _output = this.Run("CBizFiPayPurcharse::SearchInvoiceList", CBizFiPayPurcharse.TYPE_NAME, "SearchInvoiceList_3");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public Boolean DeleteVerifyList(String headerId)
        {
            ClearParameters();
            this.AddParameter("headerId", headerId);
            Hashtable _output = this.Run("CBizFiPayPurcharse::DeleteVerifyList", CBizFiPayPurcharse.TYPE_NAME, "DeleteVerifyList_4");
            // Unboxing to Boolean throws NullReferenceException if "!ReturnValue" is null or
            // missing, and InvalidCastException if it holds any other type. A boxed true returns
            // true.
            return (System.Boolean)_output["!ReturnValue"];
        }

        public System.Data.DataSet SearchPurcharseHistory(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            Hashtable _output = this.Run("CBizFiPayPurcharse::SearchPurcharseHistory", CBizFiPayPurcharse.TYPE_NAME, "SearchPurcharseHistory_5");
            // This is the last key in the second sequence, _5. Any method added after it must get
            // a key that the receiving side recognises.
            return (System.Data.DataSet)_output["!ReturnValue"];
        }
	}
}
