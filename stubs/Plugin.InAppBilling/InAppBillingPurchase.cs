// Stand-in for Plugin.InAppBilling (billing): a purchase the store reports.
namespace Plugin.InAppBilling
{
    public class InAppBillingPurchase
    {
        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        public PurchaseState State { get; set; }

        public bool IsAcknowledged { get; set; }
    }
}
