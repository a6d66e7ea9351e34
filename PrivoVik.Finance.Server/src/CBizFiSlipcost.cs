/*
 * Client proxy for the remote CBizFiSlipcost object. The queries and the update each clear the
 * inherited parameter list, add their arguments under literal names, and call Run. Each then casts
 * the '!ReturnValue' entry of the returned Hashtable to DataSet. The two overloads with an out
 * parameter also unbox a 'totalRecords' entry from the same table.
 */
namespace PrivoVik.Finance.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizFiSlipcost : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// The literal in each Run call below matches this value. The constant is public and is not
        /// read by any method in this class.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiSlipcost";

        public DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            return (DataSet)this.Run("CBizFiSlipcost::Select", "PrivoVik.Finance.Socket.CBizFiSlipcost", "Select_1")["!ReturnValue"];
        }

        /// <summary>
        /// Both out overloads take the count from Run's Hashtable under 'totalRecords'. With a null
        /// or non-int entry the (int) unbox throws, and the exception reaches the caller in place
        /// of a result.
        /// </summary>
        public DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable hashtable = this.Run("CBizFiSlipcost::Select", "PrivoVik.Finance.Socket.CBizFiSlipcost", "Select_2");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable hashtable = this.Run("CBizFiSlipcost::Select", "PrivoVik.Finance.Socket.CBizFiSlipcost", "Select_3");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizFiSlipcost::SelectById", "PrivoVik.Finance.Socket.CBizFiSlipcost", "SelectById_4")["!ReturnValue"];
        }

        /// <summary>
        /// fields is added before keyValue, in signature order. The id SelectById_5 distinguishes
        /// this overload from the keyValue-only one, which uses SelectById_4.
        /// </summary>
        public DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizFiSlipcost::SelectById", "PrivoVik.Finance.Socket.CBizFiSlipcost", "SelectById_5")["!ReturnValue"];
        }

        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizFiSlipcost::SelectByField", "PrivoVik.Finance.Socket.CBizFiSlipcost", "SelectByField_6")["!ReturnValue"];
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizFiSlipcost::SelectByField", "PrivoVik.Finance.Socket.CBizFiSlipcost", "SelectByField_7")["!ReturnValue"];
        }

        /// <summary>
        /// The DataSet goes out as the single parameter 'ds'. The one returned is taken from
        /// '!ReturnValue', not the argument itself.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            return (DataSet)this.Run("CBizFiSlipcost::Update", "PrivoVik.Finance.Socket.CBizFiSlipcost", "Update_8")["!ReturnValue"];
        }
    }
}
