/*
 * The IBizBase query and update calls for this type are forwarded to a remote service via the
 * CSoapClientProxy base. Every method follows the same steps: clear the proxy's stored parameters,
 * add its own arguments by name, call Run with a "CBizBsCodedict::" label, TYPE_NAME and a
 * numbered key, then pick the result out of the returned Hashtable. Because the parameters live in
 * proxy state between AddParameter and Run, skipping ClearParameters would let values from an
 * earlier call ride along.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizBsCodedict :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase 
    { 
		/// <summary>
		/// The second argument to Run in each method of this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsCodedict";

		// Methods 
		public System.Data.DataSet Select(string criteriaString)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsCodedict::Select", TYPE_NAME, "Select_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsCodedict::Select", TYPE_NAME, "Select_2");
			// This throws if "totalRecords" is missing or is not a boxed int. A missing
			// "!ReturnValue", by contrast, only makes the return null.
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{		
			this.ClearParameters();
			// This overload shares the "CBizBsCodedict::Select" label with the two above. The key
			// Select_3 and the extra "cols" parameter set it apart.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			System.Collections.Hashtable ht = this.Run("CBizBsCodedict::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable ht = this.Run("CBizBsCodedict::SelectById", TYPE_NAME, "SelectById_4");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			// The field list is sent together with keyValue under SelectById_5, whereas the
			// overload above sends keyValue alone under SelectById_4.
			System.Collections.Hashtable ht = this.Run("CBizBsCodedict::SelectById", TYPE_NAME, "SelectById_5");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsCodedict::SelectByField", TYPE_NAME, "SelectByField_6");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			// Three parameters are added in the order fields, fieldName, fieldValue. The plain
			// two-argument form omits "fields" and uses the key SelectByField_6.
			System.Collections.Hashtable ht = this.Run("CBizBsCodedict::SelectByField", TYPE_NAME, "SelectByField_7");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{		
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// The caller gets the DataSet found in the reply under "!ReturnValue", not ds itself.
			// Nothing here writes back into ds.
			System.Collections.Hashtable ht = this.Run("CBizBsCodedict::Update", TYPE_NAME, "Update_8");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

	}
}
