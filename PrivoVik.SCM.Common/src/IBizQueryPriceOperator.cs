/*
 * Declares the query-price service contract using DataSets and strings. It covers filter-string
 * searches over query-price, quote, SKU and purchase-history rows, loading and printing by one
 * qpId, and locking, deleting and saving, where LockOrder and DeleteOrder take ids packed into a
 * single string.
 */
using PrivoVik.Common;
using System.Data;

namespace PrivoVik.SCM.Common
{
	public interface IBizQueryPriceOperator
	{
		DataSet SearchOrder (string filters);
		DataSet GetOrderById (string qpId);
		void LockOrder (string qpIds, bool locked);
		void DeleteOrder (string qpIds);
		DataSet SaveData (DataSet dsQueryPrice);
		DataSet SearchQpSku (string filters);
		DataSet GetQueryPricePrintData (string qpId);
		DataSet SearchQuoteSku (string filter);
		DataSet SearchQuoteSkuId (string filter);
		DataSet SearchQuoteSkuList (string filter);

        DataSet SearchQuoteSkuUnPorject(string filters);
        DataSet SearchQpSku2(string filters);

        DataSet SearchPoSkuHistory(string filters);

        DataSet SearchSkuAll(string filters);

        DataSet SearchPoSkuNew(string filters);
	}
}
