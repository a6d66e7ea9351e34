/*
 * Declares report searches that each take a filter string and return a DataSet; SearchReport also
 * takes spName alongside the filter.
 */
namespace PrivoVik.SaleOrder.Common
{
   using System.Data;

   /// <summary>
   /// Summary description for IBizSaleOrderReport.
   /// </summary>
   public interface IBizSaleOrderReport
   {
      DataSet SearchSalesPerformance(string filter);
      DataSet SearchOfficePerformance(string filter);
	   DataSet SearchCustomProductReport(string filter);
      DataSet SearchSaleOrderReport(string filter);
      DataSet SearchSalesMonthPerformance(string filter);
      DataSet SearchReport(string spName, string filter);
   }
}
