// Stand-in for Plugin.InAppBilling (billing): a purchase the store reports.
namespace Plugin.InAppBilling
{
    public class InAppBillingPurchase
    {
    }
}
