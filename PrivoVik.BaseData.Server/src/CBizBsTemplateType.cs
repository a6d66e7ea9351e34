/*
 * Maps the IBizBase operations for CBizBsTemplateType onto calls through the inherited
 * CSoapClientProxy members. No data is handled locally. Each method clears the parameter list,
 * adds its arguments under literal names, calls Run with a "CBizBsTemplateType::" label, TYPE_NAME
 * and a key numbered 1 to 8, and casts the "!ReturnValue" entry of the result. The numbered key is
 * what separates overloads that share a label, such as Select_1 to Select_3.
 */
#region using

using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

#endregion

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// The class has no fields of its own, so any parameter state lives in the CSoapClientProxy
    /// base. Each method resets that state with ClearParameters before adding arguments.
    /// </summary>
    public class CBizBsTemplateType : CSoapClientProxy, IBizBase {
        /// <summary>
        /// TYPE_NAME is passed to every Run call and names a Socket-namespace type, not this class.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsTemplateType";
        #region IBiz 成员
        public DataSet Select(string criteriaString) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsTemplateType::Select", TYPE_NAME, "Select_1");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string criteriaString, out int totalRecords) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsTemplateType::Select", TYPE_NAME, "Select_2");
            // The (int) unboxing throws NullReferenceException when "totalRecords" is absent, and
            // InvalidCastException when it is boxed as a different type.
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords) {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            System.Collections.Hashtable oResult = Run("CBizBsTemplateType::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// SelectById_4 sends keyValue alone under the literal name "keyValue". The overload below
        /// adds "fields" first.
        /// </summary>
        public DataSet SelectById(object keyValue) {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsTemplateType::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(string[] fields, object keyValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsTemplateType::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectByField(string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsTemplateType::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// Three arguments are added in fixed order after the reset. A null fields array is still
        /// passed to AddParameter.
        /// </summary>
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsTemplateType::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Update(DataSet ds) {
            ClearParameters();
            AddParameter("ds", ds);
            System.Collections.Hashtable oResult = Run("CBizBsTemplateType::Update", TYPE_NAME, "Update_8");
            // A (DataSet) cast on a null entry yields null, so a missing result is not an error at
            // this point.
            return (DataSet)(oResult["!ReturnValue"]);
        }
        #endregion
    }
}
