/*
 * Client-side proxy that turns each method call into one remote call and hands the reply back as
 * .NET values. Every method goes through the same steps in the same order: ClearParameters, then
 * AddParameter once for each argument under that argument's own name, then Run with a method
 * label, TYPE_NAME and an overload key. It finally casts entries of the Hashtable that Run
 * returns. The method result is always read from the "!ReturnValue" entry, and an out argument is
 * read from the entry that has its name.
 */
using System;
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;

namespace PrivoVik.Finance.Server
{
	/// <summary>
	/// Proxy Class of PrivoVik.Finance.Socket.CBizFiFreightInvoiceDetail
	/// </summary>
    public class CBizFiFreightInvoiceDetail : PrivoVik.WebService.Proxy.CSoapClientProxy,PrivoVik.Common.IBizBase
	{		
		/// <summary>
		/// Every Run call in this class passes this as its second argument. Because it is a public
		/// const, its value is compiled into any assembly that reads TYPE_NAME, so those assemblies
		/// must be rebuilt if it changes.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiFreightInvoiceDetail";

        public System.Data.DataSet Select(String criteriaString)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // The three Select overloads all use the label "CBizFiFreightInvoiceDetail::Select",
            // and only the key suffix (_1, _2, _3) tells them apart. Each key must stay paired
            // with the parameter names added just above it.
            Hashtable _output = this.Run("CBizFiFreightInvoiceDetail::Select", CBizFiFreightInvoiceDetail.TYPE_NAME, "Select_1");
            // Casting null to DataSet does not throw. If "!ReturnValue" is missing or null, the
            // caller gets a null DataSet, so callers should check for null before using the
            // result.
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String criteriaString,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable _output = this.Run("CBizFiFreightInvoiceDetail::Select", CBizFiFreightInvoiceDetail.TYPE_NAME, "Select_2");
            // Unboxing to Int32 needs an exact boxed int. A null or missing "totalRecords" entry
            // throws NullReferenceException, and a boxed long throws InvalidCastException. A boxed
            // 57 sets totalRecords to 57.
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String[] cols,String criterias,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable _output = this.Run("CBizFiFreightInvoiceDetail::Select", CBizFiFreightInvoiceDetail.TYPE_NAME, "Select_3");
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("keyValue", keyValue);
            // keyValue is typed object, so it is passed to AddParameter as whatever runtime type
            // the caller supplies, with no conversion here.
            Hashtable _output = this.Run("CBizFiFreightInvoiceDetail::SelectById", CBizFiFreightInvoiceDetail.TYPE_NAME, "SelectById_4");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(String[] fields,System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            // This overload differs from the one above only by the extra "fields" parameter and
            // the key "SelectById_5" instead of "SelectById_4".
            Hashtable _output = this.Run("CBizFiFreightInvoiceDetail::SelectById", CBizFiFreightInvoiceDetail.TYPE_NAME, "SelectById_5");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable _output = this.Run("CBizFiFreightInvoiceDetail::SelectByField", CBizFiFreightInvoiceDetail.TYPE_NAME, "SelectByField_6");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String[] fields,String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable _output = this.Run("CBizFiFreightInvoiceDetail::SelectByField", CBizFiFreightInvoiceDetail.TYPE_NAME, "SelectByField_7");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            this.AddParameter("ds", ds);
            Hashtable _output = this.Run("CBizFiFreightInvoiceDetail::Update", CBizFiFreightInvoiceDetail.TYPE_NAME, "Update_8");
            // The result comes from the Hashtable, not from ds. Callers that need the service's
            // outcome of the update must use the returned DataSet, which may be null as in the
            // other DataSet methods.
            return (System.Data.DataSet)_output["!ReturnValue"];
        }
	}
}
