/*
 * Declares Lc operations without IBizBase: filter search, fetch by id, SO amounts, confirm, cancel
 * confirm and delete by id string.
 */
using System.Data;

namespace PrivoVik.Shipping.Common
{
    public interface IBizLcOp
    {
        DataSet SearchLcList(string filters);
        DataSet GetLcById(string lcid);
        DataSet GetSoAmount();
        void ConfirmLcList(string Lcids, bool confirm);
        void CancelConfirmLcList(string Lcids, bool confirm);
        void DeleteLclist(string lcids);
    }
}
