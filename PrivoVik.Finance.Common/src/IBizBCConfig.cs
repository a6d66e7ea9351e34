/*
 * A contract outside IBizBase that reads data and table structures as DataSets, writes a DataSet
 * back, and returns a bool from ValidUnique.
 */
namespace PrivoVik.Finance.Common
{
    using System.Data;

    public interface IBizBCConfig
    {
        DataSet GetAllData();
        DataSet GetBizTableStruct(string tableName);
        DataSet GetCostTableStruct();
        void Update(DataSet ds);
        bool ValidUnique(string tableName, string newCostFiled);
    }
}
