/*
 * Contract for data-access objects that read rows into DataSets by criteria string, key value or
 * single field, optionally limited to named columns, and write edits back through Update.
 */
using System.Data;
namespace PrivoVik.Common
{
	public interface IBizBase
	{
		DataSet Select(string criteriaString);
        DataSet Select(string criteriaString, out int totalRecords);
        DataSet Select(string[] cols, string criterias,out int totalRecords);

        DataSet SelectById(object keyValue);
        DataSet SelectById(string[] fields, object keyValue);

        DataSet SelectByField(string fieldName, object fieldValue);
        DataSet SelectByField(string[] fields, string fieldName, object fieldValue);
		DataSet Update(DataSet ds);
	}
}
