/*
 * Holds string constants used as sales-order business status keys, such as the confirmation steps,
 * customer issues and purchase checks, along with two single-letter tags.
 */
namespace PrivoVik.SaleOrder.Client
{
    public class CSalesOrderBizStatus
    {
        public const string ApplyConfirm = "apply_confirm";
        public const string CanPurchase = "can_purchase";
        public const string CustIssue = "cust_issue";
        public const string DealCustIssue = "deal_cust_issue";
        public const string IsCheck = "is_check";
        public const string ManagerConfirm = "manager_confirm";
        public const string OrderIsConfirmed = "order_is_confirmed";
        /// <summary>
        /// ProjectTag and SkuTag are single-letter tags rather than snake_case status keys like the
        /// others.
        /// </summary>
        public const string ProjectTag = "P";
        public const string PurchaserConfirm = "purchaser_confirm";
        public const string PurchaserManagerConfirm = "purchaser_mgr_confirm";
        public const string SkuTag = "S";
        public const string ViceManagerConfirm = "vice_manager_confirm";
    }
}
