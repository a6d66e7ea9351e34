/*
 * Packs purchase-order requests into named parameters and passes each one to the inherited Run.
 * The class does no work of its own beyond packing the arguments and unpacking the result. Every
 * method follows the same order: ClearParameters empties the list kept by the base object,
 * AddParameter appends each argument under a fixed string name, and Run receives a label,
 * TYPE_NAME and a numbered key. The parameter list lives on the instance between these steps, so
 * one call must finish before another starts on the same object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using PrivoVik.Common;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Server
{
	/// <summary>
	/// Besides the shown members, the class takes all of its behaviour from CSoapClientProxy and
	/// exposes the IBizPurchaseOrderOperator contract through these wrappers.
	/// </summary>
	public class CBizPurchaseOrderOperator:PrivoVik.WebService.Proxy.CSoapClientProxy,IBizPurchaseOrderOperator
	{
		public CBizPurchaseOrderOperator()
		{
		}
		/// <summary>
		/// This is the second argument of every Run call in this class. Because it is a const, its
		/// value is compiled into any assembly that reads it, so a change reaches those assemblies
		/// only when they are rebuilt.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizPurchaseOrderOperator";

    /// <summary>
    /// The "!ReturnValue" entry comes back as object, and the cast passes a null through unchanged.
    /// A value of any other type makes the cast throw InvalidCastException.
    /// </summary>
    public System.Data.DataSet SearchOrder(System.String filters) 
    {
      base.ClearParameters();
      // The string "filters" is separate from the C# parameter name. Renaming the parameter leaves
      // this string as it is, and changing the string changes the name that Run receives.
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::SearchOrder",CBizPurchaseOrderOperator.TYPE_NAME,"SearchOrder_1");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet GetOrderById(System.String poId) 
    {
      base.ClearParameters();
      base.AddParameter("poId",poId);
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::GetOrderById",CBizPurchaseOrderOperator.TYPE_NAME,"GetOrderById_2");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The bool is boxed into the parameter list next to the id string. The hashtable returned by
    /// Run is thrown away, so nothing comes back to the caller.
    /// </summary>
    public void ConfirmOrder(System.String poIds,System.Boolean confirm) 
    {
      base.ClearParameters();
      base.AddParameter("poIds",poIds);
      base.AddParameter("confirm",confirm);
      base.Run("CBizPurchaseOrderOperator::ConfirmOrder",CBizPurchaseOrderOperator.TYPE_NAME,"ConfirmOrder_3");
    }

    /// <summary>
    /// Follows the same clear, add and run sequence as ConfirmOrder but sends only the id string.
    /// </summary>
    public void DeleteOrder(System.String poIds) 
    {
      base.ClearParameters();
      base.AddParameter("poIds",poIds);
      base.Run("CBizPurchaseOrderOperator::DeleteOrder",CBizPurchaseOrderOperator.TYPE_NAME,"DeleteOrder_4");
    }

    /// <summary>
    /// The caller's DataSet object itself goes into the list, and the DataSet handed back is
    /// whatever Run places under "!ReturnValue".
    /// </summary>
    public System.Data.DataSet SaveData(System.Data.DataSet dsQuotation) 
    {
      base.ClearParameters();
      base.AddParameter("dsQuotation",dsQuotation);
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::SaveData",CBizPurchaseOrderOperator.TYPE_NAME,"SaveData_5");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchSoSku(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::SearchSoSku",CBizPurchaseOrderOperator.TYPE_NAME,"SearchSoSku_6");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchSoSkuId(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::SearchSoSkuId",CBizPurchaseOrderOperator.TYPE_NAME,"SearchSoSkuId_7");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchQpSku(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::SearchQpSku",CBizPurchaseOrderOperator.TYPE_NAME,"SearchQpSku_8");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchQpSkuId(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::SearchQpSkuId",CBizPurchaseOrderOperator.TYPE_NAME,"SearchQpSkuId_9");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet GetPurchasePrintData(System.String poId) 
    {
      base.ClearParameters();
      base.AddParameter("poId",poId);
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::GetPurchasePrintData",CBizPurchaseOrderOperator.TYPE_NAME,"GetPurchasePrintData_10");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SearchSoNO(System.String filters) 
    {
      base.ClearParameters();
      base.AddParameter("filters",filters);
      // The numeric suffix of each key counts up through the class, from _1 for SearchOrder to _12
      // for PoSkuToShipMent. A new method therefore needs a key of its own.
      System.Collections.Hashtable ht = base.Run("CBizPurchaseOrderOperator::SearchSoNO",CBizPurchaseOrderOperator.TYPE_NAME,"SearchSoNO_11");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The three values are added in the order opertype, poid, pono, and each keeps its own name.
    /// As in the other void methods, the result of Run is ignored.
    /// </summary>
    public void PoSkuToShipMent(System.String opertype,System.String poid,System.String pono) 
    {
      base.ClearParameters();
      base.AddParameter("opertype",opertype);
      base.AddParameter("poid",poid);
      base.AddParameter("pono",pono);
      base.Run("CBizPurchaseOrderOperator::PoSkuToShipMent",CBizPurchaseOrderOperator.TYPE_NAME,"PoSkuToShipMent_12");
    }

		}
}
