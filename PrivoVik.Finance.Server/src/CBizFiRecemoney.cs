/*
 * Proxies the IBizBase operations of CBizFiRecemoney to the remote side through the inherited Run
 * call. Each of the eight methods resets the parameters kept on the instance and adds its
 * arguments under fixed names. It then runs the call keyed by a "CBizFiRecemoney::" label and a
 * suffix from "Select_1" to "Update_8", and casts entries of the returned Hashtable.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;

namespace PrivoVik.Finance.Server
{
	public class CBizFiRecemoney:CSoapClientProxy ,IBizBase
	{
		/// <summary>
		/// Second argument of all eight Run calls in this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiRecemoney";
		#region IBizBase 成员

		public DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			// The three Select overloads share this label and are told apart only by the third
			// argument, "Select_1", "Select_2" or "Select_3".
			Hashtable returnHash = base.Run("CBizFiRecemoney::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Select(string criteriaString, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable returnHash = base.Run("CBizFiRecemoney::Select", TYPE_NAME, "Select_2");
			// The count comes from the same table as the DataSet; a missing "totalRecords" entry
			// is null and the (int) unbox throws.
			totalRecords = (int) returnHash["totalRecords"];
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable returnHash = base.Run("CBizFiRecemoney::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) returnHash["totalRecords"];
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable returnHash = base.Run("CBizFiRecemoney::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable returnHash = base.Run("CBizFiRecemoney::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable returnHash = base.Run("CBizFiRecemoney::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable returnHash = base.Run("CBizFiRecemoney::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable returnHash = base.Run("CBizFiRecemoney::Update", TYPE_NAME, "Update_8");
			// A null "!ReturnValue" comes back as null here, while an object that is not a DataSet
			// throws InvalidCastException.
			return (DataSet) returnHash["!ReturnValue"];
		}

		#endregion
	}
}
