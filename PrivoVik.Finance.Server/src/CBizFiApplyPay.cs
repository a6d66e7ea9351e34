#pragma warning disable 1591

namespace PrivoVik.Finance.Server
{
    using System.Data;
    using System.Collections;
    using PrivoVik.WebService.Proxy;
    using PrivoVik.Finance.Common;
    
    public class CBizFiApplyPay : CSoapClientProxy , IBizFiApplyPay, PrivoVik.Common.IBizBase
    {
        
        /// <summary>
        /// All eleven Run calls in this class use this string. It names a type in the Socket
        /// namespace, not this class's namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiApplyPay";
        
        public System.Data.DataSet Select(string criteriaString)
        {
            // Each method clears before adding. Otherwise AddParameter would append to whatever an
            // earlier call on this instance left behind.
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            // The three Select overloads share one label, and the tag Select_1, _2 or _3 tells
            // them apart.
            Hashtable responseParameters = Run(@"CBizFiApplyPay::Select", TYPE_NAME, @"Select_1");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            AddParameter("criteriaString", criteriaString);
            Hashtable responseParameters = Run(@"CBizFiApplyPay::Select", TYPE_NAME, @"Select_2");
            // totalRecords must be set before the return because it is an out parameter. The unbox
            // throws if the entry is missing or is not a boxed int.
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            // This overload adds cols before criterias and is told apart from the criteriaString
            // overloads by tag Select_3.
            Hashtable responseParameters = Run(@"CBizFiApplyPay::Select", TYPE_NAME, @"Select_3");
            totalRecords = ((int)(responseParameters["totalRecords"]));
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(object keyValue)
        {
            ClearParameters();
            AddParameter("keyValue", keyValue);
            // keyValue is typed as object and passes straight into AddParameter.
            Hashtable responseParameters = Run(@"CBizFiApplyPay::SelectById", TYPE_NAME, @"SelectById_4");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("keyValue", keyValue);
            // This overload adds the fields array before the key, under tag SelectById_5.
            Hashtable responseParameters = Run(@"CBizFiApplyPay::SelectById", TYPE_NAME, @"SelectById_5");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable responseParameters = Run(@"CBizFiApplyPay::SelectByField", TYPE_NAME, @"SelectByField_6");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            // SelectByField_7 sends three parameters and SelectByField_6 sends two. Both share the
            // SelectByField label.
            Hashtable responseParameters = Run(@"CBizFiApplyPay::SelectByField", TYPE_NAME, @"SelectByField_7");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            ClearParameters();
            AddParameter("ds", ds);
            // The returned DataSet is read from the response and is handled separately from ds.
            Hashtable responseParameters = Run(@"CBizFiApplyPay::Update", TYPE_NAME, @"Update_8");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet GetPrintData(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            // The tag numbering starts again at 1 for this method and the next two. Each label
            // here is unique, so the label and tag together still mark out one call.
            Hashtable responseParameters = Run(@"CBizFiApplyPay::GetPrintData", TYPE_NAME, @"GetPrintData_1");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SearchApplyPayList(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            // This method takes a single filter string, like GetPrintData, but goes under its own
            // label and tag SearchApplyPayList_2.
            Hashtable responseParameters = Run(@"CBizFiApplyPay::SearchApplyPayList", TYPE_NAME, @"SearchApplyPayList_2");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public bool DeleteApplyPayList(string headerId)
        {
            ClearParameters();
            AddParameter("headerId", headerId);
            Hashtable responseParameters = Run(@"CBizFiApplyPay::DeleteApplyPayList", TYPE_NAME, @"DeleteApplyPayList_3");
            // Unboxing to bool is stricter than the DataSet casts. A missing "!ReturnValue" gives
            // null and throws NullReferenceException instead of returning false, and a non-bool
            // value throws InvalidCastException.
            return ((bool)(responseParameters["!ReturnValue"]));
        }
    }
}
