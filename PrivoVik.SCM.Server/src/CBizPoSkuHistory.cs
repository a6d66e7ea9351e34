/*
 * Gives CBizPoSkuHistory the same remote-call surface as its sibling proxies: criteria, key and
 * field selects plus an update, each sent through the inherited Run. Each method clears the staged
 * parameters, adds its arguments by name, and invokes Run with a "CBizPoSkuHistory::" label,
 * TYPE_NAME and a method key numbered 1 to 8. It then unpacks the resulting Hashtable by fixed key
 * names.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.SCM.Server;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Server
{
    public class CBizPoSkuHistory : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// Sent with every Run call as the remote type name; it points into the PrivoVik.SCM.Socket
        /// namespace, not PrivoVik.SCM.Server.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizPoSkuHistory";

        public DataSet Select(string criteriaString)
        {
            // Clearing must precede AddParameter so that arguments from an earlier call on this
            // instance are not carried into this Run.
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable bizResult = Run("CBizPoSkuHistory::Select", TYPE_NAME, "Select_1");
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // Select_2 differs from Select_1 only in its key and in reading "totalRecords" back.
            // Both send the same single "criteriaString" parameter.
            Hashtable bizResult = Run("CBizPoSkuHistory::Select", TYPE_NAME, "Select_2");
            // Unboxing requires a boxed int. A missing "totalRecords" entry gives null and throws
            // NullReferenceException, and a boxed long would throw InvalidCastException.
            totalRecords = (int) bizResult["totalRecords"];
            // If "!ReturnValue" is absent, null is returned; a non-DataSet value throws
            // InvalidCastException.
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            // Unlike the other overloads, this one stages the column array under "cols" and the
            // filter under "criterias".
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable bizResult = Run("CBizPoSkuHistory::Select", TYPE_NAME, "Select_3");
            totalRecords = (int) bizResult["totalRecords"];
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            Hashtable bizResult = Run("CBizPoSkuHistory::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            Hashtable bizResult = Run("CBizPoSkuHistory::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable bizResult = Run("CBizPoSkuHistory::SelectByField", TYPE_NAME, "SelectByField_6");
            // Both SelectByField overloads stage fieldName and fieldValue. The second also stages
            // a fields array first, and its key SelectByField_7 keeps the two apart.
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable bizResult = Run("CBizPoSkuHistory::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet Update(DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            Hashtable bizResult = Run("CBizPoSkuHistory::Update", TYPE_NAME, "Update_8");
            // Returns the DataSet found in the result Hashtable rather than the ds that was passed
            // in.
            return (DataSet) bizResult["!ReturnValue"];
        }
    }
}
