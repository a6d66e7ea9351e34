#pragma warning disable 1591

namespace PrivoVik.Finance.Server
{
    using System.Data;
    using System.Collections;
    using PrivoVik.WebService.Proxy;
    
    public class CBizFiPayitemDetail : CSoapClientProxy , PrivoVik.Common.IBizBase
    {
        
        /// <summary>
        /// All Run calls in this class pass this string as their second argument. It refers to the
        /// Socket namespace, not this class's own namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiPayitemDetail";
        
        public System.Data.DataSet Select(string criteriaString)
        {
            // Clearing comes first in every method, so arguments from an earlier call on this
            // instance are not added to this one.
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // The tags Select_1, Select_2 and Select_3 tell apart three overloads that share the
            // "CBizFiPayitemDetail::Select" label.
            Hashtable responseParameters = Run(@"CBizFiPayitemDetail::Select", TYPE_NAME, @"Select_1");
            // The cast gives null if the key is missing and throws InvalidCastException if the
            // value is not a DataSet.
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable responseParameters = Run(@"CBizFiPayitemDetail::Select", TYPE_NAME, @"Select_2");
            // An out parameter must be set before the return. The int unbox throws
            // NullReferenceException when "totalRecords" is missing and InvalidCastException when
            // the value is another boxed type.
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            // cols is added before criterias, and the whole array is sent as a single parameter.
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable responseParameters = Run(@"CBizFiPayitemDetail::Select", TYPE_NAME, @"Select_3");
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            // The key is an object and passes through to AddParameter with no type check.
            Hashtable responseParameters = Run(@"CBizFiPayitemDetail::SelectById", TYPE_NAME, @"SelectById_4");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            // This variant adds the fields array before the key and is told apart by tag
            // SelectById_5.
            Hashtable responseParameters = Run(@"CBizFiPayitemDetail::SelectById", TYPE_NAME, @"SelectById_5");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable responseParameters = Run(@"CBizFiPayitemDetail::SelectByField", TYPE_NAME, @"SelectByField_6");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            // This overload sends the fields array, then the field name, then the value, and
            // differs from SelectByField_6 only in that extra first parameter.
            Hashtable responseParameters = Run(@"CBizFiPayitemDetail::SelectByField", TYPE_NAME, @"SelectByField_7");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            // The method returns the DataSet found in the response, which is treated as a separate
            // value from the ds that was passed in.
            Hashtable responseParameters = Run(@"CBizFiPayitemDetail::Update", TYPE_NAME, @"Update_8");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
    }
}
