/*
 * Supplies CBizBsStatusValue's IBizBase operations on the client side by calling inherited
 * CSoapClientProxy members rather than doing any work here. Each method resets the parameter list,
 * adds its arguments by literal name, and runs Run with a "CBizBsStatusValue::" label, TYPE_NAME
 * and a key suffixed 1 to 8. It then casts the "!ReturnValue" entry of the returned Hashtable.
 * Methods with an out count read it from a second entry, "totalRecords", of that same Hashtable.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// CBizBsStatusValue 数据业务类。
    /// </summary>
    public class CBizBsStatusValue : CSoapClientProxy, IBizBase {
        /// <summary>
        /// Every Run call here receives this constant, so editing it affects all eight methods
        /// together.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsStatusValue";
        #region IBiz 成员
        public DataSet Select(string criteriaString) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusValue::Select", TYPE_NAME, "Select_1");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string criteriaString, out int totalRecords) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusValue::Select", TYPE_NAME, "Select_2");
            // totalRecords must be assigned before the method returns. Unboxing a missing entry
            // throws NullReferenceException first.
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords) {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            System.Collections.Hashtable oResult = Run("CBizBsStatusValue::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(object keyValue) {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusValue::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// The literal names "fields" and "keyValue" are what gets sent. Renaming the C# parameters
        /// leaves them unchanged.
        /// </summary>
        public DataSet SelectById(string[] fields, object keyValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusValue::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusValue::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// This overload uses key SelectByField_7 and adds fields ahead of fieldName and
        /// fieldValue, which is the only difference from SelectByField_6.
        /// </summary>
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusValue::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Update(DataSet ds) {
            ClearParameters();
            AddParameter("ds", ds);
            System.Collections.Hashtable oResult = Run("CBizBsStatusValue::Update", TYPE_NAME, "Update_8");
            // The returned DataSet comes from "!ReturnValue", not from ds. A null entry comes back
            // as null rather than throwing.
            return (DataSet)(oResult["!ReturnValue"]);
        }
        #endregion
    }
}
