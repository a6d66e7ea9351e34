/*
 * Declares saving and fetching a document as a DataSet, plus four sku searches on filter strings,
 * each of which returns a DataSet.
 */
namespace PrivoVik.SaleOrder.Common
{
   using System.Data;

   /// <summary>
   /// Summary description for IBizSmHeader.
   /// </summary>
   public interface IBizSmHeader
   {
      DataSet SaveDocument(DataSet dsDoc);
      DataSet GetDocumentById(string docId);
      DataSet SearchSoSku(string filters);
      DataSet SearchSoSkuId(string filters);

      DataSet SearchSoSku2(string filters);
      DataSet SearchSoSkuId2(string filters);
   }
}
