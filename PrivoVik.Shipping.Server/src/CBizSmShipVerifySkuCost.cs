/*
 * Proxy that forwards IBizBase select and update calls for ship verify SKU cost data to a remote
 * service. Each method clears the inherited parameter set, adds its arguments by name, then calls
 * Run with a label, TYPE_NAME and a tag from Select_1 through Update_8. Overloads share a label,
 * so the numbered tag alone separates them. Callers get the DataSet stored under "!ReturnValue" in
 * the returned Hashtable, and the two counting selects also get "totalRecords" through an out
 * parameter.
 */
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
namespace PrivoVik.Shipping.Server
{	
	public class CBizSmShipVerifySkuCost : CSoapClientProxy, IBizBase
	{
		public CBizSmShipVerifySkuCost()
		{}

		/// <summary>
		/// Fixed type name sent with every call. It does not follow this class's namespace.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipVerifySkuCost";

		#region IBizBase 成员

		
		public System.Data.DataSet Select(string criteriaString)
		{
			// The clear comes first so that only the arguments added below are passed to Run.
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			Hashtable _ht = Run("CBizSmShipVerifySkuCost::Select", TYPE_NAME, "Select_1");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			Hashtable _ht = Run("CBizSmShipVerifySkuCost::Select", TYPE_NAME, "Select_2");
			// The count is unboxed from "totalRecords". If the entry is missing or is not an int,
			// this throws before the DataSet is returned.
			totalRecords = (int)(_ht["totalRecords"]);
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			ClearParameters();
			// cols goes as an array parameter and criterias as a separate string. Neither is
			// checked for null here.
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			Hashtable _ht = Run("CBizSmShipVerifySkuCost::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)(_ht["totalRecords"]);
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue", keyValue);
			// keyValue is an object, so its runtime type is what gets sent.
			Hashtable _ht = Run("CBizSmShipVerifySkuCost::SelectById", TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			Hashtable _ht = Run("CBizSmShipVerifySkuCost::SelectById", TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			// Label shared with the field-list overload below. "SelectByField_6" marks this
			// two-argument form.
			Hashtable _ht = Run("CBizSmShipVerifySkuCost::SelectByField", TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable _ht = Run("CBizSmShipVerifySkuCost::SelectByField", TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();
			AddParameter("ds", ds);
			Hashtable _ht = Run("CBizSmShipVerifySkuCost::Update", TYPE_NAME, "Update_8");
			// A missing "!ReturnValue" yields null from this cast. Any value that is not a DataSet
			// throws InvalidCastException.
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}
		#endregion
	}
}
