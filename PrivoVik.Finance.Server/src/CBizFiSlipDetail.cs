/*
 * Proxies the IBizBase operations of CBizFiSlipDetail to the remote side rather than working on
 * data locally. Each of the eight methods clears the instance's parameter set and adds its
 * arguments by name. It then calls Run with a "CBizFiSlipDetail::" label, TYPE_NAME and a numbered
 * key, and reads "!ReturnValue", plus "totalRecords" for two Select overloads.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;

namespace PrivoVik.Finance.Server
{
	public class CBizFiSlipDetail:CSoapClientProxy ,IBizBase
	{
		/// <summary>
		/// Passed to Run as the second argument by every method below.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiSlipDetail";
		#region IBizBase 成员

		public DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			// The label alone does not pick an overload: all three Select methods send
			// "CBizFiSlipDetail::Select" and differ only in the numbered key.
			Hashtable returnHash = base.Run("CBizFiSlipDetail::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Select(string criteriaString, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable returnHash = base.Run("CBizFiSlipDetail::Select", TYPE_NAME, "Select_2");
			// If the table holds no "totalRecords" entry, the Hashtable yields null and the (int)
			// unbox throws.
			totalRecords = (int) returnHash["totalRecords"];
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable returnHash = base.Run("CBizFiSlipDetail::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) returnHash["totalRecords"];
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable returnHash = base.Run("CBizFiSlipDetail::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable returnHash = base.Run("CBizFiSlipDetail::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable returnHash = base.Run("CBizFiSlipDetail::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable returnHash = base.Run("CBizFiSlipDetail::SelectByField", TYPE_NAME, "SelectByField_7");
			// Parameter names are sent as written, so renaming "fields", "fieldName" or
			// "fieldValue" changes the request even with the signature unchanged.
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable returnHash = base.Run("CBizFiSlipDetail::Update", TYPE_NAME, "Update_8");
			return (DataSet) returnHash["!ReturnValue"];
		}

		#endregion
	}
}
