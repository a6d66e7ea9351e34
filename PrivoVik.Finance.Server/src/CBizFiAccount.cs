#pragma warning disable 1591

namespace PrivoVik.Finance.Server
{
    using System.Data;
    using System.Collections;
    using PrivoVik.WebService.Proxy;
    
    public class CBizFiAccount : CSoapClientProxy , PrivoVik.Common.IBizBase
    {
        
        /// <summary>
        /// This string is passed as the second argument of every Run call below. It points into the
        /// Socket namespace, not this class's own namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiAccount";
        
        public System.Data.DataSet Select(string criteriaString)
        {
            // The reset comes before any AddParameter call so that only this call's arguments are
            // in the list when Run is invoked.
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // The tag Select_1 is what separates this overload from the other two, because they
            // all use the same "CBizFiAccount::Select" label.
            Hashtable responseParameters = Run(@"CBizFiAccount::Select", TYPE_NAME, @"Select_1");
            // A missing "!ReturnValue" entry reads as null, so this returns null. A non-DataSet
            // value throws InvalidCastException.
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable responseParameters = Run(@"CBizFiAccount::Select", TYPE_NAME, @"Select_2");
            // The count comes from a response key matching the out parameter's name. Unboxing
            // throws NullReferenceException if the key is absent, and InvalidCastException if the
            // value is not a boxed int.
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            // The column array and the criteria string are added under the names cols and
            // criterias, which differ from the criteriaString name used by the other two Select
            // overloads.
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable responseParameters = Run(@"CBizFiAccount::Select", TYPE_NAME, @"Select_3");
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            // The key is sent as an object, so its type is not checked here before the call.
            Hashtable responseParameters = Run(@"CBizFiAccount::SelectById", TYPE_NAME, @"SelectById_4");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            // This overload uses tag SelectById_5, while the key-only version uses SelectById_4,
            // under the same SelectById label.
            Hashtable responseParameters = Run(@"CBizFiAccount::SelectById", TYPE_NAME, @"SelectById_5");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable responseParameters = Run(@"CBizFiAccount::SelectByField", TYPE_NAME, @"SelectByField_6");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            // fieldValue is an object, like keyValue, and is passed on without any conversion.
            AddParameter("fieldValue", fieldValue);
            Hashtable responseParameters = Run(@"CBizFiAccount::SelectByField", TYPE_NAME, @"SelectByField_7");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            // The caller gets back whatever DataSet the response holds, not the ds argument
            // itself.
            Hashtable responseParameters = Run(@"CBizFiAccount::Update", TYPE_NAME, @"Update_8");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
    }
}
