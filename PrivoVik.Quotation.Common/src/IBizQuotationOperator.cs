/*
 * Declares the quotation operations of a business layer. Searches and single-quotation reads
 * return DataSets. The state changes (confirm, lock, change quoter, delete) take a qtIds string.
 * SaveData takes a DataSet and returns one.
 */
using System.Data;

namespace PrivoVik.Quotation.Common
{
    public interface IBizQuotationOperator
    {
        // 返回报价列表
        DataSet SearchQuotation(string filters); //结构与报价单结构相同
        
        // 根据报价单号获取报价单头
        DataSet GetQuotationById(string qtId);  // 结构与报价单结构相同

        // 确认报价单
        void ConfirmQuotation(string qtIds, bool confirm);
        
        // 更改报价人
        void ChangeQuoter(string qtIds, string userid, string usercode, string officeid, string officecode);

        // 锁定报价单
        void LockQuotation(string qtIds, bool confirm);

        // 删除报价单
        void DeleteQuotation(string qtIds);
 
        DataSet SaveData(DataSet dsQuotation); // 保存数据集

        DataSet SearchQuotationHistory(string filters);  // 检索报价单历史
        
        DataSet GetQuotationPrintData(string qtId); // 打印报价单的数据

        DataSet SearchQuotationHistory2(string filters);

        DataSet SearchQtReport();
        /// <summary>
        /// This overload of SearchQtReport takes a filters string.
        /// </summary>
        DataSet SearchQtReport(string filters);
       
    }
}
