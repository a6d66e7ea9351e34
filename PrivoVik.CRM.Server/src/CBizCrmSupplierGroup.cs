/*
 * Forwards each IBizBase data call for the supplier group entity to a remote service through the
 * inherited CSoapClientProxy. Every method follows one fixed sequence: ClearParameters, then
 * AddParameter for each argument under its own name, then Run with a "CBizCrmSupplierGroup::"
 * label, TYPE_NAME and a numbered method key. The result DataSet is then read from the returned
 * Hashtable under "!ReturnValue". The parameters are added through this instance, so each call
 * rebuilds them from ClearParameters before Run.
 */
namespace PrivoVik.CRM.Server
{
	using System.Data;
	using System.Collections;
	using PrivoVik.Common;
	using PrivoVik.WebService.Proxy;

	/// <summary>
	/// CBizCrmSupplierGroup 的摘要说明。
	/// </summary>
	public class CBizCrmSupplierGroup : CSoapClientProxy ,IBizBase
	{ 
		/// <summary>
		/// Passed as the second argument to every Run call below; it names a type under the Socket
		/// namespace, not this class's Server namespace.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.CRM.Socket.CBizCrmSupplierGroup";

		#region IBizBase 成员

		public System.Data.DataSet Select(string criteriaString)
		{
			this.ClearParameters();
		
			this.AddParameter("criteriaString" , criteriaString);

			// All three Select overloads share the label "CBizCrmSupplierGroup::Select", so the
			// key suffix (_1 here, _2 with a count, _3 with a column list) is the only part of the
			// call that tells them apart.
			Hashtable retParams = this.Run("CBizCrmSupplierGroup::Select" , TYPE_NAME , "Select_1");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			this.ClearParameters();
		
			this.AddParameter("criteriaString" , criteriaString);

			Hashtable retParams = this.Run("CBizCrmSupplierGroup::Select" , TYPE_NAME , "Select_2");
			// Unboxing with (int) throws if the returned Hashtable holds no int under
			// "totalRecords": a missing key yields null and a NullReferenceException, and a boxed
			// long or string gives an InvalidCastException.
			totalRecords = (int)retParams["totalRecords"];
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
		
			this.AddParameter("cols" , cols);
			this.AddParameter("criterias" , criterias);

			Hashtable retParams = this.Run("CBizCrmSupplierGroup::Select" , TYPE_NAME , "Select_3");
			totalRecords = (int)retParams["totalRecords"];
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
		
			this.AddParameter("keyValue" , keyValue);

			// The key object is sent as given; no type or null check happens on this side.
			Hashtable retParams = this.Run("CBizCrmSupplierGroup::SelectById" , TYPE_NAME , "SelectById_4");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
		
			this.AddParameter("fields" , fields);
			this.AddParameter("keyValue" , keyValue);

			Hashtable retParams = this.Run("CBizCrmSupplierGroup::SelectById" , TYPE_NAME , "SelectById_5");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
		
			this.AddParameter("fieldName" , fieldName);
			this.AddParameter("fieldValue" , fieldValue);

			Hashtable retParams = this.Run("CBizCrmSupplierGroup::SelectByField" , TYPE_NAME , "SelectByField_6");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
		
			this.AddParameter("fields" , fields);
			this.AddParameter("fieldName" , fieldName);
			this.AddParameter("fieldValue" , fieldValue);

			Hashtable retParams = this.Run("CBizCrmSupplierGroup::SelectByField" , TYPE_NAME , "SelectByField_7");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
		
			this.AddParameter("ds" , ds);

			// The whole DataSet goes out as "ds", and the caller gets back the DataSet the service
			// returns, not the one passed in; the cast yields null if "!ReturnValue" is absent.
			Hashtable retParams = this.Run("CBizCrmSupplierGroup::Update" , TYPE_NAME , "Update_8");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		#endregion
	}
}
