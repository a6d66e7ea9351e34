/*
 * Proxy that provides the IBizBase operations for one remote object. Each method clears the
 * inherited parameter set, adds its arguments under fixed names and calls Run with a label, the
 * remote type string and a key. Overloads with the same label, such as the three Select methods,
 * are told apart only by the key suffix (_2, _3, _4). The DataSet returned is the "!ReturnValue"
 * entry of the result; the totalRecords overloads also take an int from "totalRecords".
 */
namespace PrivoVik.SaleOrder.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizSoWriteOffNo : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// The same text is passed literally to Run in each method; changing only this constant
        /// would not change the calls.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo";

        /// <summary>
        /// Sends "ds" and returns the DataSet from the Run result; the argument itself is not
        /// written to.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            Hashtable outParameters = base.Run("CBizSoWriteOffNo::Update", "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo", "Update_1");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// The key Select_2 sends criteria only and reads back one output.
        /// </summary>
        public DataSet Select(string criterias)
        {
            base.ClearParameters();
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoWriteOffNo::Select", "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo", "Select_2");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Select_3 reads back a count as well as the DataSet.
        /// </summary>
        public DataSet Select(string criterias, out int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoWriteOffNo::Select", "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo", "Select_3");
            // If the entry is missing or null, unboxing throws NullReferenceException; any boxed
            // type other than int throws InvalidCastException.
            totalRecords = (int) outParameters["totalRecords"];
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Adds the column array before the criteria string, under the key Select_4.
        /// </summary>
        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("cols", cols);
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoWriteOffNo::Select", "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo", "Select_4");
            totalRecords = (int) outParameters["totalRecords"];
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// keyValue is typed object, so any key type passes through with no conversion.
        /// </summary>
        public DataSet SelectById(object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            Hashtable outParameters = base.Run("CBizSoWriteOffNo::SelectById", "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo", "SelectById_5");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// The column list comes first, then the key; the key SelectById_6 separates this from the
        /// one-argument form.
        /// </summary>
        public DataSet SelectById(string[] cols, object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("cols", cols);
            base.AddParameter("keyValue", keyValue);
            Hashtable outParameters = base.Run("CBizSoWriteOffNo::SelectById", "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo", "SelectById_6");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends the field name and then the value to match.
        /// </summary>
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            Hashtable outParameters = base.Run("CBizSoWriteOffNo::SelectByField", "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo", "SelectByField_7");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Three parameters, with the column list named "fields" rather than "cols".
        /// </summary>
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fields", fields);
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            Hashtable outParameters = base.Run("CBizSoWriteOffNo::SelectByField", "PrivoVik.SaleOrder.Socket.CBizSoWriteOffNo", "SelectByField_8");
            return (DataSet) outParameters["!ReturnValue"];
        }
    }
}
