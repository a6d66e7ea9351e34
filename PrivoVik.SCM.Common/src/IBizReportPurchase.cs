/*
 * Declares two purchase report searches, detail and total, each taking a filter string and
 * returning a DataSet.
 */
using PrivoVik.Common;
using System.Data;

namespace PrivoVik.SCM.Common
{
	public interface IBizReportPurchase
	{
		DataSet SearchPurchaseDetail (string filter);
		DataSet SearchPurchaseTotal (string filter);
	}
}
