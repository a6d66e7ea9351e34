#pragma warning disable 1591

namespace PrivoVik.Finance.Server
{
    using System.Data;
    using System.Collections;
    using PrivoVik.WebService.Proxy;
    
    public class CBizFiApplyPayDetail : CSoapClientProxy , PrivoVik.Common.IBizBase
    {
        
        /// <summary>
        /// Each Run call in the class gets this string as its second argument. It sits in the
        /// Socket namespace, not this class's namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiApplyPayDetail";
        
        public System.Data.DataSet Select(string criteriaString)
        {
            // The reset is the first step, so this call's arguments are not mixed with those of a
            // previous call.
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // The shared "CBizFiApplyPayDetail::Select" label covers three overloads, and the tag
            // Select_1 picks this one.
            Hashtable responseParameters = Run(@"CBizFiApplyPayDetail::Select", TYPE_NAME, @"Select_1");
            // A missing entry gives null here, while a value of a different type throws
            // InvalidCastException.
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable responseParameters = Run(@"CBizFiApplyPayDetail::Select", TYPE_NAME, @"Select_2");
            // The out value must be assigned before returning. If "totalRecords" is absent, or
            // holds anything other than a boxed int, the unbox throws.
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            // The whole cols array goes as one parameter, followed by the criterias string.
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable responseParameters = Run(@"CBizFiApplyPayDetail::Select", TYPE_NAME, @"Select_3");
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            // Only the key is sent, under tag SelectById_4. The field-list version below adds
            // fields first and uses SelectById_5.
            Hashtable responseParameters = Run(@"CBizFiApplyPayDetail::SelectById", TYPE_NAME, @"SelectById_4");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            Hashtable responseParameters = Run(@"CBizFiApplyPayDetail::SelectById", TYPE_NAME, @"SelectById_5");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            // The value is typed as object and is passed on unconverted, under tag
            // SelectByField_6.
            Hashtable responseParameters = Run(@"CBizFiApplyPayDetail::SelectByField", TYPE_NAME, @"SelectByField_6");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            // This overload adds fields, then fieldName, then fieldValue, and goes out under tag
            // SelectByField_7.
            Hashtable responseParameters = Run(@"CBizFiApplyPayDetail::SelectByField", TYPE_NAME, @"SelectByField_7");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            // The result is taken from the response rather than from ds, so callers get whatever
            // DataSet Run reports.
            Hashtable responseParameters = Run(@"CBizFiApplyPayDetail::Update", TYPE_NAME, @"Update_8");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
    }
}
