/*
 * Forwards the IBizBase select and update contract for LC info data to a remote service. For every
 * call the inherited parameter set is cleared, the arguments are added under their own names, and
 * Run is given a label, TYPE_NAME and a numbered tag. Overloads reuse one label, so the tags
 * Select_1 to Select_3, SelectById_4 and _5, SelectByField_6 and _7, and Update_8 keep them
 * distinct. Returned data comes from the "!ReturnValue" entry of the result, and the paged selects
 * also read "totalRecords".
 */
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
namespace PrivoVik.Shipping.Server
{	
	public class CBizSmLcInfo : CSoapClientProxy, IBizBase
	{
		public CBizSmLcInfo()
		{
		}
		/// <summary>
		/// Fixed type name; it must match the name the remote side expects, since nothing here
		/// derives it.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmLcInfo";
		#region IBizBase 成员
		public System.Data.DataSet Select(string criteriaString)
		{
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			Hashtable _ht = Run("CBizSmLcInfo::Select", TYPE_NAME, "Select_1");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString", criteriaString);
			// Only the tag differs from the plain Select, so editing one tag without the other can
			// make the two overloads send the same call.
			Hashtable _ht = Run("CBizSmLcInfo::Select", TYPE_NAME, "Select_2");
			// A missing or non-int "totalRecords" entry throws during unboxing before any value is
			// returned.
			totalRecords = (int)(_ht["totalRecords"]);
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			ClearParameters();
			// The column array is sent as one parameter, so null or empty arrays go through
			// unchecked.
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			Hashtable _ht = Run("CBizSmLcInfo::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)(_ht["totalRecords"]);
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue", keyValue);
			Hashtable _ht = Run("CBizSmLcInfo::SelectById", TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		/// <summary>
		/// The fields array is added before keyValue. The order of AddParameter calls is the order
		/// in which the parameters are added.
		/// </summary>
		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			Hashtable _ht = Run("CBizSmLcInfo::SelectById", TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable _ht = Run("CBizSmLcInfo::SelectByField", TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			Hashtable _ht = Run("CBizSmLcInfo::SelectByField", TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();
			AddParameter("ds", ds);
			// Whatever the remote side puts under "!ReturnValue" is returned. An absent entry
			// yields null.
			Hashtable _ht = Run("CBizSmLcInfo::Update", TYPE_NAME, "Update_8");
			return (System.Data.DataSet)(_ht["!ReturnValue"]);
		}
		#endregion
	}
}
