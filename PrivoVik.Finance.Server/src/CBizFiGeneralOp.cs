#pragma warning disable 1591

namespace PrivoVik.Finance.Server
{
    using System.Data;
    using System.Collections;
    using PrivoVik.WebService.Proxy;
    using PrivoVik.Finance.Common;
    
    public class CBizFiGeneralOp : CSoapClientProxy , IBizFiGeneralOp
    {
        
        /// <summary>
        /// This string is the second argument of every Run call in this class, and it names a type
        /// in the Socket namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiGeneralOp";
        
        public System.Data.DataSet SearchPoAccountPay(string filter)
        {
            // The clear comes before the add so that only this call's filter is in the parameter
            // list.
            ClearParameters();
            AddParameter("filter", filter);
            // Each method here has its own label, and its tag carries a sequence number from 1 to
            // 7.
            Hashtable responseParameters = Run(@"CBizFiGeneralOp::SearchPoAccountPay", TYPE_NAME, @"SearchPoAccountPay_1");
            // A missing "!ReturnValue" reads as null and gives a null DataSet. A value of another
            // type throws InvalidCastException.
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet MaintainPoAccountPay(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            // The Maintain methods have the same shape as the Search methods: one filter in, one
            // DataSet out.
            Hashtable responseParameters = Run(@"CBizFiGeneralOp::MaintainPoAccountPay", TYPE_NAME, @"MaintainPoAccountPay_2");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SearchAccPaySummary(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            Hashtable responseParameters = Run(@"CBizFiGeneralOp::SearchAccPaySummary", TYPE_NAME, @"SearchAccPaySummary_3");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SearchPoApplyPay(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            Hashtable responseParameters = Run(@"CBizFiGeneralOp::SearchPoApplyPay", TYPE_NAME, @"SearchPoApplyPay_4");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SearchAccRecSummary(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            // Every method sends its argument under the same parameter name, "filter".
            Hashtable responseParameters = Run(@"CBizFiGeneralOp::SearchAccRecSummary", TYPE_NAME, @"SearchAccRecSummary_5");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet SearchSoAccountReceive(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            Hashtable responseParameters = Run(@"CBizFiGeneralOp::SearchSoAccountReceive", TYPE_NAME, @"SearchSoAccountReceive_6");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
        
        public System.Data.DataSet MaintainSoAccountRec(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            // This is the last of the seven methods, with tag MaintainSoAccountRec_7.
            Hashtable responseParameters = Run(@"CBizFiGeneralOp::MaintainSoAccountRec", TYPE_NAME, @"MaintainSoAccountRec_7");
            return (System.Data.DataSet)(responseParameters["!ReturnValue"]);
        }
    }
}
