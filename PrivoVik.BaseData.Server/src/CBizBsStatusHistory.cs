/*
 * Forwards the IBizBase operations for CBizBsStatusHistory through the inherited CSoapClientProxy
 * members, keeping no state of its own beyond the TYPE_NAME constant. Each method resets the
 * parameter list, adds its arguments by literal name, and calls Run with a "CBizBsStatusHistory::"
 * label, TYPE_NAME and a numbered key. It then casts the "!ReturnValue" entry of the resulting
 * Hashtable. The suffix, 1 through 8, is what tells apart overloads that share a label, for
 * example SelectByField_6 and SelectByField_7.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// CBizBsStatusHistory 数据业务类。
    /// </summary>
    public class CBizBsStatusHistory : CSoapClientProxy, IBizBase {
        /// <summary>
        /// TYPE_NAME is shared by every method here, and it points at a Socket-namespace type name,
        /// not at this class.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsStatusHistory";
        #region IBiz 成员
        public DataSet Select(string criteriaString) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusHistory::Select", TYPE_NAME, "Select_1");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string criteriaString, out int totalRecords) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusHistory::Select", TYPE_NAME, "Select_2");
            // The out value is unboxed from the "totalRecords" entry, so an absent entry throws
            // NullReferenceException rather than yielding zero.
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords) {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            System.Collections.Hashtable oResult = Run("CBizBsStatusHistory::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(object keyValue) {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusHistory::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// Parameter names are sent as string literals. Renaming fields or keyValue in C# does not
        /// rename what AddParameter sends.
        /// </summary>
        public DataSet SelectById(string[] fields, object keyValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusHistory::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusHistory::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// The three arguments are added in the order fields, fieldName, fieldValue before Run.
        /// ClearParameters must stay ahead of them.
        /// </summary>
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusHistory::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Update(DataSet ds) {
            ClearParameters();
            AddParameter("ds", ds);
            System.Collections.Hashtable oResult = Run("CBizBsStatusHistory::Update", TYPE_NAME, "Update_8");
            // A null result entry reaches the caller as null, since a reference cast on null does
            // not throw.
            return (DataSet)(oResult["!ReturnValue"]);
        }
        #endregion
    }
}
