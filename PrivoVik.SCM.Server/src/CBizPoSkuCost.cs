/*
 * Forwards Select, SelectById, SelectByField and Update calls for CBizPoSkuCost through the
 * inherited SOAP client proxy; none of them touches a database here. Every method runs the same
 * sequence: clear the staged parameters, stage each argument under its own name, call Run with a
 * label, TYPE_NAME and a numbered method key, then cast entries of the returned Hashtable. Only
 * the "!ReturnValue" entry, plus "totalRecords" for the counting overloads, is read back.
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
    public class CBizPoSkuCost : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// Passed as the second argument to every Run call; it names a type in the
        /// PrivoVik.SCM.Socket namespace rather than this class's own namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizPoSkuCost";

        public DataSet Select(string criteriaString)
        {
            // ClearParameters comes before any AddParameter in every method, so Run sees only the
            // arguments staged by this call.
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // All three Select overloads share the label "CBizPoSkuCost::Select". Only the
            // numbered key (Select_1, Select_2, Select_3) tells them apart.
            Hashtable bizResult = Run("CBizPoSkuCost::Select", TYPE_NAME, "Select_1");
            // A missing entry comes back from the Hashtable as null and is returned as null. A
            // value that is not a DataSet throws InvalidCastException.
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable bizResult = Run("CBizPoSkuCost::Select", TYPE_NAME, "Select_2");
            // The (int) unbox needs a boxed int under "totalRecords". If the key is absent, the
            // Hashtable yields null and the cast throws NullReferenceException.
            totalRecords = (int) bizResult["totalRecords"];
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable bizResult = Run("CBizPoSkuCost::Select", TYPE_NAME, "Select_3");
            totalRecords = (int) bizResult["totalRecords"];
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            // The numbering continues across methods (SelectById_4, SelectById_5), so each key
            // stays unique within the class.
            Hashtable bizResult = Run("CBizPoSkuCost::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            Hashtable bizResult = Run("CBizPoSkuCost::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable bizResult = Run("CBizPoSkuCost::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable bizResult = Run("CBizPoSkuCost::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet Update(DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            // The method returns the DataSet found under "!ReturnValue", not the ds argument it
            // was given.
            Hashtable bizResult = Run("CBizPoSkuCost::Update", TYPE_NAME, "Update_8");
            return (DataSet) bizResult["!ReturnValue"];
        }
    }
}
