/*
 * This client proxy serves the IBizBase set of selects and an update, sending each call through
 * the CSoapClientProxy base. Each method first clears the parameters the base holds, then adds its
 * arguments under string names that must match what the remote side reads, and finally calls Run.
 * Overloads share a label such as "CBizBsBillSequence::Select" and differ only in the key, for
 * example Select_1, Select_2 and Select_3. Results come back in a Hashtable: the DataSet is under
 * "!ReturnValue", and the paging count, where asked for, is under "totalRecords".
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizBsBillSequence :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase 
    { 
		/// <summary>
		/// Passed unchanged to every Run call in this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsBillSequence";

		// Methods 
		public System.Data.DataSet Select(string criteriaString)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsBillSequence::Select", TYPE_NAME, "Select_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsBillSequence::Select", TYPE_NAME, "Select_2");
			// Unboxing to int throws a NullReferenceException when the reply lacks "totalRecords",
			// and an InvalidCastException when the boxed value is another type such as long. The
			// DataSet is therefore never returned if the count is bad.
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{		
			this.ClearParameters();
			// The cols array is added before criterias. The names "cols" and "criterias" are the
			// keys the remote call sees, so renaming the C# parameters alone changes nothing on
			// the wire.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			System.Collections.Hashtable ht = this.Run("CBizBsBillSequence::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable ht = this.Run("CBizBsBillSequence::SelectById", TYPE_NAME, "SelectById_4");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			// For example, SelectById(new[] {"a"}, 5) sends fields = {"a"} and keyValue = 5 under
			// the key SelectById_5. The one-argument overload sends only keyValue under
			// SelectById_4.
			System.Collections.Hashtable ht = this.Run("CBizBsBillSequence::SelectById", TYPE_NAME, "SelectById_5");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsBillSequence::SelectByField", TYPE_NAME, "SelectByField_6");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsBillSequence::SelectByField", TYPE_NAME, "SelectByField_7");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{		
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// The returned DataSet is read from the reply table, and nothing here copies changes
			// back into ds.
			System.Collections.Hashtable ht = this.Run("CBizBsBillSequence::Update", TYPE_NAME, "Update_8");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

	}
}
