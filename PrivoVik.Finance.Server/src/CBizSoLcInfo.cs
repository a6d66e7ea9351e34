/*
 * Client proxy for the remote CBizSoLcInfo object. Each query or update clears the inherited
 * parameter list, adds its arguments under literal names, and calls Run with a label, the remote
 * type name and a numbered id. It then casts entries from the returned Hashtable: '!ReturnValue'
 * always, and 'totalRecords' for the two overloads with an out count.
 */
namespace PrivoVik.Finance.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizSoLcInfo : CSoapClientProxy, IBizBase
    {
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizSoLcInfo";

        /// <summary>
        /// With a missing '!ReturnValue' entry, the Hashtable indexer returns null and the cast
        /// passes it on, so callers must allow for a null DataSet.
        /// </summary>
        public DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            return (DataSet)this.Run("CBizSoLcInfo::Select", "PrivoVik.Finance.Socket.CBizSoLcInfo", "Select_1")["!ReturnValue"];
        }

        public DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable hashtable = this.Run("CBizSoLcInfo::Select", "PrivoVik.Finance.Socket.CBizSoLcInfo", "Select_2");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        /// <summary>
        /// The count is unboxed only after Run returns. If Run throws, the exception reaches the
        /// caller and totalRecords is never assigned.
        /// </summary>
        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable hashtable = this.Run("CBizSoLcInfo::Select", "PrivoVik.Finance.Socket.CBizSoLcInfo", "Select_3");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizSoLcInfo::SelectById", "PrivoVik.Finance.Socket.CBizSoLcInfo", "SelectById_4")["!ReturnValue"];
        }

        public DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizSoLcInfo::SelectById", "PrivoVik.Finance.Socket.CBizSoLcInfo", "SelectById_5")["!ReturnValue"];
        }

        /// <summary>
        /// Both SelectByField overloads send fieldName and fieldValue. The longer one adds 'fields'
        /// first and uses the id SelectByField_7 instead of SelectByField_6.
        /// </summary>
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizSoLcInfo::SelectByField", "PrivoVik.Finance.Socket.CBizSoLcInfo", "SelectByField_6")["!ReturnValue"];
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizSoLcInfo::SelectByField", "PrivoVik.Finance.Socket.CBizSoLcInfo", "SelectByField_7")["!ReturnValue"];
        }

        /// <summary>
        /// Sends the DataSet as 'ds'. The returned DataSet comes from '!ReturnValue', not the
        /// argument.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            return (DataSet)this.Run("CBizSoLcInfo::Update", "PrivoVik.Finance.Socket.CBizSoLcInfo", "Update_8")["!ReturnValue"];
        }
    }
}
