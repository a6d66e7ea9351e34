/*
 * This proxy implements IBizBase and IHistory together, forwarding each method to a remote service
 * through the CSoapClientProxy base. Every method clears the proxy's stored parameters, adds its
 * arguments under string names, calls Run with a "CBizBsHistoryList::" label, TYPE_NAME and a
 * numbered key, and then reads the reply Hashtable. The IBizBase methods use the keys Select_1
 * through Update_8. The two IHistory methods restart their numbering at SaveHistory_1, so only the
 * name part of a key keeps it apart from Select_1. Results come from "!ReturnValue", and the
 * paging count comes from "totalRecords".
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizBsHistoryList :PrivoVik.WebService.Proxy.CSoapClientProxy,IHistory,IBizBase 
    { 
		/// <summary>
		/// Shared by the IBizBase and IHistory calls alike as Run's type argument.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsHistoryList";

		// Methods 
		public System.Data.DataSet Select(string criteriaString)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::Select", TYPE_NAME, "Select_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::Select", TYPE_NAME, "Select_2");
			// This throws when the reply lacks an int under "totalRecords", before the DataSet is
			// read.
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{		
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			// Select_3 sends "cols" and "criterias". The other two Select overloads send
			// "criteriaString" instead.
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)ht["totalRecords"];

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::SelectById", TYPE_NAME, "SelectById_4");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			// For example, SelectById(new[] {"billid"}, "B1") sends fields and keyValue under
			// SelectById_5, and the single-argument form uses SelectById_4.
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::SelectById", TYPE_NAME, "SelectById_5");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::SelectByField", TYPE_NAME, "SelectByField_6");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{		
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			// The extra "fields" parameter and the key SelectByField_7 separate this from
			// SelectByField_6 above.
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::SelectByField", TYPE_NAME, "SelectByField_7");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{		
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// The DataSet returned is the one in the reply, and ds is not updated from it here.
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::Update", TYPE_NAME, "Update_8");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public bool SaveHistory(System.Data.DataSet dsTemp, string billid, string ModuleName)
		{		
			this.ClearParameters();
			// The three values are sent as "dsTemp", "billid" and "ModuleName". Note the capital
			// M, which the remote side must match exactly.
			this.AddParameter("dsTemp", dsTemp);
			this.AddParameter("billid", billid);
			this.AddParameter("ModuleName", ModuleName);
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::SaveHistory", TYPE_NAME, "SaveHistory_1");

			// Unboxing to bool throws if "!ReturnValue" is missing or holds a non-bool, so a reply
			// without a result fails here instead of returning false.
			return (bool)ht["!ReturnValue"];
		}

		public System.Data.DataSet SearchHistory(string filter)
		{		
			this.ClearParameters();
			this.AddParameter("filter", filter);
			// The key SearchHistory_2 continues the IHistory numbering that SaveHistory_1 started.
			System.Collections.Hashtable ht = this.Run("CBizBsHistoryList::SearchHistory", TYPE_NAME, "SearchHistory_2");

			// A missing "!ReturnValue" entry gives null here.
			return (System.Data.DataSet)ht["!ReturnValue"];
		}

	}
}
