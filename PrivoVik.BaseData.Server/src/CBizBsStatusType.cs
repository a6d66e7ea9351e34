/*
 * Relays the IBizBase operations for CBizBsStatusType through the inherited CSoapClientProxy
 * members, with no local processing. The order is the same in every method: clear parameters, add
 * each argument under a literal name, call Run with a "CBizBsStatusType::" label, TYPE_NAME and a
 * numbered key, then cast "!ReturnValue". Keys run from Select_1 to Update_8 down the methods, so
 * overloads with the same label stay distinct. Counts for out parameters are unboxed from a
 * separate "totalRecords" entry.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// CBizBsStatusType 数据业务类。
    /// </summary>
    public class CBizBsStatusType : CSoapClientProxy, IBizBase {
        /// <summary>
        /// TYPE_NAME is the one value every method shares. It names a type in the Socket namespace
        /// rather than this Server class.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsStatusType";
        #region IBiz 成员
        public DataSet Select(string criteriaString) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusType::Select", TYPE_NAME, "Select_1");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string criteriaString, out int totalRecords) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusType::Select", TYPE_NAME, "Select_2");
            // The unboxing here throws NullReferenceException if "totalRecords" is missing, so it
            // never quietly reports zero records.
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords) {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            System.Collections.Hashtable oResult = Run("CBizBsStatusType::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// SelectById_4 sends only keyValue. Its sibling SelectById_5 adds a fields array first
        /// under the same label.
        /// </summary>
        public DataSet SelectById(object keyValue) {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusType::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(string[] fields, object keyValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusType::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// SelectByField_6 sends fieldName and fieldValue, in that order, after the parameter list
        /// is cleared.
        /// </summary>
        public DataSet SelectByField(string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusType::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusType::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Update(DataSet ds) {
            ClearParameters();
            AddParameter("ds", ds);
            System.Collections.Hashtable oResult = Run("CBizBsStatusType::Update", TYPE_NAME, "Update_8");
            // The (DataSet) cast passes a null entry through as null, and throws
            // InvalidCastException for any other type.
            return (DataSet)(oResult["!ReturnValue"]);
        }
        #endregion
    }
}
