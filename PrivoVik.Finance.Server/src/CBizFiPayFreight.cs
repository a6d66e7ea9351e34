/*
 * Client-side proxy for a remote component. Each method packs its arguments with ClearParameters
 * and AddParameter, sends them through Run and unpacks the Hashtable that Run returns. Besides the
 * Select, SelectById, SelectByField and Update members, which use keys numbered _1 to _8, the
 * class adds print-data and list-search queries and a Boolean delete check. Those three are
 * numbered again from _1, and the method label is what separates them from Select_1. A result is
 * always read from "!ReturnValue".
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
	/// Proxy Class of PrivoVik.Finance.Socket.CBizFiPayFreight
	/// </summary>
	public class CBizFiPayFreight : PrivoVik.WebService.Proxy.CSoapClientProxy,PrivoVik.Finance.Common.IBizFiPayFreigth,PrivoVik.Common.IBizBase
	{		
		/// <summary>
		/// This is the second argument of every Run call below. As a public const it is copied into
		/// referencing assemblies at compile time.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiPayFreight";

        public System.Data.DataSet Select(String criteriaString)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable _output = this.Run("CBizFiPayFreight::Select", CBizFiPayFreight.TYPE_NAME, "Select_1");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String criteriaString,out Int32 totalRecords)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // Select_2 sends the same single "criteriaString" parameter as Select_1. The different
            // key is the only thing that makes the reply also carry a "totalRecords" entry for the
            // next line to read.
            Hashtable _output = this.Run("CBizFiPayFreight::Select", CBizFiPayFreight.TYPE_NAME, "Select_2");
            // This is an unboxing cast. It throws if "totalRecords" is absent or null, or is boxed
            // as any type other than Int32.
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Select(String[] cols,String criterias,out Int32 totalRecords)
        {
            ClearParameters();
            // The array is added as one parameter value under "cols", not as separate entries.
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable _output = this.Run("CBizFiPayFreight::Select", CBizFiPayFreight.TYPE_NAME, "Select_3");
            totalRecords = (System.Int32)_output["totalRecords"];
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("keyValue", keyValue);
            Hashtable _output = this.Run("CBizFiPayFreight::SelectById", CBizFiPayFreight.TYPE_NAME, "SelectById_4");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectById(String[] fields,System.Object keyValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            Hashtable _output = this.Run("CBizFiPayFreight::SelectById", CBizFiPayFreight.TYPE_NAME, "SelectById_5");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable _output = this.Run("CBizFiPayFreight::SelectByField", CBizFiPayFreight.TYPE_NAME, "SelectByField_6");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SelectByField(String[] fields,String fieldName,System.Object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable _output = this.Run("CBizFiPayFreight::SelectByField", CBizFiPayFreight.TYPE_NAME, "SelectByField_7");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            this.AddParameter("ds", ds);
            Hashtable _output = this.Run("CBizFiPayFreight::Update", CBizFiPayFreight.TYPE_NAME, "Update_8");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet GetPrintData(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // The key "GetPrintData_1" repeats the _1 suffix also used by "Select_1". The two are
            // told apart only by the label "CBizFiPayFreight::GetPrintData" in the first argument.
            Hashtable _output = this.Run("CBizFiPayFreight::GetPrintData", CBizFiPayFreight.TYPE_NAME, "GetPrintData_1");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public System.Data.DataSet SearchPayFreigthList(String filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // Only the filter string is sent, and the returned DataSet is passed back unchanged.
            // It is null when "!ReturnValue" is null or missing.
            Hashtable _output = this.Run("CBizFiPayFreight::SearchPayFreigthList", CBizFiPayFreight.TYPE_NAME, "SearchPayFreigthList_2");
            return (System.Data.DataSet)_output["!ReturnValue"];
        }

        public Boolean DeleteVerifyList(String headerId)
        {
            ClearParameters();
            this.AddParameter("headerId", headerId);
            Hashtable _output = this.Run("CBizFiPayFreight::DeleteVerifyList", CBizFiPayFreight.TYPE_NAME, "DeleteVerifyList_3");
            // Unlike the DataSet methods, a null or missing "!ReturnValue" here makes the unboxing
            // cast throw NullReferenceException rather than return false. A reply holding any type
            // other than a boxed Boolean throws InvalidCastException.
            return (System.Boolean)_output["!ReturnValue"];
        }
	}
}
