/*
 * Exposes the IBizBase operations for CBizBsStatusCurrent on the client by handing every argument
 * to inherited CSoapClientProxy members and returning what comes back. The order inside each
 * method is fixed: ClearParameters first, then AddParameter for each argument in declaration
 * order, then Run, then a read of the "!ReturnValue" entry. Run gets a label of the form
 * CBizBsStatusCurrent::Method, the TYPE_NAME constant, and a key whose suffix counts from 1 to 8
 * down the methods. Out arguments come from other named entries of the same Hashtable.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// CBizBsStatusCurrent 数据业务类。
    /// </summary>
    public class CBizBsStatusCurrent : CSoapClientProxy, IBizBase {
        /// <summary>
        /// Changing this string changes the second argument of all eight Run calls below.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsStatusCurrent";
        #region IBiz 成员
        public DataSet Select(string criteriaString) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusCurrent::Select", TYPE_NAME, "Select_1");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string criteriaString, out int totalRecords) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusCurrent::Select", TYPE_NAME, "Select_2");
            // The unboxing cast throws NullReferenceException if "totalRecords" is missing, and
            // InvalidCastException if it holds a non-int value.
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords) {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            System.Collections.Hashtable oResult = Run("CBizBsStatusCurrent::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(object keyValue) {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusCurrent::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// This overload adds a "fields" argument ahead of "keyValue" and uses key SelectById_5.
        /// AddParameter is called for fields even when it is null.
        /// </summary>
        public DataSet SelectById(string[] fields, object keyValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusCurrent::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusCurrent::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusCurrent::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// Run's "!ReturnValue" entry is what comes back, not the ds argument, so callers should
        /// use the returned DataSet.
        /// </summary>
        public DataSet Update(DataSet ds) {
            ClearParameters();
            AddParameter("ds", ds);
            System.Collections.Hashtable oResult = Run("CBizBsStatusCurrent::Update", TYPE_NAME, "Update_8");
            return (DataSet)(oResult["!ReturnValue"]);
        }
        #endregion
    }
}
