/*
 * Declares shipping operations over IBizBase. It covers DataSet save and print data; filter
 * searches for Sv SKUs, shipping lists, box info, progress and ship info; delete by header ID;
 * write-back removal; PO SKU state updates; and receivable generation.
 */
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Shipping.Common
{
   public interface IBizShip:IBizBase
    {
        DataSet SaveData(DataSet dsTmp);
        DataSet SearchSvSku(string filter);
        DataSet GetPrintData(string filter);
        DataSet SearchShippingList(string filter);
        bool DeleteShippingList(string shipHeaderId);
        DataSet DelWriteBack(string SoNo, string SkuID);
        void UpdatePoSkuState(string poNo,System.Data.DataTable dtList);
        void GenerateAccountRec(string filter);
        DataSet SearchBoxInfo(string filter);
        DataSet ShipProgressSearch(string filter);
        DataSet SearchShipInfo(string filter);
    }
}
