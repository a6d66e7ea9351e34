/*
 * Forwards export-rebate record operations to a remote service through the inherited Run call.
 * Each method clears the instance's parameters, adds its arguments under fixed names, and calls
 * Run with a method label, TYPE_NAME and a numbered call key. It then casts entries of the
 * Hashtable that comes back. Run is given no parameter list, so the values added on the instance
 * just before it are all the call carries, and the clear-add-run order has to stay. Results are
 * read under "!ReturnValue" and, for the counting Select overloads, "totalRecords".
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using PrivoVik.WebService.Proxy;
using PrivoVik.Finance.Common;
using PrivoVik.Common;

namespace PrivoVik.Finance.Server
{
	public class CBizFiExportRebate:CSoapClientProxy ,IBizFiExportRebate, IBizBase
	{
		/// <summary>
		/// Sent as the second argument of every Run call in this class, so changing it changes the
		/// target named on each of them.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiExportRebate";

		#region IBizBase 成员
		public DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			// The third argument separates overloads that share a label: the three Select methods
			// all send "CBizFiExportRebate::Select" and differ only in "Select_1", "Select_2" or
			// "Select_3".
			Hashtable returnHash = base.Run("CBizFiExportRebate::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnHash["!ReturnValue"];
		}

        public DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable returnHash = base.Run("CBizFiExportRebate::Select", TYPE_NAME,"Select_2");
            // A Hashtable returns null for a missing key, so if "totalRecords" is absent this
            // (int) unbox throws, while the DataSet cast below would pass null through.
            totalRecords = (int)returnHash["totalRecords"];
            return (DataSet)returnHash["!ReturnValue"];
        }
        
		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable returnHash = base.Run("CBizFiExportRebate::Select", TYPE_NAME,"Select_3");
			totalRecords = (int) returnHash["totalRecords"];
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable returnHash = base.Run("CBizFiExportRebate::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable returnHash = base.Run("CBizFiExportRebate::SelectById", TYPE_NAME,"SelectById_5");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable returnHash = base.Run("CBizFiExportRebate::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable returnHash = base.Run("CBizFiExportRebate::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable returnHash = base.Run("CBizFiExportRebate::Update", TYPE_NAME, "Update_8");
			return (DataSet) returnHash["!ReturnValue"];
		}
		#endregion

		#region IBizFiExportRebate 成员

		public DataSet GetPrintData(string filter)
		{
			ClearParameters();
			this.AddParameter("filter",filter);
			// Numbering restarts at 1 for this interface, so "GetPrintData_1" shares its number
			// with "Select_1" and only the whole key string tells the calls apart.
			Hashtable returnHash=Run("CBizFiExportRebate::GetPrintData",TYPE_NAME,"GetPrintData_1");
			return (DataSet)returnHash["!ReturnValue"];
		}

		public DataSet SearchExportRebteList(string filter)
		{
			this.ClearParameters();
			this.AddParameter("filter",filter);
			Hashtable returnHash=Run("CBizFiExportRebate::SearchExportRebteList",TYPE_NAME,"SearchExportRebteList_2");
			return (DataSet)returnHash["!ReturnValue"];
		}

		public bool DeleteVerifyList(string headerId)
		{
			this.ClearParameters();
			this.AddParameter("headerId",headerId);
			Hashtable returnHash=Run("CBizFiExportRebate::DeleteVerifyList",TYPE_NAME,"DeleteVerifyList_3");
			// A null or missing return value makes this (bool) unbox throw rather than yield
			// false.
			return (bool)returnHash["!ReturnValue"];
		}

		#endregion
	}
}
