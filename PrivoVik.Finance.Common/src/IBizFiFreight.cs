/*
 * Extends IBizBase with a bool delete by header id and three DataSet queries, each taking one
 * filter string.
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System.Data;

    public interface IBizFiFreight : IBizBase
    {
        bool DeleteVerifyList(string headerId);
        System.Data.DataSet GetPrintData(string filter);
        DataSet SearchFreight(string filter);
        DataSet SearchInvoiceList(string filter);
    }
}
