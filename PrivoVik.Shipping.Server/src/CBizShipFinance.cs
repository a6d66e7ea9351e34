/*
 * Proxy for finance and shipment report queries, each forwarded to a remote service. Every method
 * takes one filter string, clears the inherited parameter set, adds the filter under the name
 * "filter" and calls Run with a label, TYPE_NAME and a tag. Each DataSet it returns is taken from
 * the "!ReturnValue" entry of the Hashtable that Run hands back. The nested regions only group
 * methods and do not change this flow.
 */
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Shipping.Common;
namespace PrivoVik.Shipping.Server
{	
	public class CBizShipFinance : CSoapClientProxy, IBizShipFinance
	{
		public CBizShipFinance()
		{
		}
		/// <summary>
		/// Fixed type name sent with each call below. It does not follow this class's own
		/// namespace, so it must be changed by hand if the target type moves.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizShipFinance";
		#region IBizShipFinance 成员

		public System.Data.DataSet SearchCustFactory(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			// The filter is sent exactly as given. Nothing here checks for null or empty strings,
			// so any checks happen beyond this proxy.
			Hashtable _ht = Run("CBizShipFinance::SearchCustFactory", TYPE_NAME, "SearchCustFactory_1");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SearchProfit(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			Hashtable _ht = Run("CBizShipFinance::SearchProfit", TYPE_NAME, "SearchProfit_2");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}


		#region IBizShipFinance 成员


		public System.Data.DataSet SearchShipmentPlan(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			// Tag suffixes run from 1 to 8 through the class in declaration order, whatever region
			// a method sits in.
			Hashtable _ht = Run("CBizShipFinance::SearchShipmentPlan", TYPE_NAME, "SearchShipmentPlan_3");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		#endregion



		#region IBizShipFinance 成员

		/// <summary>
		/// 查找订舱通知明细
		/// </summary>
		public System.Data.DataSet SearchBOOKINGNOTICE(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			// The label and tag are both built from the method name, so a renamed method needs
			// both strings changed to match.
			Hashtable _ht = Run("CBizShipFinance::SearchBOOKINGNOTICE", TYPE_NAME, "SearchBOOKINGNOTICE_4");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		#endregion

		#region IBizShipFinance 成员

		public System.Data.DataSet SearchRECEIVABLES_PAYABLES(string filter)
		{
			ClearParameters();
			AddParameter("filter", filter);
			Hashtable _ht = Run("CBizShipFinance::SearchRECEIVABLES_PAYABLES", TYPE_NAME, "SearchRECEIVABLES_PAYABLES_5");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		#endregion

		#region IBizShipFinance 成员

		public System.Data.DataSet SearchMONTH_BUSINESS(string filter)
		{ 
			ClearParameters();
			AddParameter("filter", filter);
			Hashtable _ht = Run("CBizShipFinance::SearchMONTH_BUSINESS", TYPE_NAME, "SearchMONTH_BUSINESS_6");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SearchOut_business(string filter)
		{ 
			ClearParameters();
			AddParameter("filter", filter);
			// The mixed case in this label follows the method name exactly; the label is not
			// normalized before it is sent.
			Hashtable _ht = Run("CBizShipFinance::SearchOut_business", TYPE_NAME, "SearchOut_business_7");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SearchHarbor(string filter)
		{ 
			ClearParameters();
			AddParameter("filter", filter);
			Hashtable _ht = Run("CBizShipFinance::SearchHarbor", TYPE_NAME, "SearchHarbor_8");
			// A missing "!ReturnValue" gives null from the cast. A value that is not a DataSet
			// throws InvalidCastException.
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		#endregion
		#endregion
	}
}
