/*
 * Client-side proxy in which each method is one remote call. Each method clears the parameter set,
 * adds its arguments under their own names, calls Run with a "CBizFiPayPurcharseDetail::" label,
 * TYPE_NAME and a numbered key, and reads the reply Hashtable. Methods that share a label, such as
 * the three Select overloads, are distinguished only by the key suffix. That suffix runs from _1
 * to _8 in declaration order.
 */
using System;
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;

namespace PrivoVik.Finance.Server
{
	/// <summary>
	/// Proxy Class of PrivoVik.Finance.Socket.CBizFiPayPurcharseDetail
	/// </summary>
    public class CBizFiPayPurcharseDetail : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase
	{		
		/// <summary>
		/// This is the second argument of every Run call in this class. Being a public const, it is
		/// compiled into callers, which must be rebuilt if it changes.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiPayPurcharseDetail";

        public System.Data.DataSet Select(String criteriaString)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable _output = this.Run("CBizFiPayPurcharseDetail::Select", CBizFiPayPurcharseDetail.TYPE_NAME, "Select_1");
            // A reply without a "!ReturnValue" entry, or with a null one, gives null here, because
            // casting null to a reference type does not throw.
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String criteriaString,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable _output = this.Run("CBizFiPayPurcharseDetail::Select", CBizFiPayPurcharseDetail.TYPE_NAME, "Select_2");
            // The unboxing cast requires a boxed Int32 under "totalRecords". A null or missing
            // entry throws NullReferenceException, and a value of another numeric type throws
            // InvalidCastException.
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String[] cols,String criterias,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            // For example, a reply holding "totalRecords" = 340 and a DataSet sets totalRecords to
            // 340 and returns that DataSet.
            Hashtable _output = this.Run("CBizFiPayPurcharseDetail::Select", CBizFiPayPurcharseDetail.TYPE_NAME, "Select_3");
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("keyValue", keyValue);
            // keyValue is added as-is, whatever its runtime type, under the name "keyValue".
            Hashtable _output = this.Run("CBizFiPayPurcharseDetail::SelectById", CBizFiPayPurcharseDetail.TYPE_NAME, "SelectById_4");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(String[] fields,System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            Hashtable _output = this.Run("CBizFiPayPurcharseDetail::SelectById", CBizFiPayPurcharseDetail.TYPE_NAME, "SelectById_5");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            // The field name and its value go out as two separate parameters, and the service
            // receives the value without any conversion here.
            Hashtable _output = this.Run("CBizFiPayPurcharseDetail::SelectByField", CBizFiPayPurcharseDetail.TYPE_NAME, "SelectByField_6");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String[] fields,String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            // This adds a "fields" array ahead of the same pair and uses the key
            // "SelectByField_7".
            Hashtable _output = this.Run("CBizFiPayPurcharseDetail::SelectByField", CBizFiPayPurcharseDetail.TYPE_NAME, "SelectByField_7");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            this.AddParameter("ds", ds);
            Hashtable _output = this.Run("CBizFiPayPurcharseDetail::Update", CBizFiPayPurcharseDetail.TYPE_NAME, "Update_8");
            // The result is read from the reply, not taken from ds. Callers should use this return
            // value, which may be null.
            return (System.Data.DataSet)_output["!ReturnValue"];
        }
	}
}
