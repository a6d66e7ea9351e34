/*
 * Serves both IBizBase and IBizSysSession on the client by passing each call through the inherited
 * CSoapClientProxy members, with no local logic. Each method clears the parameter list, adds its
 * arguments under literal names, and calls Run with a label, TYPE_NAME and a method key. It then
 * casts the "!ReturnValue" entry of the returned Hashtable. The eight data methods use keys
 * Select_1 through Update_8. The four session methods restart their numbering at AddSession_1, so
 * a key is told apart by its name as well as by its suffix.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
using System.Collections;

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// CBizBsSession 数据业务类。
    /// </summary>
    public class CBizBsSession : CSoapClientProxy, IBizBase, IBizSysSession {
        /// <summary>
        /// Every Run call in both regions passes this same string, so changing it redirects the
        /// data methods and the session methods together.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsSession";
        #region IBiz 成员

        public DataSet Select(string criteriaString) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsSession::Select", TYPE_NAME, "Select_1");
            // A null "!ReturnValue" entry comes back as a null DataSet. Only an entry of some
            // other type throws InvalidCastException.
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string criteriaString, out int totalRecords) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsSession::Select", TYPE_NAME, "Select_2");
            // The out count is read from its own "totalRecords" entry, and it is assigned before
            // the return as C# requires for out parameters.
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords) {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            System.Collections.Hashtable oResult = Run("CBizBsSession::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(object keyValue) {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsSession::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(string[] fields, object keyValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsSession::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsSession::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsSession::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Update(DataSet ds) {
            ClearParameters();
            AddParameter("ds", ds);
            System.Collections.Hashtable oResult = Run("CBizBsSession::Update", TYPE_NAME, "Update_8");
            return (DataSet)(oResult["!ReturnValue"]);
        }
        #endregion
        #region IBizSysSession 成员

        public bool AddSession(ISession session) {
            ClearParameters();
            AddParameter("session", session);
            System.Collections.Hashtable oResult = Run("CBizBsSession::AddSession", TYPE_NAME, "AddSession_1");
            // Unboxing to bool throws NullReferenceException when the entry is absent. So unlike
            // the DataSet methods, a missing result neither comes back as null nor as false.
            return (bool)(oResult["!ReturnValue"]);
        }

        public bool RemoveSession(object sessionID) {
            ClearParameters();
            AddParameter("sessionID", sessionID);
            System.Collections.Hashtable oResult = Run("CBizBsSession::RemoveSession", TYPE_NAME, "RemoveSession_2");
            return (bool)(oResult["!ReturnValue"]);
        }

        public CEasySession SelectSession(object KeyValue) {
            ClearParameters();
            // The name is sent as the literal "KeyValue", with a capital K, unlike the "keyValue"
            // sent by SelectById. Renaming the C# parameter leaves this string unchanged.
            AddParameter("KeyValue", KeyValue);
            System.Collections.Hashtable oResult = Run("CBizBsSession::SelectSession", TYPE_NAME, "SelectSession_3");
            // A null entry becomes a null CEasySession, and an entry of any other type throws
            // InvalidCastException.
            return (CEasySession)(oResult["!ReturnValue"]);
        }

        public bool UpdateLastTime(object KeyValue) {
            ClearParameters();
            AddParameter("KeyValue", KeyValue);
            System.Collections.Hashtable oResult = Run("CBizBsSession::UpdateLastTime", TYPE_NAME, "UpdateLastTime_4");
            // UpdateLastTime uses the same unboxing cast as AddSession and RemoveSession, so it
            // fails the same way when the entry is missing.
            return (bool)(oResult["!ReturnValue"]);
        }
        #endregion
    }
}
