// Stand-in for Plugin.InAppBilling (billing): a store where nothing is ever bought. It connects, and
// every purchase comes back as not made (null), so the app always stays unpaid.
using System;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public class UnpaidBilling : IInAppBilling
    {
        public Task<bool> ConnectAsync() => Task.FromResult(true);

        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload)
        {
            Console.WriteLine("Billing: purchase of " + productId + " (" + itemType + ") not made");
            return Task.FromResult<InAppBillingPurchase>(null);
        }
    }
}
