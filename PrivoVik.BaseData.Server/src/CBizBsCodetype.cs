/*
 * This proxy maps the IBizBase methods onto remote calls through the CSoapClientProxy base class.
 * Each call resets the base's parameter list, adds the arguments under fixed names, and runs a key
 * of the form method name plus suffix, from Select_1 to Update_8, with the "CBizBsCodetype::"
 * label and TYPE_NAME. Returned values are unpacked from the Hashtable that Run gives back. The
 * clear, add, run sequence matters because Run takes its parameters from proxy state, not from its
 * own arguments.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizBsCodetype :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase 
    { 
		/// <summary>
		/// Passed as the type argument to Run by all eight methods below.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsCodetype";

		// Methods 
		public System.Data.DataSet Select(string criteriaString)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsCodetype::Select", TYPE_NAME, "Select_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsCodetype::Select", TYPE_NAME, "Select_2");
			// A reply without "totalRecords" makes this unboxing throw a NullReferenceException. A
			// boxed value of another numeric type makes it throw an InvalidCastException.
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{		
			this.ClearParameters();
			// The string names "cols" and "criterias" are what the remote side sees. Changing them
			// breaks the call even if the C# signature is left alone.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			System.Collections.Hashtable ht = this.Run("CBizBsCodetype::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable ht = this.Run("CBizBsCodetype::SelectById", TYPE_NAME, "SelectById_4");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			// For example, SelectById(new[] {"x", "y"}, "k1") sends fields and keyValue under
			// SelectById_5. The one-argument form sends only keyValue under SelectById_4.
			System.Collections.Hashtable ht = this.Run("CBizBsCodetype::SelectById", TYPE_NAME, "SelectById_5");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsCodetype::SelectByField", TYPE_NAME, "SelectByField_6");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			// Adding "fields" is what separates this overload, keyed SelectByField_7, from the
			// two-parameter SelectByField_6 above.
			System.Collections.Hashtable ht = this.Run("CBizBsCodetype::SelectByField", TYPE_NAME, "SelectByField_7");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{		
			this.ClearParameters();
			this.AddParameter("ds", ds);
			System.Collections.Hashtable ht = this.Run("CBizBsCodetype::Update", TYPE_NAME, "Update_8");

			// The DataSet is taken from the reply. Any change the remote side makes is not
			// reflected in the ds the caller passed.
			return (System.Data.DataSet)ht["!ReturnValue"];
		}

	}
}
