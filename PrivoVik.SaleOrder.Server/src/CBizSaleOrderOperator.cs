/*
 * Client proxy for sale-order, quotation, document and forecast operations, which hands each call
 * to a remote object through the inherited CSoapClientProxy. Every method uses the same sequence
 * on the base class: ClearParameters, then one AddParameter per argument under a fixed name
 * string, then Run. Run gets three strings: a "Class::Method" label, the remote type name and a
 * numbered method key. Methods that return data read the "!ReturnValue" entry of the Hashtable
 * that Run returns and cast it to DataSet. Void methods discard that Hashtable. The class holds no
 * state of its own apart from one constant.
 */
namespace PrivoVik.SaleOrder.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.SaleOrder.Common;
    using PrivoVik.WebService.Proxy;

    /// <summary>
    /// Implements IBizSaleOrderOperator by forwarding only; no method checks or changes its
    /// arguments before adding them, so null or empty strings are passed to AddParameter unchanged.
    /// </summary>
    public class CBizSaleOrderOperator : CSoapClientProxy, IBizSaleOrderOperator
    {
        /// <summary>
        /// This is the same text that every method below passes literally as the second Run
        /// argument. The methods never read this constant, so editing it alone would not change
        /// where any call goes.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator";

        /// <summary>
        /// The third Run argument is a key whose numeric suffix differs for each method in this
        /// class. Keep every label and key exactly as written, because they are the only thing that
        /// tells one remote operation from another.
        /// </summary>
        public DataSet SearchOrder(string filters)
        {
            // Clearing first keeps parameters added for an earlier call on this same proxy out of
            // this call.
            base.ClearParameters();
            // The name string is what gets sent, not the C# identifier, so renaming the parameter
            // in the signature leaves the call unchanged.
            base.AddParameter("filters", filters);
            // Run returns a Hashtable of named output values; the method result is stored under
            // the "!ReturnValue" key.
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchOrder", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchOrder_1");
            // If the entry is missing, the Hashtable indexer gives null and the method returns
            // null. A value that is not a DataSet throws InvalidCastException here.
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Takes one id under the parameter name "qtId" and returns the DataSet read from
        /// "!ReturnValue".
        /// </summary>
        public DataSet GetOrderById(string qtId)
        {
            base.ClearParameters();
            base.AddParameter("qtId", qtId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::GetOrderById", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "GetOrderById_2");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Adds the bool as a second named parameter after the id string; the AddParameter order
        /// follows the signature.
        /// </summary>
        public void ConfirmOrder(string qtIds, bool confirm)
        {
            base.ClearParameters();
            base.AddParameter("qtIds", qtIds);
            base.AddParameter("confirm", confirm);
            // The Hashtable from Run is ignored, so any output the remote side returns is dropped,
            // and only an exception thrown by Run would reach the caller.
            base.Run("CBizSaleOrderOperator::ConfirmOrder", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "ConfirmOrder_3");
        }

        /// <summary>
        /// Has the same parameter names and types as ConfirmOrder, but its label and key
        /// (ConfirmOrders_4) are different, so the two methods reach different remote operations.
        /// </summary>
        public void ConfirmOrders(string qtIds, bool confirm)
        {
            base.ClearParameters();
            base.AddParameter("qtIds", qtIds);
            base.AddParameter("confirm", confirm);
            base.Run("CBizSaleOrderOperator::ConfirmOrders", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "ConfirmOrders_4");
        }

        /// <summary>
        /// The qtIds string is not parsed or split here; it is sent as one parameter.
        /// </summary>
        public void DeleteOrder(string qtIds)
        {
            base.ClearParameters();
            base.AddParameter("qtIds", qtIds);
            base.Run("CBizSaleOrderOperator::DeleteOrder", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "DeleteOrder_5");
        }

        /// <summary>
        /// Sends the whole DataSet as "dsQuotation" and returns the DataSet read from the Run
        /// result. This method never writes back into the argument, so callers should use the
        /// return value.
        /// </summary>
        public DataSet SaveData(DataSet dsQuotation)
        {
            base.ClearParameters();
            base.AddParameter("dsQuotation", dsQuotation);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SaveData", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SaveData_6");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Uses the same parameter name "qtId" as GetOrderById, with its own label and key.
        /// </summary>
        public DataSet GetSaleOrderByQtId(string qtId)
        {
            base.ClearParameters();
            base.AddParameter("qtId", qtId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::GetSaleOrderByQtId", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "GetSaleOrderByQtId_7");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Takes its id under the name "soId" rather than "qtId".
        /// </summary>
        public DataSet GetSaleOrderPrintData(string soId)
        {
            base.ClearParameters();
            base.AddParameter("soId", soId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::GetSaleOrderPrintData", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "GetSaleOrderPrintData_8");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Adds two parameters, "filter" then "qtId". The singular "filter" here and the plural
        /// "filters" elsewhere are separate name strings, each sent exactly as written.
        /// </summary>
        public DataSet SearchQuotation(string filter, string qtId)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            base.AddParameter("qtId", qtId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchQuotation", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchQuotation_9");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends one string under the name "filter".
        /// </summary>
        public DataSet SearchQuotationSku(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchQuotationSku", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchQuotationSku_10");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Has the same shape as SearchQuotationHistory2; only the label and the key suffix (_11
        /// against _12) differ.
        /// </summary>
        public DataSet SearchQuotationHistory(string filters)
        {
            base.ClearParameters();
            base.AddParameter("filters", filters);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchQuotationHistory", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchQuotationHistory_11");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Differs from SearchQuotationHistory only in its label and its SearchQuotationHistory2_12
        /// key.
        /// </summary>
        public DataSet SearchQuotationHistory2(string filters)
        {
            base.ClearParameters();
            base.AddParameter("filters", filters);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchQuotationHistory2", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchQuotationHistory2_12");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "filters" and returns the DataSet cast from "!ReturnValue".
        /// </summary>
        public DataSet SearchOrderReport(string filters)
        {
            base.ClearParameters();
            base.AddParameter("filters", filters);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchOrderReport", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchOrderReport_13");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends one "filters" string and returns the DataSet taken from the Run result.
        /// </summary>
        public DataSet SearchSoLinkData(string filters)
        {
            base.ClearParameters();
            base.AddParameter("filters", filters);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchSoLinkData", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchSoLinkData_14");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Uses the singular name "filter", unlike the searches around it that use "filters".
        /// </summary>
        public DataSet SearchSoSm(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchSoSm", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchSoSm_15");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Void, so nothing from the remote result comes back to the caller even though a filter is
        /// sent.
        /// </summary>
        public void UpdateSoNo(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            base.Run("CBizSaleOrderOperator::UpdateSoNo", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "UpdateSoNo_16");
        }

        /// <summary>
        /// Follows the same pattern as SearchOrder, with its own label and key.
        /// </summary>
        public DataSet SearchDocument(string filters)
        {
            base.ClearParameters();
            base.AddParameter("filters", filters);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchDocument", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchDocument_17");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends the id under the name "docId".
        /// </summary>
        public DataSet GetDocumentById(string docId)
        {
            base.ClearParameters();
            base.AddParameter("docId", docId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::GetDocumentById", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "GetDocumentById_18");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends only an soId and returns whatever DataSet the remote call produces; nothing is
        /// built locally.
        /// </summary>
        public DataSet NewDocument(string soId)
        {
            base.ClearParameters();
            base.AddParameter("soId", soId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::NewDocument", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "NewDocument_19");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// The three Refresh methods share one signature and the parameter name "dsDoc". Only their
        /// labels and keys (_20, _21, _22) choose which remote operation runs.
        /// </summary>
        public DataSet RefreshDocumentFromBiz(DataSet dsDoc)
        {
            base.ClearParameters();
            base.AddParameter("dsDoc", dsDoc);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::RefreshDocumentFromBiz", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "RefreshDocumentFromBiz_20");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "dsDoc" under its own label, with the key RefreshDocumentHeaderFromBiz_21.
        /// </summary>
        public DataSet RefreshDocumentHeaderFromBiz(DataSet dsDoc)
        {
            base.ClearParameters();
            base.AddParameter("dsDoc", dsDoc);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::RefreshDocumentHeaderFromBiz", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "RefreshDocumentHeaderFromBiz_21");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "dsDoc" under its own label, with the key RefreshDocumentSkuFromBiz_22.
        /// </summary>
        public DataSet RefreshDocumentSkuFromBiz(DataSet dsDoc)
        {
            base.ClearParameters();
            base.AddParameter("dsDoc", dsDoc);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::RefreshDocumentSkuFromBiz", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "RefreshDocumentSkuFromBiz_22");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Like SaveData, it does not change the argument; the saved result is the DataSet this
        /// method returns.
        /// </summary>
        public DataSet SaveDocument(DataSet dsDoc)
        {
            base.ClearParameters();
            base.AddParameter("dsDoc", dsDoc);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SaveDocument", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SaveDocument_23");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "docIds" then "confirm" and discards the Run result.
        /// </summary>
        public void ConfirmDocument(string docIds, bool confirm)
        {
            base.ClearParameters();
            base.AddParameter("docIds", docIds);
            base.AddParameter("confirm", confirm);
            base.Run("CBizSaleOrderOperator::ConfirmDocument", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "ConfirmDocument_24");
        }

        /// <summary>
        /// Sends "docIds" as one string and returns nothing.
        /// </summary>
        public void DeleteDocument(string docIds)
        {
            base.ClearParameters();
            base.AddParameter("docIds", docIds);
            base.Run("CBizSaleOrderOperator::DeleteDocument", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "DeleteDocument_25");
        }

        /// <summary>
        /// Sends the id as "docId", the same name that GetDocumentById uses.
        /// </summary>
        public DataSet GetCustomDocumentPrintData(string docId)
        {
            base.ClearParameters();
            base.AddParameter("docId", docId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::GetCustomDocumentPrintData", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "GetCustomDocumentPrintData_26");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Has the same shape as GetCustomDocumentPrintData; only the label and key differ.
        /// </summary>
        public DataSet GetRemittanceDocumentPrintData(string docId)
        {
            base.ClearParameters();
            base.AddParameter("docId", docId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::GetRemittanceDocumentPrintData", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "GetRemittanceDocumentPrintData_27");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Adds three parameters in the order soId, otherSoId, filter.
        /// </summary>
        public DataSet SearchOtherSoForDoc(string soId, string otherSoId, string filter)
        {
            base.ClearParameters();
            base.AddParameter("soId", soId);
            base.AddParameter("otherSoId", otherSoId);
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchOtherSoForDoc", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchOtherSoForDoc_28");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends soId and otherSoId with no filter.
        /// </summary>
        public DataSet SearchSkuForDoc(string soId, string otherSoId)
        {
            base.ClearParameters();
            base.AddParameter("soId", soId);
            base.AddParameter("otherSoId", otherSoId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchSkuForDoc", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchSkuForDoc_29");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends one "filters" string and returns the DataSet taken from the Run result.
        /// </summary>
        public DataSet SearchSoList(string filters)
        {
            base.ClearParameters();
            base.AddParameter("filters", filters);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchSoList", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchSoList_30");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends one "filters" string; the result is read from "!ReturnValue".
        /// </summary>
        public DataSet SearchSoForecast(string filters)
        {
            base.ClearParameters();
            base.AddParameter("filters", filters);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchSoForecast", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchSoForecast_31");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends the id under the name "forecastId".
        /// </summary>
        public DataSet GetSoForecastById(string forecastId)
        {
            base.ClearParameters();
            base.AddParameter("forecastId", forecastId);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::GetSoForecastById", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "GetSoForecastById_32");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends "forecastIds" as one string; void, so the Run result is discarded.
        /// </summary>
        public void DeleteSoForecast(string forecastIds)
        {
            base.ClearParameters();
            base.AddParameter("forecastIds", forecastIds);
            base.Run("CBizSaleOrderOperator::DeleteSoForecast", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "DeleteSoForecast_33");
        }

        /// <summary>
        /// Sends "forecastIds" then "confirm", the same shape as ConfirmOrder.
        /// </summary>
        public void ConfirmSoForecast(string forecastIds, bool confirm)
        {
            base.ClearParameters();
            base.AddParameter("forecastIds", forecastIds);
            base.AddParameter("confirm", confirm);
            base.Run("CBizSaleOrderOperator::ConfirmSoForecast", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "ConfirmSoForecast_34");
        }

        /// <summary>
        /// Its key ends in _36. Use it as written, because the suffix is not derived from the
        /// method's position.
        /// </summary>
        public DataSet SearchScmAmount(string soNo)
        {
            base.ClearParameters();
            base.AddParameter("soNo", soNo);
            Hashtable outParameters = base.Run("CBizSaleOrderOperator::SearchScmAmount", "PrivoVik.SaleOrder.Socket.CBizSaleOrderOperator", "SearchScmAmount_36");
            return (DataSet) outParameters["!ReturnValue"];
        }
    }
}
