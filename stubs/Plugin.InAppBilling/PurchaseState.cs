// Stand-in for Plugin.InAppBilling (billing): the states of a purchase.
namespace Plugin.InAppBilling
{
    public enum PurchaseState
    {
        Purchased,
        Canceled,
        Refunded,
        Purchasing,
        Failed,
        Restored,
        Deferred,
        FreeTrial,
        PaymentPending,
        Unknown
    }
}
