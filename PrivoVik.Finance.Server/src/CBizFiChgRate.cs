/*
 * Client proxy for the remote CBizFiChgRate object. Each method resets the parameter list it
 * inherits from CSoapClientProxy, adds its arguments under fixed string names, and calls Run. It
 * then reads the result from the Hashtable that Run returns, under '!ReturnValue' and, for the
 * overloads with an out count, also under 'totalRecords'. The class keeps no state of its own
 * besides the constant.
 */
namespace PrivoVik.Finance.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizFiChgRate : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// Every Run call below repeats this text as a literal instead of using the constant, so
        /// changing the constant alone leaves what the methods send unchanged.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiChgRate";

        /// <summary>
        /// The three Select overloads share the label 'CBizFiChgRate::Select', and only the third
        /// Run argument differs between them, Select_1 to Select_3.
        /// </summary>
        public DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            return (DataSet)this.Run("CBizFiChgRate::Select", "PrivoVik.Finance.Socket.CBizFiChgRate", "Select_1")["!ReturnValue"];
        }

        public DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable hashtable = this.Run("CBizFiChgRate::Select", "PrivoVik.Finance.Socket.CBizFiChgRate", "Select_2");
            // The count comes back in the same Hashtable as the DataSet. Unboxing with (int)
            // throws if the entry is missing (null) or holds any type other than int.
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable hashtable = this.Run("CBizFiChgRate::Select", "PrivoVik.Finance.Socket.CBizFiChgRate", "Select_3");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizFiChgRate::SelectById", "PrivoVik.Finance.Socket.CBizFiChgRate", "SelectById_4")["!ReturnValue"];
        }

        public DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizFiChgRate::SelectById", "PrivoVik.Finance.Socket.CBizFiChgRate", "SelectById_5")["!ReturnValue"];
        }

        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizFiChgRate::SelectByField", "PrivoVik.Finance.Socket.CBizFiChgRate", "SelectByField_6")["!ReturnValue"];
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizFiChgRate::SelectByField", "PrivoVik.Finance.Socket.CBizFiChgRate", "SelectByField_7")["!ReturnValue"];
        }

        public DataSet Update(DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            return (DataSet)this.Run("CBizFiChgRate::Update", "PrivoVik.Finance.Socket.CBizFiChgRate", "Update_8")["!ReturnValue"];
        }
    }
}
