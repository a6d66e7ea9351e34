/*
 * Wraps price-query operations as calls to the inherited Run, one method per operation. Each
 * method resets the parameter list held by the base object, adds its arguments under literal
 * names, and calls Run with a "CBizQueryPriceOperator::" label, TYPE_NAME and a key whose suffix
 * is unique in this class. The returning methods unpack a single DataSet from the "!ReturnValue"
 * slot of the resulting hashtable, while LockOrder and DeleteOrder discard it. The order clear,
 * add, run must hold, because parameters left over from an earlier call would otherwise be sent
 * again.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using PrivoVik.Common;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Server
{
	public class CBizQueryPriceOperator:PrivoVik.WebService.Proxy.CSoapClientProxy,IBizQueryPriceOperator
	{
		public CBizQueryPriceOperator()
		{
		}
		/// <summary>
		/// This const is shared by all fifteen Run calls below. Like any C# const, it is copied
		/// into callers at build time.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizQueryPriceOperator";

    /// <summary>
    /// The method name and the key SearchOrder_1 are the same as in the purchase-order class. Only
    /// the label and TYPE_NAME given to Run set the two apart.
    /// </summary>
    public System.Data.DataSet SearchOrder(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchOrder",CBizQueryPriceOperator.TYPE_NAME,"SearchOrder_1");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The single id travels under the name "qpId". A null id is added like any other value,
    /// because nothing here checks it.
    /// </summary>
    public System.Data.DataSet GetOrderById(System.String qpId) 
    {
      base.ClearParameters();
      base.AddParameter("qpId",qpId);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::GetOrderById",CBizQueryPriceOperator.TYPE_NAME,"GetOrderById_2");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The flag is boxed together with the id list. The void signature means that any value Run
    /// returns is not passed back to the caller.
    /// </summary>
    public void LockOrder(System.String qpIds,System.Boolean locked) 
    {
      base.ClearParameters();
      base.AddParameter("qpIds",qpIds);
      base.AddParameter("locked",locked);
      base.Run("CBizQueryPriceOperator::LockOrder",CBizQueryPriceOperator.TYPE_NAME,"LockOrder_3");
    }

    public void DeleteOrder(System.String qpIds) 
    {
      base.ClearParameters();
      base.AddParameter("qpIds",qpIds);
      base.Run("CBizQueryPriceOperator::DeleteOrder",CBizQueryPriceOperator.TYPE_NAME,"DeleteOrder_4");
    }

    /// <summary>
    /// Send-and-return pattern: the caller's DataSet is added as it is, and the DataSet found under
    /// "!ReturnValue" is what the caller receives.
    /// </summary>
    public System.Data.DataSet SaveData(System.Data.DataSet dsQueryPrice) 
    {
      base.ClearParameters();
      base.AddParameter("dsQueryPrice",dsQueryPrice);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SaveData",CBizQueryPriceOperator.TYPE_NAME,"SaveData_5");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchQpSku(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchQpSku",CBizQueryPriceOperator.TYPE_NAME,"SearchQpSku_6");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet GetQueryPricePrintData(System.String qpId) 
    {
      base.ClearParameters();
      base.AddParameter("qpId",qpId);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::GetQueryPricePrintData",CBizQueryPriceOperator.TYPE_NAME,"GetQueryPricePrintData_7");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// This method and the two after it send the parameter under the singular name "filter", while
    /// most methods here use "filters". Copying a method as a template has to keep the exact
    /// string.
    /// </summary>
    public System.Data.DataSet SearchQuoteSku(System.String filter) 
    {
      base.ClearParameters();
      base.AddParameter("filter",filter);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchQuoteSku",CBizQueryPriceOperator.TYPE_NAME,"SearchQuoteSku_8");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchQuoteSkuId(System.String filter) 
    {
      base.ClearParameters();
      base.AddParameter("filter",filter);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchQuoteSkuId",CBizQueryPriceOperator.TYPE_NAME,"SearchQuoteSkuId_9");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchQuoteSkuList(System.String filter) 
    {
      base.ClearParameters();
      base.AddParameter("filter",filter);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchQuoteSkuList",CBizQueryPriceOperator.TYPE_NAME,"SearchQuoteSkuList_10");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// SearchQuoteSkuUnPorject goes back to the plural "filters" name. Its label and key repeat the
    /// method's spelling exactly.
    /// </summary>
    public System.Data.DataSet SearchQuoteSkuUnPorject(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchQuoteSkuUnPorject",CBizQueryPriceOperator.TYPE_NAME,"SearchQuoteSkuUnPorject_11");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// SearchQpSku2 gets its own label and the key SearchQpSku2_12, separate from SearchQpSku_6.
    /// Run can therefore tell the two apart even though their arguments are the same.
    /// </summary>
    public System.Data.DataSet SearchQpSku2(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchQpSku2",CBizQueryPriceOperator.TYPE_NAME,"SearchQpSku2_12");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchPoSkuHistory(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      // If Run leaves "!ReturnValue" out, the Hashtable indexer yields null, and the method
      // returns null instead of throwing.
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchPoSkuHistory",CBizQueryPriceOperator.TYPE_NAME,"SearchPoSkuHistory_13");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchSkuAll(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchSkuAll",CBizQueryPriceOperator.TYPE_NAME,"SearchSkuAll_14");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The last method takes key suffix _15. Any method added later must not reuse an existing
    /// suffix.
    /// </summary>
    public System.Data.DataSet SearchPoSkuNew(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizQueryPriceOperator::SearchPoSkuNew",CBizQueryPriceOperator.TYPE_NAME,"SearchPoSkuNew_15");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

		}
}
