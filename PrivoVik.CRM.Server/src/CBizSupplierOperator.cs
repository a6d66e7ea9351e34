/*
 * Client proxy that forwards each IBizSupplierOperator call to the remote service through the
 * inherited CSoapClientProxy. Every method clears the parameters, adds its arguments by name, runs
 * with "CBizSupplierOperator::" plus the method name, TYPE_NAME, and a key numbered 1 to 7 in
 * declaration order. It then casts the "!ReturnValue" entry of the returned Hashtable to DataSet.
 * A missing entry gives null, and an entry of another type throws InvalidCastException.
 */
namespace PrivoVik.CRM.Server
{
	using System.Data;
	using System.Collections;
	using PrivoVik.Common;
	using PrivoVik.CRM.Common;
	using PrivoVik.WebService.Proxy;

	/// <summary>
	/// CBizSupplierOperator 的摘要说明。
	/// </summary>
	public class CBizSupplierOperator : PrivoVik.WebService.Proxy.CSoapClientProxy,IBizSupplierOperator
	{ 
		/// <summary>
		/// Second argument of every Run below; it names a Socket-namespace type, not this Server
		/// class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.CRM.Socket.CBizSupplierOperator";


		#region IBizSupplierOperator 成员

		public System.Data.DataSet SearchSupplier(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizSupplierOperator::SearchSupplier" , TYPE_NAME , "SearchSupplier_1");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet GetSupplierById(string supplierId)
		{
			this.ClearParameters();
		
			this.AddParameter("supplierId" , supplierId);

			Hashtable retParams = this.Run("CBizSupplierOperator::GetSupplierById" , TYPE_NAME , "GetSupplierById_2");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SaveData(System.Data.DataSet dsCust)
		{
			this.ClearParameters();
		
			// The DataSet is sent under the name "dsCust", the same string the customer proxy
			// uses, so that literal is what goes out whatever this parameter is called.
			this.AddParameter("dsCust" , dsCust);

			Hashtable retParams = this.Run("CBizSupplierOperator::SaveData" , TYPE_NAME , "SaveData_3");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SearchScmLinkman(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			Hashtable retParams = this.Run("CBizSupplierOperator::SearchScmLinkman" , TYPE_NAME , "SearchScmLinkman_4");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet VerifySupplier(string fieldName, string rule, string value, string supplierId)
		{
			this.ClearParameters();
		
			this.AddParameter("fieldName" , fieldName);
			this.AddParameter("rule" , rule);
			this.AddParameter("value" , value);
			// supplierId is added last, after the field, rule and value it is checked with.
			this.AddParameter("supplierId" , supplierId);

			Hashtable retParams = this.Run("CBizSupplierOperator::VerifySupplier" , TYPE_NAME , "VerifySupplier_5");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet ImportSupplier(string excel, string sheetname)
		{
			this.ClearParameters();
		
			this.AddParameter("excel" , excel);
			this.AddParameter("sheetname" , sheetname);

			Hashtable retParams = this.Run("CBizSupplierOperator::ImportSupplier" , TYPE_NAME , "ImportSupplier_6");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SearchSuppliers(string filters)
		{
			this.ClearParameters();
		
			this.AddParameter("filters" , filters);

			// SearchSuppliers and SearchSupplier take the same filters string and differ only in
			// label and key, _7 here against _1.
			Hashtable retParams = this.Run("CBizSupplierOperator::SearchSuppliers" , TYPE_NAME , "SearchSuppliers_7");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		#endregion
	}
}
