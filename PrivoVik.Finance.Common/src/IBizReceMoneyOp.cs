/*
 * Saves two DataSets in one call, and returns DataSets from a filter search and from a lookup by
 * id.
 */
namespace PrivoVik.Finance.Common
{
    using System.Data;

    public interface IBizReceMoneyOp
    {
        void SaveData(DataSet dsRece, DataSet dsReceItem);
        DataSet SearchReceList(string filters);
        DataSet SelectReceById(string ReceId);
    }
}
