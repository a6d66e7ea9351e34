/*
 * A standalone contract for slips. Four filter-string calls return bool. The void commands take a
 * slip id or a filter, and SaveData takes one DataSet. Four queries return DataSets, two of them
 * looked up by slip id.
 */
namespace PrivoVik.Finance.Common
{
    using System.Data;

    public interface IBizSlipOp
    {
        bool Affirm(string filter);
        bool CancelClaim(string filter);
        void CanCelConfirm(string slipId);
        void CanCelPick(string slipId);
        bool Cancelaffirm(string filter);
        bool Claim(string filter);
        void Confirm(string slipId);
        void DelectReceMoney(string Splid);
        void DeleteSlip(string slipId);
        void MaintainAccountRec(string filter);
        void SaveData(DataSet dsSlip);
        DataSet SearchSlip(string filter);
        DataSet SearchSlipList(string filter);
        DataSet SelectSlipById(string slipId);
        DataSet SelectSlipCostById(string slipId);
    }
}
