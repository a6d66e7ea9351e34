/*
 * Proxy for sales report queries. Each method clears the inherited parameters, adds its arguments
 * by name, calls Run with a label, the remote type string and a numbered key, then casts the
 * "!ReturnValue" entry to DataSet. A missing entry yields null, and a value of another type throws
 * InvalidCastException.
 */
namespace PrivoVik.SaleOrder.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.SaleOrder.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizSaleOrderReport : CSoapClientProxy, IBizSaleOrderReport
    {
        /// <summary>
        /// Repeats the type string that each method passes literally to Run; no method reads this
        /// constant.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSaleOrderReport";

        /// <summary>
        /// Five of the six methods take one string sent as "filter"; they differ only in the label
        /// and key passed to Run.
        /// </summary>
        public DataSet SearchSalesPerformance(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderReport::SearchSalesPerformance", "PrivoVik.SaleOrder.Socket.CBizSaleOrderReport", "SearchSalesPerformance_1");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "filter" under the key SearchOfficePerformance_2.
        /// </summary>
        public DataSet SearchOfficePerformance(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderReport::SearchOfficePerformance", "PrivoVik.SaleOrder.Socket.CBizSaleOrderReport", "SearchOfficePerformance_2");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "filter" under the key SearchCustomProductReport_3.
        /// </summary>
        public DataSet SearchCustomProductReport(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderReport::SearchCustomProductReport", "PrivoVik.SaleOrder.Socket.CBizSaleOrderReport", "SearchCustomProductReport_3");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "filter" under the key SearchSaleOrderReport_4.
        /// </summary>
        public DataSet SearchSaleOrderReport(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderReport::SearchSaleOrderReport", "PrivoVik.SaleOrder.Socket.CBizSaleOrderReport", "SearchSaleOrderReport_4");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "filter" under the key SearchSalesMonthPerformance_5.
        /// </summary>
        public DataSet SearchSalesMonthPerformance(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderReport::SearchSalesMonthPerformance", "PrivoVik.SaleOrder.Socket.CBizSaleOrderReport", "SearchSalesMonthPerformance_5");
            return (DataSet) outParameters["!ReturnValue"];
        }
        
        /// <summary>
        /// Adds spName as its own parameter ahead of filter. Neither value is checked here, so both
        /// are sent as given.
        /// </summary>
        public DataSet SearchReport(string spName, string filter)
        {
            base.ClearParameters();
            base.AddParameter("spName", spName);
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderReport::SearchReport", "PrivoVik.SaleOrder.Socket.CBizSaleOrderReport", "SearchReport_6");
            return (DataSet) outParameters["!ReturnValue"];
        }
    }
}
