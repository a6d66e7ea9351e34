#pragma warning disable 1591

namespace PrivoVik.Finance.Server
{
    using System.Data;
    using System.Collections;
    using PrivoVik.WebService.Proxy;
    
    public class CBizFiRecemoneyItem : CSoapClientProxy , PrivoVik.Common.IBizBase
    {
        
        /// <summary>
        /// Each Run call below passes this string as its second argument. It names a type in the
        /// Socket namespace, not this class's namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiRecemoneyItem";
        
        public System.Data.DataSet Select(string criteriaString)
        {
            // The reset must come before AddParameter, or arguments left over from a previous call
            // could go out with this one.
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // The three Select overloads share one label, and this tag, Select_1, is what selects
            // this one.
            Hashtable responseParameters = Run(@"CBizFiRecemoneyItem::Select", TYPE_NAME, @"Select_1");
            // A missing "!ReturnValue" gives a null DataSet, while a value of another type throws
            // InvalidCastException.
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable responseParameters = Run(@"CBizFiRecemoneyItem::Select", TYPE_NAME, @"Select_2");
            // The out count has to be assigned before returning. The unbox throws if the response
            // has no "totalRecords" entry or holds something other than a boxed int.
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            // The column array is sent whole under cols, with the criteria string after it under
            // criterias.
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable responseParameters = Run(@"CBizFiRecemoneyItem::Select", TYPE_NAME, @"Select_3");
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            // Only keyValue is sent here, under tag SelectById_4. The overload below adds fields
            // and uses SelectById_5.
            Hashtable responseParameters = Run(@"CBizFiRecemoneyItem::SelectById", TYPE_NAME, @"SelectById_4");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            Hashtable responseParameters = Run(@"CBizFiRecemoneyItem::SelectById", TYPE_NAME, @"SelectById_5");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            // fieldName and fieldValue are sent in that order. The value is an object and is not
            // converted.
            Hashtable responseParameters = Run(@"CBizFiRecemoneyItem::SelectByField", TYPE_NAME, @"SelectByField_6");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            // SelectByField_7 puts the fields array ahead of the name and value that
            // SelectByField_6 sends.
            Hashtable responseParameters = Run(@"CBizFiRecemoneyItem::SelectByField", TYPE_NAME, @"SelectByField_7");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            // The returned DataSet comes from the response, not from ds, so the two are handled as
            // separate values.
            Hashtable responseParameters = Run(@"CBizFiRecemoneyItem::Update", TYPE_NAME, @"Update_8");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
    }
}
