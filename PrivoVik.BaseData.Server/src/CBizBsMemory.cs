/*
 * The IBizBase operations for this type are wrapped as remote calls made through the
 * CSoapClientProxy base. Each method resets the proxy's parameter list, adds its arguments under
 * fixed names, calls Run with a "CBizBsMemory::" label, TYPE_NAME and a key from Select_1 to
 * Update_8, and returns what the reply Hashtable holds. Run reads parameters from proxy state, so
 * the ClearParameters call at the start of each method keeps one call's values out of the next.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizBsMemory :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase 
    { 
		/// <summary>
		/// Used as Run's second argument by each method here.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsMemory";

		// Methods 
		public System.Data.DataSet Select(string criteriaString)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsMemory::Select", TYPE_NAME, "Select_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsMemory::Select", TYPE_NAME, "Select_2");
			// Unboxing throws if "totalRecords" is absent or is not a boxed int. In that case the
			// DataSet below is never returned.
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("cols", cols);
			// The order is cols and then criterias. The names, not the C# order, are what identify
			// them to the remote call.
			this.AddParameter("criterias", criterias);
			System.Collections.Hashtable ht = this.Run("CBizBsMemory::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable ht = this.Run("CBizBsMemory::SelectById", TYPE_NAME, "SelectById_4");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			// For example, SelectById(new[] {"a"}, 3) sends "fields" and "keyValue" under
			// SelectById_5. Dropping fields gives the SelectById_4 overload.
			this.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable ht = this.Run("CBizBsMemory::SelectById", TYPE_NAME, "SelectById_5");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsMemory::SelectByField", TYPE_NAME, "SelectByField_6");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			// The key SelectByField_7 marks this variant, which has the extra "fields" parameter.
			// SelectByField_6 sends only fieldName and fieldValue.
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsMemory::SelectByField", TYPE_NAME, "SelectByField_7");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{		
			this.ClearParameters();
			this.AddParameter("ds", ds);
			System.Collections.Hashtable ht = this.Run("CBizBsMemory::Update", TYPE_NAME, "Update_8");

			// The result is taken from the reply, and the ds argument is left as the caller passed
			// it.
			return (System.Data.DataSet)ht["!ReturnValue"];
		}

	}
}
