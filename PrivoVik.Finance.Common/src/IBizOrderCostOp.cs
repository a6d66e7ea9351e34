/*
 * Extends IBizBase: confirm, cancel-confirm and delete by cost id return bool. Four queries each
 * take one filter string and return a DataSet.
 */
namespace PrivoVik.Finance.Common
{
    using PrivoVik.Common;
    using System.Data;

    public interface IBizOrderCostOp : IBizBase
    {
        bool CancelConfirm(string filters);
        bool Confirm(string filters);
        bool DeleteVerifyList(string costId);
        System.Data.DataSet GetPrintData(string filter);
        DataSet SearchOrderList(string filters);
        DataSet SeachInvocieNo(string filters);
        DataSet SeachShipInfo(string filters);
    }
}
