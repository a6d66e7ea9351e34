/*
 * Implements the generic IBizBase select and update contract for LC detail data by forwarding each
 * call to a remote service. Each method clears the inherited parameter set, adds its arguments by
 * name and calls Run with a label, TYPE_NAME and a tag. Overloads share one label such as
 * "CBizSmLcDetail::Select", so only the tag (Select_1 to Select_3, SelectById_4 and so on up to
 * Update_8) tells them apart. Results come back in a Hashtable keyed "!ReturnValue", plus
 * "totalRecords" for the counting selects.
 */
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
namespace PrivoVik.Shipping.Server
{	
	public class CBizSmLcDetail : CSoapClientProxy, IBizBase
	{
		public CBizSmLcDetail()
		{
		}
		/// <summary>
		/// Literal type name sent with every Run call in this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmLcDetail";
		#region IBizBase 成员
		public System.Data.DataSet Select(string criteriaString)
		{
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			Hashtable _ht = Run("CBizSmLcDetail::Select", TYPE_NAME, "Select_1");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		/// <summary>
		/// Same label as the one-argument Select. The tag "Select_2" is what selects the counting
		/// variant.
		/// </summary>
		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			Hashtable _ht = Run("CBizSmLcDetail::Select", TYPE_NAME, "Select_2");
			// Unboxing with (int) throws NullReferenceException if "totalRecords" is missing and
			// InvalidCastException if it holds another type. In either case the DataSet below is
			// never returned.
			totalRecords = (int)(_ht["totalRecords"]);
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			Hashtable _ht = Run("CBizSmLcDetail::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)(_ht["totalRecords"]);
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		/// <summary>
		/// keyValue is typed object, so a key of any type is passed through unchanged.
		/// </summary>
		public System.Data.DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue", keyValue);
			Hashtable _ht = Run("CBizSmLcDetail::SelectById", TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			Hashtable _ht = Run("CBizSmLcDetail::SelectById", TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		/// <summary>
		/// fieldName and fieldValue are sent as two separate parameters, not as one criteria
		/// string.
		/// </summary>
		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable _ht = Run("CBizSmLcDetail::SelectByField", TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable _ht = Run("CBizSmLcDetail::SelectByField", TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		/// <summary>
		/// The return value is read from the result Hashtable, not from the ds argument.
		/// </summary>
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();
			AddParameter("ds", ds);
			Hashtable _ht = Run("CBizSmLcDetail::Update", TYPE_NAME, "Update_8");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}
		#endregion
	}
}
