/*
 * A standalone contract: five calls on a filter string return bool, and three queries keyed by
 * filter, purchase id or pay id return DataSets. SaveData takes a payitem DataSet together with a
 * detail DataSet.
 */
namespace PrivoVik.Finance.Common
{
    using System.Data;

    public interface IBizPayitemOp
    {
        bool CancelConfirm(string filters);
        bool CancelPayment(string filters);
        bool Confirm(string filters);
        bool DeletePayitem(string filters);
        DataSet GetPurchasePrintData(string poId);
        bool Payment(string filters);
        void SaveData(DataSet dsPayitem, DataSet dsPayitemDetail);
        DataSet SearchPayList(string filters);
        DataSet SelectPayById(string payId);
    }
}
