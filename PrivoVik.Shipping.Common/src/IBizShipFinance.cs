using System.Data;

namespace PrivoVik.Shipping.Common
{
   /// <summary>
   /// Finance report queries; each method takes a filter string and returns the report rows as a
   /// DataSet. This interface does not derive from IBizBase.
   /// </summary>
   public interface IBizShipFinance
    {
        /// <summary>
        /// 客户报价表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        DataSet SearchCustFactory(string filter);
        /// <summary>
        /// 利润表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        DataSet SearchProfit(string filter);
        /// <summary>
        /// 发货计划表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        DataSet SearchShipmentPlan(string filter);
        /// <summary>
        /// 订舱通知表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        DataSet SearchBOOKINGNOTICE(string filter);
        /// <summary>
        /// 应收账款
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        DataSet SearchRECEIVABLES_PAYABLES(string filter);
        /// <summary>
        /// 月统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        DataSet SearchMONTH_BUSINESS(string filter);
        /// <summary>
        /// 对外操作费
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        DataSet SearchOut_business(string filter);
        /// <summary>
        /// 港杂费统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        DataSet SearchHarbor(string filter);
    }
}
