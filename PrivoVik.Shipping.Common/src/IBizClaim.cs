/*
 * Declares claim operations over IBizBase: DataSet save, print and list searches by filter, and
 * delete by header ID.
 */
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Common
{
   public interface IBizClaim:IBizBase
    {
        DataSet SaveData(DataSet dsTmp);
        DataSet GetPrintData(string filter);
        DataSet SearchClaimList(string filter);
        bool DeleteClaimList(string ClaimHeaderID);
    }
}
