/*
 * Declares the sale order operations, grouped by what they act on: orders, quotations, documents,
 * sale order lists and forecasts. Most searches take a filter string, and every lookup returns a
 * DataSet. The confirm, delete and UpdateSoNo calls return nothing.
 */
namespace PrivoVik.SaleOrder.Common
{
	using System.Data;

	/// <summary>
	/// Summary description for IBizSaleOrderOperator.
	/// </summary>
	public interface IBizSaleOrderOperator
	{
		DataSet SearchOrder(string filters);
		DataSet GetOrderById(string qtId);
		/// <summary>
		/// The confirm bool is passed along with the id string; ConfirmOrders has the same
		/// signature.
		/// </summary>
		void ConfirmOrder(string qtIds, bool confirm);
		void ConfirmOrders(string qtIds, bool confirm);
		void DeleteOrder(string qtIds);
      DataSet SaveData(DataSet dsQuotation);
      DataSet GetSaleOrderByQtId(string qtId);
      DataSet GetSaleOrderPrintData(string soId);

      DataSet SearchQuotation(string filter,string qtId);

      DataSet SearchQuotationSku(string filter);
      DataSet SearchQuotationHistory(string filters);
      DataSet SearchQuotationHistory2(string filters);
      DataSet SearchOrderReport(string filters);
      DataSet SearchSoLinkData(string filters);
      DataSet SearchSoSm(string filter);
      void UpdateSoNo(string filter);
      DataSet SearchScmAmount(string soNo);
      DataSet SearchDocument(string filters);
    DataSet GetDocumentById(string docId);
      /// <summary>
      /// NewDocument starts from a sale order id, while the refresh and save calls take a document
      /// DataSet the caller already holds.
      /// </summary>
      DataSet NewDocument(string soId);
      DataSet RefreshDocumentFromBiz(DataSet dsDoc);
      DataSet RefreshDocumentHeaderFromBiz(DataSet dsDoc);
      DataSet RefreshDocumentSkuFromBiz(DataSet dsDoc);
      DataSet SaveDocument(DataSet dsDoc);
      void ConfirmDocument(string docIds, bool confirm);
      void DeleteDocument(string docIds);
      DataSet GetCustomDocumentPrintData(string docId);
      DataSet GetRemittanceDocumentPrintData(string docId);
      DataSet SearchOtherSoForDoc(string soId, string otherSoId, string filter);
      DataSet SearchSkuForDoc(string soId, string otherSoId);

      DataSet SearchSoList(string filters);

      /// <summary>
      /// The forecast calls follow the same shape as the order calls: search by filter, fetch one
      /// by id, delete by ids, and confirm with a bool.
      /// </summary>
      DataSet SearchSoForecast(string filters);
      DataSet GetSoForecastById(string forecastId);
      void DeleteSoForecast(string forecastIds);
      void ConfirmSoForecast(string forecastIds, bool confirm);
   }
}
