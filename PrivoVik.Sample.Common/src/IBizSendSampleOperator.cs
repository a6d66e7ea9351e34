/*
 * Declares search, load, confirm, lock, delete, save and print-data operations, passing ids as
 * strings and records as DataSets.
 */
using System.Data;

namespace PrivoVik.Sample.Common
{
	public interface IBizSendSampleOperator
	{
		DataSet SearchSample(string filters);
		DataSet GetSampleById(string ssId);
		void ConfirmSample(string ssIds, bool confirm);
		void DeleteSample(string ssIds);
		DataSet SaveData(DataSet dsCust);

		DataSet GetSamplePrintData(string ssId);
		void LockSample(string ssIds, bool confirm);
	}
}
