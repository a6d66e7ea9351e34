/*
 * Relays each CBizCrmCustContactSum call to a remote handler through the inherited Run method. For
 * every method, the proxy's parameter list is cleared, arguments are added by name, Run receives a
 * label, TYPE_NAME and an operation key numbered 1 to 8, and the DataSet is taken from the
 * "!ReturnValue" entry of the returned Hashtable. The overloads with an out count also unbox
 * "totalRecords" from that reply.
 */
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.CRM.Server
{
	public class CBizCrmCustContactSum : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// This is the second argument of each Run call in this class, so the same string goes out
		/// with every operation key.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.CRM.Socket.CBizCrmCustContactSum";
		#region IBizBase 成员

		public DataSet Select(string criteriaString)
		{
		    // The parameter list persists on this instance between calls, so it is emptied before
		    // the new arguments are added.
		    this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable result = Run("CBizCrmCustContactSum::Select",TYPE_NAME,"Select_1");

            return (DataSet)result["!ReturnValue"];            
		}

		public DataSet Select(string criteriaString, out int totalRecords)
		{
		    this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable result = Run("CBizCrmCustContactSum::Select",TYPE_NAME,"Select_2");
            // Unboxing requires a boxed int in "totalRecords". A missing entry, or another numeric
            // type such as long, throws here.
            totalRecords = (int)result["totalRecords"];

            return (DataSet)result["!ReturnValue"];      
		}

		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
		    this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            // This overload shares the Select label with the other two, and key Select_3 is what
            // marks the cols-plus-criterias form.
            System.Collections.Hashtable result = Run("CBizCrmCustContactSum::Select",TYPE_NAME,"Select_3");
            totalRecords = (int)result["totalRecords"];

            return (DataSet)result["!ReturnValue"];      		
		}

		public DataSet SelectById(object keyValue)
		{
		    this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable result = Run("CBizCrmCustContactSum::SelectById",TYPE_NAME,"SelectById_4");

            return (DataSet)result["!ReturnValue"];      		 
		}

		public DataSet SelectById(string[] fields, object keyValue)
		{
		    this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            // Adds fields before keyValue and sends key SelectById_5, unlike the single-argument
            // form's SelectById_4.
            System.Collections.Hashtable result = Run("CBizCrmCustContactSum::SelectById",TYPE_NAME,"SelectById_5");

            return (DataSet)result["!ReturnValue"];      		 
		}

		public DataSet SelectByField(string fieldName, object fieldValue)
		{
		    this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable result = Run("CBizCrmCustContactSum::SelectByField",TYPE_NAME,"SelectByField_6");

            return (DataSet)result["!ReturnValue"];      		
		}

		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
		    this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable result = Run("CBizCrmCustContactSum::SelectByField",TYPE_NAME,"SelectByField_7");

            return (DataSet)result["!ReturnValue"];      		  
		}

		public DataSet Update(DataSet ds)
		{
		    this.ClearParameters();
            this.AddParameter("ds", ds);
            System.Collections.Hashtable result = Run("CBizCrmCustContactSum::Update",TYPE_NAME,"Update_8");

            return (DataSet)result["!ReturnValue"];      		 
		}

		#endregion
    }
}
