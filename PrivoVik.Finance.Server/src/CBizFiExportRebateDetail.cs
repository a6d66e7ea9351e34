/*
 * Forwards detail-row operations for export rebates to the remote side with the eight IBizBase
 * members and no other interface. Each method clears the parameters held on the instance and adds
 * its arguments by name. It then runs the call named by a "CBizFiExportRebateDetail::" label plus
 * a key from "Select_1" to "Update_8", and casts what it needs out of the Hashtable returned.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;

namespace PrivoVik.Finance.Server
{
	public class CBizFiExportRebateDetail:CSoapClientProxy ,IBizBase
	{
		/// <summary>
		/// Passed to Run as the second argument by all eight methods below.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiExportRebateDetail";
		#region IBizBase 成员

		public DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable returnHash = base.Run("CBizFiExportRebateDetail::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Select(string criteriaString, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable returnHash = base.Run("CBizFiExportRebateDetail::Select", TYPE_NAME, "Select_2");
			// Read from the same returned table as the DataSet; a missing "totalRecords" entry
			// comes back as null and makes the (int) unbox throw.
			totalRecords = (int) returnHash["totalRecords"];
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			// The names given to AddParameter go out with the call, so renaming "cols" or
			// "criterias" changes the request even though the C# signature stays the same.
			this.AddParameter("criterias", criterias);
			Hashtable returnHash = base.Run("CBizFiExportRebateDetail::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) returnHash["totalRecords"];
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable returnHash = base.Run("CBizFiExportRebateDetail::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable returnHash = base.Run("CBizFiExportRebateDetail::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable returnHash = base.Run("CBizFiExportRebateDetail::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable returnHash = base.Run("CBizFiExportRebateDetail::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable returnHash = base.Run("CBizFiExportRebateDetail::Update", TYPE_NAME, "Update_8");
			// Whatever Run stores under "!ReturnValue" is handed back; a null entry yields null
			// here, not an exception, while an object of another type throws InvalidCastException.
			return (DataSet) returnHash["!ReturnValue"];
		}

		#endregion
	}
}
