/*
 * Extends IBizBase with two queries that each take a string filter and return a DataSet.
 */
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Report.Common
{
	public interface IReportDataPermission : IBizBase
	{
		//param: SQL过滤条件
		DataSet GetReportDataByPermission(string filter);

		DataSet GetReportType(string filter);
	}
}
