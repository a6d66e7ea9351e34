/*
 * Calls for this configuration type travel through the CSoapClientProxy base as remote IBizBase
 * operations. A method clears the parameters stored on the proxy, adds each argument under a
 * string name, calls Run with a label, TYPE_NAME and a numbered key, and reads the outcome from
 * the returned Hashtable. Overloads share labels such as "CBizBsFunctionConfig::SelectById" and
 * are told apart only by keys such as SelectById_4 and SelectById_5. Because parameters persist on
 * the proxy until cleared, each method begins with ClearParameters.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizBsFunctionConfig :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase 
    { 
		/// <summary>
		/// Given to Run as its second argument throughout this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsFunctionConfig";

		// Methods 
		public System.Data.DataSet Select(string criteriaString)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsFunctionConfig::Select", TYPE_NAME, "Select_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsFunctionConfig::Select", TYPE_NAME, "Select_2");
			// The count is unboxed before the DataSet is read, so a missing or non-int
			// "totalRecords" throws and no DataSet is returned.
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			// The key Select_3 marks the column-list variant. Select_1 and Select_2 send only
			// "criteriaString".
			System.Collections.Hashtable ht = this.Run("CBizBsFunctionConfig::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable ht = this.Run("CBizBsFunctionConfig::SelectById", TYPE_NAME, "SelectById_4");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			// For example, SelectById(new[] {"id"}, 7) sends fields = {"id"} and keyValue = 7
			// under SelectById_5.
			System.Collections.Hashtable ht = this.Run("CBizBsFunctionConfig::SelectById", TYPE_NAME, "SelectById_5");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsFunctionConfig::SelectByField", TYPE_NAME, "SelectByField_6");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			// The parameter names "fields", "fieldName" and "fieldValue" must match what the
			// remote method expects, because they are plain strings and are not checked against
			// the C# signature.
			System.Collections.Hashtable ht = this.Run("CBizBsFunctionConfig::SelectByField", TYPE_NAME, "SelectByField_7");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{		
			this.ClearParameters();
			this.AddParameter("ds", ds);
			System.Collections.Hashtable ht = this.Run("CBizBsFunctionConfig::Update", TYPE_NAME, "Update_8");

			// If "!ReturnValue" is absent, the Hashtable yields null and this returns null rather
			// than throwing.
			return (System.Data.DataSet)ht["!ReturnValue"];
		}

	}
}
