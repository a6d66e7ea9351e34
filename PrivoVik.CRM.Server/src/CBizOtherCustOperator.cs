/*
 * Forwards the CBizOtherCustOperator operations to a remote handler through the inherited Run
 * method. Each method clears the parameter list kept on this proxy instance, adds its arguments by
 * name, and calls Run with a label, TYPE_NAME and an operation key numbered 1 to 8. Seven methods
 * cast the reply Hashtable's "!ReturnValue" entry to DataSet, and DeleteCust returns nothing.
 */
using System.Data;
using PrivoVik.CRM.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.CRM.Server
{
	public class CBizOtherCustOperator : CSoapClientProxy, IBizOtherCustOperator
	{
		/// <summary>
		/// Every Run call in this class passes this as its second argument, paired with a key named
		/// after the calling method.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.CRM.Socket.CBizOtherCustOperator";

		#region IBizOtherCustOperator 成员

		public DataSet SearchCust(string filters)
		{
		    // Resetting first keeps arguments added for an earlier call on this instance out of
		    // this request.
		    this.ClearParameters();
            this.AddParameter("filters", filters);
            System.Collections.Hashtable result = Run("CBizOtherCustOperator::SearchCust",TYPE_NAME,"SearchCust_1");

            // A reply without "!ReturnValue" yields null from the Hashtable indexer, so null is
            // returned.
            return (DataSet)result["!ReturnValue"];        
		}

		public DataSet GetCustById(string custId)
		{
		    this.ClearParameters();
            this.AddParameter("custId", custId);
            System.Collections.Hashtable result = Run("CBizOtherCustOperator::GetCustById",TYPE_NAME,"GetCustById_2");

            return (DataSet)result["!ReturnValue"];              
		}

		public DataSet SaveData(DataSet dsCust)
		{
		    this.ClearParameters();
            this.AddParameter("dsCust", dsCust);
            System.Collections.Hashtable result = Run("CBizOtherCustOperator::SaveData",TYPE_NAME,"SaveData_3");

            return (DataSet)result["!ReturnValue"];              
		}

		public DataSet SearchLinkman(string filters)
		{
		    this.ClearParameters();
            this.AddParameter("filters", filters);
            System.Collections.Hashtable result = Run("CBizOtherCustOperator::SearchLinkman",TYPE_NAME,"SearchLinkman_4");

            return (DataSet)result["!ReturnValue"];             
		}

		public DataSet VerifyCustomer(string fieldName, string rule, string value, string custId)
		{
		    this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("rule", rule);
            this.AddParameter("value", value);
            this.AddParameter("custId", custId);
            // Four string parameters go out in the order fieldName, rule, value, custId under key
            // VerifyCustomer_5, and the reply's DataSet is returned as is.
            System.Collections.Hashtable result = Run("CBizOtherCustOperator::VerifyCustomer",TYPE_NAME,"VerifyCustomer_5");

            return (DataSet)result["!ReturnValue"];              
		}

        public DataSet SaveTransportationData(DataSet dsTransportation)
        {
            this.ClearParameters();
            this.AddParameter("dsTransportation", dsTransportation);
            System.Collections.Hashtable result = Run("CBizOtherCustOperator::SaveTransportationData", TYPE_NAME, "SaveTransportationData_6");

            return (DataSet)result["!ReturnValue"];     
        }

        public DataSet SearchTransportation(string filters)
        {
            this.ClearParameters();
            this.AddParameter("filters", filters);
            System.Collections.Hashtable result = Run("CBizOtherCustOperator::SearchTransportation", TYPE_NAME, "SearchTransportation_7");

            return (DataSet)result["!ReturnValue"];     
        }

        public void DeleteCust(string custIds)
        {
            this.ClearParameters();
            this.AddParameter("custIds", custIds);

            // Run's reply is discarded here, so the caller gets no result from the delete and any
            // reply value is ignored.
            Run("CBizOtherCustOperator::DeleteCust", TYPE_NAME, "DeleteCust_8");
        }
        #endregion
    }
}
