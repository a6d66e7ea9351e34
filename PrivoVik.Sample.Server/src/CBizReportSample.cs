/*
 * Forwards two sales report queries through the inherited proxy. Each method clears the parameter
 * list, adds its filter string, calls Run, and casts the "!ReturnValue" entry of the returned
 * Hashtable to a DataSet.
 */
using System.Data;
using System.Runtime.Remoting.Messaging; 
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Sample.Common;
namespace PrivoVik.Sample.Server
{
public class CBizReportSample : CSoapClientProxy,IBizReportSample
{
        public const string TYPE_NAME = "PrivoVik.Sample.Socket.CBizReportSample";
        /// <summary>按明细统计销售业绩</summary>
        public DataSet SearchSalesPerformance(string filter) {
            ClearParameters(); 
            AddParameter("filter", filter);
            // The third argument to Run pairs the method name with an ordinal, here 1 and 2 in
            // declaration order.
            Hashtable result=Run("CBizReportSample::SearchSalesPerformance",TYPE_NAME,"SearchSalesPerformance_1");
            return (DataSet)result["!ReturnValue"];
         }
        
        /// <summary>按部门统计销售业绩</summary>
        public DataSet SearchOfficePerformance(string filter) {
            ClearParameters(); 
            AddParameter("filter", filter);
            Hashtable result=Run("CBizReportSample::SearchOfficePerformance",TYPE_NAME,"SearchOfficePerformance_2");
            return (DataSet)result["!ReturnValue"];
         }

}
}
