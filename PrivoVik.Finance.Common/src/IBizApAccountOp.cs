/*
 * Extends IBizBase with filter-string operations: confirm, cancel-confirm and delete return bool,
 * and two queries return DataSets.
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System.Data;

    public interface IBizApAccountOp : IBizBase
    {
        bool CancelConfirm(string filters);
        bool Confirm(string filters);
        bool DeleteApList(string ApId);
        System.Data.DataSet GetPrintData(string filter);
        DataSet SearchApAccountList(string filters);
    }
}
