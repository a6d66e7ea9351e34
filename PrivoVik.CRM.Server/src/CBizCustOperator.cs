/*
 * Client proxy that turns each IBizCustOperator call into one remote Run through the inherited
 * CSoapClientProxy. Each method clears the parameters, adds its arguments by name, and calls Run
 * with "CBizCustOperator::" plus the method name, TYPE_NAME, and a method key numbered 1 to 20 in
 * declaration order. Methods returning DataSet cast the "!ReturnValue" entry of the returned
 * Hashtable, while the void ones never read the Hashtable. No method checks its arguments, so null
 * or empty strings go out as passed.
 */
namespace PrivoVik.CRM.Server
{
	using System.Data;
	using System.Collections;
	using PrivoVik.Common;
	using PrivoVik.CRM.Common;
	using PrivoVik.WebService.Proxy;

	/// <summary>
	/// CBizCustOperator 的摘要说明。
	/// </summary>
	public class CBizCustOperator : PrivoVik.WebService.Proxy.CSoapClientProxy ,IBizCustOperator
	{ 
		/// <summary>
		/// Sent as the second argument of every Run below; it points at a Socket-namespace type
		/// rather than this Server class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.CRM.Socket.CBizCustOperator";

		#region IBizCustOperator 成员

		public System.Data.DataSet SearchCust(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			// filters is sent unchanged as a single string; no parsing or validation happens on
			// this side, and the same pattern holds for every filters-taking method here.
			Hashtable retParams = this.Run("CBizCustOperator::SearchCust" , TYPE_NAME , "SearchCust_1");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet GetCustById(string custId)
		{
			this.ClearParameters();
		
			this.AddParameter("custId" , custId);

			Hashtable retParams = this.Run("CBizCustOperator::GetCustById" , TYPE_NAME , "GetCustById_2");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SaveData(System.Data.DataSet dsCust)
		{
			this.ClearParameters();
		
			this.AddParameter("dsCust" , dsCust);

			Hashtable retParams = this.Run("CBizCustOperator::SaveData" , TYPE_NAME , "SaveData_3");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SearchLinkman(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::SearchLinkman" , TYPE_NAME , "SearchLinkman_4");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		/// <summary>
		/// The four strings are added in this order under their own names; custId travels alongside
		/// fieldName, rule and value rather than being folded into them.
		/// </summary>
		public System.Data.DataSet VerifyCustomer(string fieldName, string rule, string value, string custId)
		{
			this.ClearParameters();
		
			this.AddParameter("fieldName" , fieldName);
			this.AddParameter("rule" , rule);
			this.AddParameter("value" , value);
			this.AddParameter("custId" , custId);

			Hashtable retParams = this.Run("CBizCustOperator::VerifyCustomer" , TYPE_NAME , "VerifyCustomer_5");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet VerifyCustomers(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::VerifyCustomers" , TYPE_NAME , "VerifyCustomers_6");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet ImportCust(string excel, string sheetname)
		{
			// excel and sheetname are sent as plain strings; this method does not open or read any
			// file itself.
			this.ClearParameters();
		
			this.AddParameter("excel" , excel);
			this.AddParameter("sheetname" , sheetname);

			Hashtable retParams = this.Run("CBizCustOperator::ImportCust" , TYPE_NAME , "ImportCust_7");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SearchContactManage(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::SearchContactManage" , TYPE_NAME , "SearchContactManage_8");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SearchOpenCust(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::SearchOpenCust" , TYPE_NAME , "SearchOpenCust_9");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		/// <summary>
		/// This method takes no arguments, yet ClearParameters still runs first, the same step
		/// every other method takes, and nothing is added after it before Run.
		/// </summary>
		public System.Data.DataSet AutoCustNumber()
		{
			this.ClearParameters();
		

			Hashtable retParams = this.Run("CBizCustOperator::AutoCustNumber" , TYPE_NAME , "AutoCustNumber_10");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public void DeleteCust(string custIds)
		{
			this.ClearParameters();
		
			this.AddParameter("custIds" , custIds);

			 // The Hashtable from Run is stored but never read; the method returns nothing, so a
			 // failure reaches the caller only if Run itself throws.
			 Hashtable retParams = this.Run("CBizCustOperator::DeleteCust" , TYPE_NAME , "DeleteCust_11");
 		
		}

		public void DeleteLinkMan(string linkid)
		{
			this.ClearParameters();
		
			// One link id string is sent per call under the name "linkid".
			this.AddParameter("linkid" , linkid);

			 Hashtable retParams = this.Run("CBizCustOperator::DeleteLinkMan" , TYPE_NAME , "DeleteLinkMan_12");
 		
		}

		/// <summary>
		/// All five strings are sent under their snake_case names exactly as passed; none is
		/// checked against another here, so a null id next to a set code goes out as is.
		/// </summary>
		public void ChangeCustAll(string cust_id, string office_id, string office_code, string user_id, string user_code)
		{
			this.ClearParameters();
		
			this.AddParameter("cust_id" , cust_id);
			this.AddParameter("office_id" , office_id);
			this.AddParameter("office_code" , office_code);
			this.AddParameter("user_id" , user_id);
			this.AddParameter("user_code" , user_code);

			 Hashtable retParams = this.Run("CBizCustOperator::ChangeCustAll" , TYPE_NAME , "ChangeCustAll_13");
 		
		}

		public System.Data.DataSet SearchCustReport(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::SearchCustReport" , TYPE_NAME , "SearchCustReport_14");
		
			// Like the other report searches, the result is whatever DataSet the service returns
			// under "!ReturnValue"; a missing entry gives null rather than an exception.
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SearchCustVisitReport(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::SearchCustVisitReport" , TYPE_NAME , "SearchCustVisitReport_15");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SearchCustEmailReport(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::SearchCustEmailReport" , TYPE_NAME , "SearchCustEmailReport_16");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public void UpdateCrmInfo(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			 // Like DeleteCust, this is a void call whose returned Hashtable is ignored, so any
			 // result the service sends back is dropped.
			 Hashtable retParams = this.Run("CBizCustOperator::UpdateCrmInfo" , TYPE_NAME , "UpdateCrmInfo_17");
 		
		}

		public System.Data.DataSet SearchRecordReport(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::SearchRecordReport" , TYPE_NAME , "SearchRecordReport_18");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet CustCat(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizCustOperator::CustCat" , TYPE_NAME , "CustCat_19");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public void RefreshCustEmail(string cust_id)
		{
			this.ClearParameters();
		
			this.AddParameter("cust_id" , cust_id);

			 // cust_id goes out under the snake_case name "cust_id", unlike custId used by
			 // GetCustById and VerifyCustomer, so the two spellings are distinct parameter names
			 // on the wire.
			 Hashtable retParams = this.Run("CBizCustOperator::RefreshCustEmail" , TYPE_NAME , "RefreshCustEmail_20");
 		
		}

		#endregion
	}
}
