/*
 * Proxy that provides the IBizBase operations for one remote object, in the same way as the other
 * IBizBase proxies in this namespace. Each method clears the inherited parameters, adds its
 * arguments by name and calls Run. Overloads with the same label, such as "CBizSoHeader::Select",
 * are told apart only by the numbered key. The result is the DataSet under "!ReturnValue"; the
 * totalRecords overloads also unbox an int from the same Hashtable.
 */
namespace PrivoVik.SaleOrder.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizSoHeader : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// This constant matches the literal passed to Run but is not used by the methods.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoHeader";

        /// <summary>
        /// Sends the whole DataSet as "ds" and returns the DataSet from the Run result.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            Hashtable outParameters = base.Run("CBizSoHeader::Update", "PrivoVik.SaleOrder.Socket.CBizSoHeader", "Update_1");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Uses the key Select_2; the label is shared with the next two overloads.
        /// </summary>
        public DataSet Select(string criterias)
        {
            base.ClearParameters();
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoHeader::Select", "PrivoVik.SaleOrder.Socket.CBizSoHeader", "Select_2");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Uses the key Select_3. The count is read from the same Hashtable as the DataSet.
        /// </summary>
        public DataSet Select(string criterias, out int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoHeader::Select", "PrivoVik.SaleOrder.Socket.CBizSoHeader", "Select_3");
            // A missing or null "totalRecords" throws NullReferenceException on unboxing, and a
            // non-int boxed value throws InvalidCastException.
            totalRecords = (int) outParameters["totalRecords"];
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "cols" and then "criterias" under the key Select_4.
        /// </summary>
        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("cols", cols);
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoHeader::Select", "PrivoVik.SaleOrder.Socket.CBizSoHeader", "Select_4");
            totalRecords = (int) outParameters["totalRecords"];
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// The key is passed as object and is not converted.
        /// </summary>
        public DataSet SelectById(object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            Hashtable outParameters = base.Run("CBizSoHeader::SelectById", "PrivoVik.SaleOrder.Socket.CBizSoHeader", "SelectById_5");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// The column list goes first, then the key, under the key SelectById_6.
        /// </summary>
        public DataSet SelectById(string[] cols, object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("cols", cols);
            base.AddParameter("keyValue", keyValue);
            Hashtable outParameters = base.Run("CBizSoHeader::SelectById", "PrivoVik.SaleOrder.Socket.CBizSoHeader", "SelectById_6");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends the field name and the value to match, in that order.
        /// </summary>
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            Hashtable outParameters = base.Run("CBizSoHeader::SelectByField", "PrivoVik.SaleOrder.Socket.CBizSoHeader", "SelectByField_7");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// The column list is named "fields" in this overload, not "cols".
        /// </summary>
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fields", fields);
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            Hashtable outParameters = base.Run("CBizSoHeader::SelectByField", "PrivoVik.SaleOrder.Socket.CBizSoHeader", "SelectByField_8");
            return (DataSet) outParameters["!ReturnValue"];
        }
    }
}
