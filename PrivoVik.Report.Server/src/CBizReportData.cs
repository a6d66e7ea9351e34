/*
 * Fetches a report's DataSet through the inherited SOAP proxy by queuing the SQL id as the only
 * parameter, running the call against the remote type named by TYPE_NAME, and returning the
 * reply's "!ReturnValue" entry.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
using PrivoVik.Report.Common;

namespace PrivoVik.Report.Server
{
	/// <summary>
	/// 报表数据的业务代理，调用远程服务获取报表数据。
	/// </summary>
	public class CBizReportData : CSoapClientProxy, IReportData
    {
		public const string TYPE_NAME = "PrivoVik.Report.Socket.CBizReportData";

        public DataSet GetReportData(string sqlId)
        {
			ClearParameters();

			AddParameter("sqlId", sqlId);
            Hashtable results = Run("CBizReportData::GetReportData", TYPE_NAME, "GetReportData_1");
			return (DataSet)results["!ReturnValue"];
        }
    }
}
