namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// The tab the AR accounting screen shows; its value is sent as view|n in the filter.
    /// </summary>
    public enum AccountsViewType
    {
        Customer = 0,
        SalesOrder = 1,
        DeliveryOrder = 2
    }
}
