/*
 * Stands in for IBizBase on the client side, and does no data work here: every query and update is
 * forwarded through members inherited from CSoapClientProxy. Each method takes the same steps in
 * the same order: ClearParameters, then AddParameter once per argument under a literal name, then
 * Run with a label, TYPE_NAME and a per-method key. It then casts the "!ReturnValue" entry of the
 * returned Hashtable. Overloads that share a label, such as the three Select forms, differ only by
 * the key suffix, Select_1 to Select_3.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// Every method calls ClearParameters before adding arguments, so a new method should keep that
    /// order and start its request from an empty list.
    /// </summary>
    public class CBizBsOffice : CSoapClientProxy, IBizBase {
        /// <summary>
        /// TYPE_NAME is the second argument of every Run call here. It names a type under the
        /// Socket namespace, not this Server class.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsOffice";

        #region IBiz 成员

        public DataSet Select(string criteriaString) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsOffice::Select", TYPE_NAME, "Select_1");
            // A (DataSet) cast lets a null entry through as null, so a missing result reaches the
            // caller as null rather than as an exception.
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string criteriaString, out int totalRecords) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsOffice::Select", TYPE_NAME, "Select_2");
            // The (int) cast unboxes the entry. A missing "totalRecords" key reads as null and
            // throws NullReferenceException, and a value boxed as another numeric type throws
            // InvalidCastException.
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords) {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            System.Collections.Hashtable oResult = Run("CBizBsOffice::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(object keyValue) {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsOffice::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(string[] fields, object keyValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsOffice::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsOffice::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsOffice::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Update(DataSet ds) {
            ClearParameters();
            AddParameter("ds", ds);
            System.Collections.Hashtable oResult = Run("CBizBsOffice::Update", TYPE_NAME, "Update_8");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        #endregion
    }
}
