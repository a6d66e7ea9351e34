/*
 * Extends IBizBase with a bool delete by header id and four DataSet queries, each taking one
 * filter string.
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System.Data;

    public interface IBizFiPay : IBizBase
    {
        bool DeleteVerifyList(string headerId);
        System.Data.DataSet GetPrintData(string filter);
        DataSet SearchInvoiceList(string filter);
        DataSet SearchPayList(string filter);
        DataSet SearchPurcharseHistory(string filter);
    }
}
