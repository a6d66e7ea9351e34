/*
 * Declares verification operations over IBizBase: DataSet save, filter searches for SKUs, other
 * customers, service suppliers and verify lists, delete by shipment ID, print data and PO SKU
 * updates.
 */
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.Shipping.Common
{
    public interface IBizShipVerfity:IBizBase
    {
        DataSet SaveData(DataSet dsTmp);
        DataSet SearchQpSku(string filter);
        DataSet SearchOtherCust(string filter);
        DataSet SearchServiceSupplier(string filter);
        DataSet SearchVerifyList(string filter);
        bool DeleteVerifyList(string shipmentId);
        DataSet GetPrintData(string filter);
        void UpdatePoSkuState(string poNo, DataTable dtList);
    }
}
