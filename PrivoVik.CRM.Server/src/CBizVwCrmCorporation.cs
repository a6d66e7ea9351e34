/*
 * Forwards each IBizBase data call for the corporation view to a remote service through the
 * inherited CSoapClientProxy, in the same shape as the supplier group proxy. Each method calls
 * ClearParameters, then AddParameter for each argument under its own name, then Run with a
 * "CBizVwCrmCorporation::" label, TYPE_NAME and a key numbered 1 to 8. It then casts
 * "!ReturnValue" from the returned Hashtable to DataSet. Overloads sharing a label are told apart
 * only by that numbered key.
 */
namespace PrivoVik.CRM.Server
{
	using System.Data;
	using System.Collections;
	using PrivoVik.Common;
	using PrivoVik.WebService.Proxy;

	/// <summary>
	/// CBizVwCrmCorporation 的摘要说明。
	/// </summary>
	public class CBizVwCrmCorporation : CSoapClientProxy ,IBizBase
	{ 
		/// <summary>
		/// Passed as the second argument to every Run call below; it names a Socket-namespace type
		/// rather than this Server class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.CRM.Socket.CBizVwCrmCorporation";

		#region IBizBase 成员

		public System.Data.DataSet Select(string criteriaString)
		{
			this.ClearParameters();
		
			this.AddParameter("criteriaString" , criteriaString);

			Hashtable retParams = this.Run("CBizVwCrmCorporation::Select" , TYPE_NAME , "Select_1");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			this.ClearParameters();
		
			this.AddParameter("criteriaString" , criteriaString);

			Hashtable retParams = this.Run("CBizVwCrmCorporation::Select" , TYPE_NAME , "Select_2");
			// The count comes back as a separate "totalRecords" entry next to the DataSet; the
			// (int) unbox throws NullReferenceException if the entry is missing and
			// InvalidCastException if it holds another numeric type.
			totalRecords = (int)retParams["totalRecords"];
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
		
			// cols is an array sent as one parameter; an empty or null array is passed through
			// unchanged.
			this.AddParameter("cols" , cols);
			this.AddParameter("criterias" , criterias);

			Hashtable retParams = this.Run("CBizVwCrmCorporation::Select" , TYPE_NAME , "Select_3");
			totalRecords = (int)retParams["totalRecords"];
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
		
			this.AddParameter("keyValue" , keyValue);

			Hashtable retParams = this.Run("CBizVwCrmCorporation::SelectById" , TYPE_NAME , "SelectById_4");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
		
			this.AddParameter("fields" , fields);
			this.AddParameter("keyValue" , keyValue);

			// This overload differs from SelectById_4 only by the extra fields array and the key
			// suffix _5.
			Hashtable retParams = this.Run("CBizVwCrmCorporation::SelectById" , TYPE_NAME , "SelectById_5");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
		
			this.AddParameter("fieldName" , fieldName);
			this.AddParameter("fieldValue" , fieldValue);

			Hashtable retParams = this.Run("CBizVwCrmCorporation::SelectByField" , TYPE_NAME , "SelectByField_6");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
		
			this.AddParameter("fields" , fields);
			this.AddParameter("fieldName" , fieldName);
			this.AddParameter("fieldValue" , fieldValue);

			Hashtable retParams = this.Run("CBizVwCrmCorporation::SelectByField" , TYPE_NAME , "SelectByField_7");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			this.ClearParameters();
		
			this.AddParameter("ds" , ds);

			// The DataSet returned is the one read from "!ReturnValue", not the ds passed in, so
			// callers must use the return value to see what the service produced.
			Hashtable retParams = this.Run("CBizVwCrmCorporation::Update" , TYPE_NAME , "Update_8");
		
			return (System.Data.DataSet)retParams["!ReturnValue"];
		}

		#endregion
	}
}
