/*
 * Sends two purchase report searches, detail and total, as remote calls through the inherited
 * proxy. Each stages one "filter" string and returns the "!ReturnValue" entry of Run's Hashtable
 * cast to DataSet.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.SCM.Server;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Server
{
    public class CBizReportPurchase : CSoapClientProxy, IBizReportPurchase
    {
        public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizReportPurchase";

        public DataSet SearchPurchaseDetail(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            Hashtable bizResult = Run("CBizReportPurchase::SearchPurchaseDetail", TYPE_NAME, "SearchPurchaseDetail_1");
            // A missing entry returns null, and a non-DataSet value throws InvalidCastException.
            return (DataSet) bizResult["!ReturnValue"];
        }
        public DataSet SearchPurchaseTotal(string filter)
        {
            ClearParameters();
            AddParameter("filter", filter);
            // Only the label and the key SearchPurchaseTotal_2 distinguish this call from
            // SearchPurchaseDetail; the staged parameter is identical.
            Hashtable bizResult = Run("CBizReportPurchase::SearchPurchaseTotal", TYPE_NAME, "SearchPurchaseTotal_2");
            return (DataSet) bizResult["!ReturnValue"];
        }
    }
}
