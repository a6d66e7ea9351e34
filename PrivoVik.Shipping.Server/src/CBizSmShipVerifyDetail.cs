/*
 * Proxy for ship verify detail data that forwards each IBizBase call to a remote service. A call
 * clears the parameter set held by the inherited proxy, adds each argument by name, and runs with
 * a label, TYPE_NAME and a numbered tag. The shared labels (for example
 * "CBizSmShipVerifyDetail::Select" for all three Select overloads) rely on the tag suffix to tell
 * the variants apart. Each method casts "!ReturnValue" from the returned Hashtable to a DataSet,
 * and two overloads also copy out "totalRecords".
 */
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;


namespace PrivoVik.Shipping.Server
{	
	public class CBizSmShipVerifyDetail : CSoapClientProxy, IBizBase
	{
		public CBizSmShipVerifyDetail()
		{
		}
		/// <summary>
		/// Type name literal passed to Run. It is not tied to this class's name.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipVerifyDetail";
		#region IBizBase 成员
		public System.Data.DataSet Select(string criteriaString)
		{
			// Parameters are cleared before any are added, so nothing from an earlier call on this
			// instance goes with this one.
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			Hashtable _ht = Run("CBizSmShipVerifyDetail::Select", TYPE_NAME, "Select_1");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			Hashtable _ht = Run("CBizSmShipVerifyDetail::Select", TYPE_NAME, "Select_2");
			// totalRecords is set from the result before the DataSet is returned. Unboxing throws
			// if the entry is missing or is not an int.
			totalRecords = (int)(_ht["totalRecords"]);
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			ClearParameters();
			// cols and criterias are sent as two parameters. The criteria string is not parsed or
			// checked here.
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			Hashtable _ht = Run("CBizSmShipVerifyDetail::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)(_ht["totalRecords"]);
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		/// <summary>
		/// One-parameter lookup; keyValue is sent as an object, so its concrete type reaches the
		/// remote side as passed.
		/// </summary>
		public System.Data.DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue", keyValue);
			Hashtable _ht = Run("CBizSmShipVerifyDetail::SelectById", TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			Hashtable _ht = Run("CBizSmShipVerifyDetail::SelectById", TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable _ht = Run("CBizSmShipVerifyDetail::SelectByField", TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			// The fields list is added first and limits nothing locally. Any column selection
			// happens remotely.
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable _ht = Run("CBizSmShipVerifyDetail::SelectByField", TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();
			AddParameter("ds", ds);
			Hashtable _ht = Run("CBizSmShipVerifyDetail::Update", TYPE_NAME, "Update_8");
			// A null result entry gives a null DataSet. An entry of another type throws
			// InvalidCastException.
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}
		#endregion
	}
}
