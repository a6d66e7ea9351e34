/*
 * Declares the purchase-order service contract using DataSets and strings. Searches take one
 * filter string, lookups and print data take one poId, and confirming and deleting take several
 * ids packed into a single poIds string.
 */
using PrivoVik.Common;
using System.Data;

namespace PrivoVik.SCM.Common
{
	public interface IBizPurchaseOrderOperator
	{
		DataSet SearchOrder (string filters);
		DataSet GetOrderById (string poId);
		void ConfirmOrder (string poIds, bool confirm);
		void DeleteOrder (string poIds);
		DataSet SaveData (DataSet dsQuotation);
		DataSet SearchSoSku (string filters);
		DataSet SearchSoSkuId (string filters);
		DataSet SearchQpSku (string filters);
		DataSet SearchQpSkuId (string filters);
		DataSet GetPurchasePrintData (string poId);
		DataSet SearchSoNO(string filters);

        void PoSkuToShipMent(string opertype, string poid, string pono);
	}
}
