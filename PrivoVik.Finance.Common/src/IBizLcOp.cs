/*
 * Three void commands take ids packed into one string, the two confirm methods with an extra bool,
 * and SearchLcList returns a DataSet.
 */
namespace PrivoVik.Finance.Common
{
    using System.Data;

    public interface IBizLcOp
    {
        void CancelConfirmLcList(string Lcids, bool confirm);
        void ConfirmLcList(string Lcids, bool confirm);
        void DeleteLclist(string lcids);
        DataSet SearchLcList(string filters);
    }
}
