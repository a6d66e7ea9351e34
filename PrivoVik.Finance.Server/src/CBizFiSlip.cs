/*
 * Client proxy for the remote CBizFiSlip object. Each query or update resets the inherited
 * parameter list, adds its arguments by name, and invokes Run with the label, the type name and an
 * operation id. It then casts an entry from Run's Hashtable result. The overloads with an out
 * count read a second entry, 'totalRecords', from that same table.
 */
namespace PrivoVik.Finance.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizFiSlip : CSoapClientProxy, IBizBase
    {
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiSlip";

        public DataSet Select(string criteriaString)
        {
            // Each method here calls ClearParameters before any of its AddParameter calls, and Run
            // only after all of them; any new method should keep the same order.
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            return (DataSet)this.Run("CBizFiSlip::Select", "PrivoVik.Finance.Socket.CBizFiSlip", "Select_1")["!ReturnValue"];
        }

        public DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable hashtable = this.Run("CBizFiSlip::Select", "PrivoVik.Finance.Socket.CBizFiSlip", "Select_2");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        /// <summary>
        /// cols is added as a whole string array under a single name. The id Select_3 is what
        /// separates this overload from the single-string versions that share the label
        /// 'CBizFiSlip::Select'.
        /// </summary>
        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable hashtable = this.Run("CBizFiSlip::Select", "PrivoVik.Finance.Socket.CBizFiSlip", "Select_3");
            // The count is read before the DataSet is returned, so an invalid count entry throws
            // and the DataSet never reaches the caller.
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizFiSlip::SelectById", "PrivoVik.Finance.Socket.CBizFiSlip", "SelectById_4")["!ReturnValue"];
        }

        public DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizFiSlip::SelectById", "PrivoVik.Finance.Socket.CBizFiSlip", "SelectById_5")["!ReturnValue"];
        }

        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizFiSlip::SelectByField", "PrivoVik.Finance.Socket.CBizFiSlip", "SelectByField_6")["!ReturnValue"];
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizFiSlip::SelectByField", "PrivoVik.Finance.Socket.CBizFiSlip", "SelectByField_7")["!ReturnValue"];
        }

        public DataSet Update(DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            return (DataSet)this.Run("CBizFiSlip::Update", "PrivoVik.Finance.Socket.CBizFiSlip", "Update_8")["!ReturnValue"];
        }
    }
}
