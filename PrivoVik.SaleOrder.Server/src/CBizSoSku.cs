/*
 * Proxy that provides the IBizBase operations for one remote object, with the same calling
 * sequence as the other IBizBase proxies in this namespace. Each call clears the inherited
 * parameters, adds its arguments under fixed names and calls Run. Overloads share one label and
 * differ only by the numbered key. The returned DataSet is the "!ReturnValue" entry of the
 * Hashtable from Run.
 */
namespace PrivoVik.SaleOrder.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizSoSku : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// Equals the remote type string used in every Run call, though the methods use their own
        /// literal.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoSku";

        /// <summary>
        /// Returns the remote result rather than changing ds in place.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            Hashtable outParameters = base.Run("CBizSoSku::Update", "PrivoVik.SaleOrder.Socket.CBizSoSku", "Update_1");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "criterias" under the key Select_2.
        /// </summary>
        public DataSet Select(string criterias)
        {
            base.ClearParameters();
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoSku::Select", "PrivoVik.SaleOrder.Socket.CBizSoSku", "Select_2");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Uses the key Select_3 to reach the overload that also returns a count.
        /// </summary>
        public DataSet Select(string criterias, out int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoSku::Select", "PrivoVik.SaleOrder.Socket.CBizSoSku", "Select_3");
            // Throws NullReferenceException when "totalRecords" is absent or null, and
            // InvalidCastException when it is not a boxed int.
            totalRecords = (int) outParameters["totalRecords"];
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "cols" before "criterias" under the key Select_4, and reads the same two outputs.
        /// </summary>
        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("cols", cols);
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoSku::Select", "PrivoVik.SaleOrder.Socket.CBizSoSku", "Select_4");
            totalRecords = (int) outParameters["totalRecords"];
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Accepts any key type as object and adds it unchanged.
        /// </summary>
        public DataSet SelectById(object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            Hashtable outParameters = base.Run("CBizSoSku::SelectById", "PrivoVik.SaleOrder.Socket.CBizSoSku", "SelectById_5");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "cols" then "keyValue" under the key SelectById_6.
        /// </summary>
        public DataSet SelectById(string[] cols, object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("cols", cols);
            base.AddParameter("keyValue", keyValue);
            Hashtable outParameters = base.Run("CBizSoSku::SelectById", "PrivoVik.SaleOrder.Socket.CBizSoSku", "SelectById_6");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "fieldName" then "fieldValue".
        /// </summary>
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            Hashtable outParameters = base.Run("CBizSoSku::SelectByField", "PrivoVik.SaleOrder.Socket.CBizSoSku", "SelectByField_7");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends the column list under the name "fields", followed by the field name and value.
        /// </summary>
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fields", fields);
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            Hashtable outParameters = base.Run("CBizSoSku::SelectByField", "PrivoVik.SaleOrder.Socket.CBizSoSku", "SelectByField_8");
            return (DataSet) outParameters["!ReturnValue"];
        }
    }
}
