/*
 * Three queries that each return a DataSet. FiQueryByType takes a type string as well as the
 * filter.
 */
namespace PrivoVik.Finance.Common
{
    using System.Data;

    public interface IBizFiQuery
    {
        DataSet FiQueryByType(string filter, string type);
        DataSet SaleOrderFYQK(string saleOrderNo);
        DataSet SaleOrderSKQK(string fitler);
    }
}
