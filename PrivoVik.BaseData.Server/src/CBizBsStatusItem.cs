/*
 * Presents CBizBsStatusItem's IBizBase operations on the client, where each call is packed into
 * parameters and sent through the inherited CSoapClientProxy Run. Every method runs
 * ClearParameters, then one AddParameter per argument, then Run with a label, TYPE_NAME and a key
 * numbered 1 to 8 in method order. The result is cast from the Hashtable's "!ReturnValue" entry.
 * The two Select overloads with an out count also read a "totalRecords" entry from that same
 * Hashtable.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// CBizBsStatusItem 数据业务类。
    /// </summary>
    public class CBizBsStatusItem : CSoapClientProxy, IBizBase {
        /// <summary>
        /// All Run calls in this class pass this constant as their type argument, so it must match
        /// for every method at once.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsStatusItem";
        #region IBiz 成员
        public DataSet Select(string criteriaString) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusItem::Select", TYPE_NAME, "Select_1");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string criteriaString, out int totalRecords) {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable oResult = Run("CBizBsStatusItem::Select", TYPE_NAME, "Select_2");
            // The (int) unboxing throws NullReferenceException when the entry is absent, and
            // InvalidCastException when it is boxed as another type.
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords) {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            System.Collections.Hashtable oResult = Run("CBizBsStatusItem::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)(oResult["totalRecords"]);
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(object keyValue) {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusItem::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet SelectById(string[] fields, object keyValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusItem::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// Label and key are given as separate strings. Both overloads share
        /// "CBizBsStatusItem::SelectByField" and differ only in SelectByField_6 versus
        /// SelectByField_7.
        /// </summary>
        public DataSet SelectByField(string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusItem::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// Three AddParameter calls follow the reset. A fourth argument added here would also need
        /// its own literal name.
        /// </summary>
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable oResult = Run("CBizBsStatusItem::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        public DataSet Update(DataSet ds) {
            ClearParameters();
            AddParameter("ds", ds);
            System.Collections.Hashtable oResult = Run("CBizBsStatusItem::Update", TYPE_NAME, "Update_8");
            // Update returns the DataSet from "!ReturnValue", which is a separate value from ds as
            // far as this method goes. A null entry returns null.
            return (DataSet)(oResult["!ReturnValue"]);
        }
        #endregion
    }
}
