/*
 * Declares two searches that take filters and return DataSets.
 */
using System.Data;

namespace PrivoVik.Quotation.Common
{
	public interface IBizTbSchemerOperator
	{
		DataSet SearchTable(  string filters );
        DataSet SearchSchemeList(string filters);
	}
}
