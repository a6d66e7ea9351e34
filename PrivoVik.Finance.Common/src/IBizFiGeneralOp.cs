/*
 * A standalone contract, not derived from IBizBase, with seven methods. Each one, including the
 * two Maintain methods, takes a single filter string and returns a DataSet.
 */
namespace PrivoVik.Finance.Common
{
    using System.Data;

    public interface IBizFiGeneralOp
    {
        DataSet MaintainPoAccountPay(string filter);
        DataSet SearchAccPaySummary(string filter);
        DataSet SearchAccRecSummary(string filter);
        DataSet SearchPoAccountPay(string filter);
        DataSet SearchPoApplyPay(string filter);
        DataSet SearchSoAccountReceive(string filter);
        DataSet MaintainSoAccountRec(string filter);
    }
}
