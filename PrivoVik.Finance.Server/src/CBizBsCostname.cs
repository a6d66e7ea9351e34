#pragma warning disable 1591

namespace PrivoVik.Finance.Server
{
    using System.Data;
    using System.Collections;
    using PrivoVik.WebService.Proxy;
    
    public class CBizBsCostname : CSoapClientProxy , PrivoVik.Common.IBizBase
    {
        
        /// <summary>
        /// Every Run call in this class passes this string as its second argument. It names a type
        /// in the Socket namespace, not this class's own namespace, so it cannot be derived from
        /// this class's name.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizBsCostname";
        
        public System.Data.DataSet Select(string criteriaString)
        {
            // Arguments pile up through AddParameter, so the reset has to come first in each
            // method. Without it, an earlier call's arguments could go out with this one.
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // All three Select overloads share the label "CBizBsCostname::Select". Only the third
            // argument, Select_1 to Select_3, tells them apart, so each tag must stay with its own
            // parameter set.
            Hashtable responseParameters = Run(@"CBizBsCostname::Select", TYPE_NAME, @"Select_1");
            // If the key is missing, the Hashtable indexer gives null and this cast returns a null
            // DataSet rather than throwing. A value of any other type throws InvalidCastException.
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable responseParameters = Run(@"CBizBsCostname::Select", TYPE_NAME, @"Select_2");
            // An out parameter must be assigned before the method returns. The (int) unbox throws
            // NullReferenceException when there is no "totalRecords" entry, and
            // InvalidCastException when the value is boxed as another type such as long.
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            // The whole string array goes across as one named parameter, ahead of the criteria
            // string.
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable responseParameters = Run(@"CBizBsCostname::Select", TYPE_NAME, @"Select_3");
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            Hashtable responseParameters = Run(@"CBizBsCostname::SelectById", TYPE_NAME, @"SelectById_4");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            // This overload shares the SelectById label with the key-only version but is told
            // apart by tag SelectById_5 instead of SelectById_4.
            Hashtable responseParameters = Run(@"CBizBsCostname::SelectById", TYPE_NAME, @"SelectById_5");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable responseParameters = Run(@"CBizBsCostname::SelectByField", TYPE_NAME, @"SelectByField_6");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            // This overload sends three parameters against the two sent under SelectByField_6. The
            // extra fields array is added first.
            AddParameter("fieldValue", fieldValue);
            Hashtable responseParameters = Run(@"CBizBsCostname::SelectByField", TYPE_NAME, @"SelectByField_7");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            // The result is read from the response and not from ds, so the DataSet handed in and
            // the one returned are treated as separate values here.
            Hashtable responseParameters = Run(@"CBizBsCostname::Update", TYPE_NAME, @"Update_8");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
    }
}
