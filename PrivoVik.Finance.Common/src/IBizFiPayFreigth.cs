/*
 * Extends IBizBase with a bool delete by header id and two filter-string queries that return
 * DataSets.
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System.Data;

    public interface IBizFiPayFreigth : IBizBase
    {
        bool DeleteVerifyList(string headerId);
        System.Data.DataSet GetPrintData(string filter);
        DataSet SearchPayFreigthList(string filter);
    }
}
