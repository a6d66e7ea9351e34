/*
 * Client proxy for the remote CBizFiOrderCost object. Each method calls ClearParameters, then
 * AddParameter once per argument in declaration order, then Run with a 'Class::Method' label, the
 * remote type name and a numbered operation id. Results are read from the returned Hashtable by
 * key and cast to the method's declared return type.
 */
namespace PrivoVik.Finance.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizFiOrderCost : CSoapClientProxy, IBizBase
    {
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiOrderCost";

        public DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            return (DataSet)this.Run("CBizFiOrderCost::Select", "PrivoVik.Finance.Socket.CBizFiOrderCost", "Select_1")["!ReturnValue"];
        }

        public DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable hashtable = this.Run("CBizFiOrderCost::Select", "PrivoVik.Finance.Socket.CBizFiOrderCost", "Select_2");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable hashtable = this.Run("CBizFiOrderCost::Select", "PrivoVik.Finance.Socket.CBizFiOrderCost", "Select_3");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        /// <summary>
        /// The literal given to AddParameter is independent of the C# parameter name: renaming
        /// keyValue in the signature leaves the call unchanged, but editing the literal changes it.
        /// The two SelectById overloads differ in Run's third argument, SelectById_4 versus
        /// SelectById_5.
        /// </summary>
        public DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizFiOrderCost::SelectById", "PrivoVik.Finance.Socket.CBizFiOrderCost", "SelectById_4")["!ReturnValue"];
        }

        public DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizFiOrderCost::SelectById", "PrivoVik.Finance.Socket.CBizFiOrderCost", "SelectById_5")["!ReturnValue"];
        }

        /// <summary>
        /// fieldValue is typed object, so any value, including null, is handed to AddParameter
        /// without a check here. fieldName is likewise passed on as given.
        /// </summary>
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizFiOrderCost::SelectByField", "PrivoVik.Finance.Socket.CBizFiOrderCost", "SelectByField_6")["!ReturnValue"];
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizFiOrderCost::SelectByField", "PrivoVik.Finance.Socket.CBizFiOrderCost", "SelectByField_7")["!ReturnValue"];
        }

        /// <summary>
        /// Only the DataSet found under '!ReturnValue' is returned. If that entry is missing, the
        /// cast yields null rather than throwing, because a Hashtable returns null for an absent
        /// key.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            return (DataSet)this.Run("CBizFiOrderCost::Update", "PrivoVik.Finance.Socket.CBizFiOrderCost", "Update_8")["!ReturnValue"];
        }
    }
}
