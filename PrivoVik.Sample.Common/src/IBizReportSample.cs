/*
 * Declares two searches, each taking a filter string and returning a DataSet.
 */
using System.Data;

namespace PrivoVik.Sample.Common
{
	public interface IBizReportSample
	{
		DataSet SearchSalesPerformance(string filter);
		DataSet SearchOfficePerformance(string filter);
	}
}
