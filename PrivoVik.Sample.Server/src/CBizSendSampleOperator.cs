/*
 * Exposes sample-record operations as remote calls through the inherited SOAP proxy. Every method
 * follows the same order: ClearParameters, then AddParameter for each argument under its own name,
 * then Run with a "Class::Method" key, TYPE_NAME and a numbered id. The query and save methods
 * return the DataSet found under "!ReturnValue". The batch confirm, delete and lock methods
 * discard Run's result.
 */
using System.Data;
using System.Runtime.Remoting.Messaging; 
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Sample.Common;
namespace PrivoVik.Sample.Server
{
public class CBizSendSampleOperator : CSoapClientProxy,IBizSendSampleOperator
{
        /// <summary>
        /// TYPE_NAME names a type in the PrivoVik.Sample.Socket namespace rather than this class's
        /// own namespace, and every Run call in this class passes it.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Sample.Socket.CBizSendSampleOperator";
        /// <summary>查找样板</summary>
        public DataSet SearchSample(string filters) {
            ClearParameters(); 
            AddParameter("filters", filters);
            Hashtable result=Run("CBizSendSampleOperator::SearchSample",TYPE_NAME,"SearchSample_1");
            return (DataSet)result["!ReturnValue"];
         }
        
        /// <summary>根据样板ID获取样板档</summary>
        public DataSet GetSampleById(string ssId) {
            ClearParameters(); 
            AddParameter("ssId", ssId);
            Hashtable result=Run("CBizSendSampleOperator::GetSampleById",TYPE_NAME,"GetSampleById_2");
            return (DataSet)result["!ReturnValue"];
         }
    
        /// <summary>批量确认发样房</summary>
        public void ConfirmSample(string ssIds,bool confirm) {
            // Parameters are cleared first so that nothing added for an earlier call on this
            // instance is sent along with this one.
            ClearParameters(); 
            AddParameter("ssIds", ssIds);
            AddParameter("confirm", confirm);
            Run("CBizSendSampleOperator::ConfirmSample",TYPE_NAME,"ConfirmSample_3");
         }
        
        /// <summary>批量删除没有确认的样板档</summary>
        public void DeleteSample(string ssIds) {
            ClearParameters(); 
            AddParameter("ssIds", ssIds);
            Run("CBizSendSampleOperator::DeleteSample",TYPE_NAME,"DeleteSample_4");
         }
        
        /// <summary>保存发样档</summary>
        public DataSet SaveData(DataSet dsCust) {
            ClearParameters(); 
            AddParameter("dsCust", dsCust);
            Hashtable result=Run("CBizSendSampleOperator::SaveData",TYPE_NAME,"SaveData_5");
            return (DataSet)result["!ReturnValue"];
         }
        
        /// <summary>根据样板ID获取打印数据</summary>
        public DataSet GetSamplePrintData(string ssId) {
            ClearParameters(); 
            AddParameter("ssId", ssId);
            Hashtable result=Run("CBizSendSampleOperator::GetSamplePrintData",TYPE_NAME,"GetSamplePrintData_6");
            return (DataSet)result["!ReturnValue"];
         }
        
        /// <summary>批量锁样板档</summary>
        public void LockSample(string ssIds,bool confirm) {
            ClearParameters(); 
            AddParameter("ssIds", ssIds);
            AddParameter("confirm", confirm);
            // Sends the same two parameters as ConfirmSample. Only the method key and the id
            // "LockSample_7" tell the two calls apart.
            Run("CBizSendSampleOperator::LockSample",TYPE_NAME,"LockSample_7");
         }
        

}
}
