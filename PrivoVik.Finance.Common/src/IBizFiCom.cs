/*
 * Extends IBizBase with a bool delete by header id and four DataSet queries, all but SearchSkuName
 * taking a filter string.
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System.Data;

    public interface IBizFiCom : IBizBase
    {
        bool DeleteVerifyList(string headerId);
        System.Data.DataSet GetPrintData(string filter);
        DataSet SearchInvoice(string filter);
        DataSet SearchInvoiceList(string filter);
        DataSet SearchSkuName();
    }
}
