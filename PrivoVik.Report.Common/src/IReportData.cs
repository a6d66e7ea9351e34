/*
 * Declares one method that returns a DataSet for a given string identifier.
 */
using System.Data;

namespace PrivoVik.Report.Common
{
	/// <summary>
	/// 报表数据接口
	/// </summary>
	public interface IReportData
	{
		DataSet GetReportData(string sqlId);

	}
}
