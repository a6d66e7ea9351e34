/*
 * Remote IBizBase selects and updates for this type are provided through the CSoapClientProxy
 * base. Each method clears the parameters the proxy holds, adds its own by name, and calls Run
 * with a "CBizBsRate::" label, TYPE_NAME and a numbered key. It then casts the value stored under
 * "!ReturnValue", and for the paging overloads also the one under "totalRecords". Overloads
 * sharing a label differ only in key and parameter names, so the key string decides which remote
 * variant runs.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizBsRate :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase 
    { 
		/// <summary>
		/// Passed to Run as the type argument in each method.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsRate";

		// Methods 
		public System.Data.DataSet Select(string criteriaString)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsRate::Select", TYPE_NAME, "Select_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsRate::Select", TYPE_NAME, "Select_2");
			// If "totalRecords" is missing, unboxing null to int throws a NullReferenceException.
			// A long or other boxed type throws an InvalidCastException.
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			// The column-list overload is keyed Select_3, and it adds "cols" ahead of "criterias".
			System.Collections.Hashtable ht = this.Run("CBizBsRate::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable ht = this.Run("CBizBsRate::SelectById", TYPE_NAME, "SelectById_4");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			// For example, SelectById(new[] {"rate"}, 10) sends fields and keyValue under
			// SelectById_5. The one-argument overload uses SelectById_4.
			System.Collections.Hashtable ht = this.Run("CBizBsRate::SelectById", TYPE_NAME, "SelectById_5");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsRate::SelectByField", TYPE_NAME, "SelectByField_6");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			// This sends three named parameters under SelectByField_7, while the shorter overload
			// sends two under SelectByField_6.
			System.Collections.Hashtable ht = this.Run("CBizBsRate::SelectByField", TYPE_NAME, "SelectByField_7");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{		
			this.ClearParameters();
			this.AddParameter("ds", ds);
			System.Collections.Hashtable ht = this.Run("CBizBsRate::Update", TYPE_NAME, "Update_8");

			// This returns the reply's DataSet, or null if "!ReturnValue" is absent. The passed ds
			// is not modified here.
			return (System.Data.DataSet)ht["!ReturnValue"];
		}

	}
}
