// Stand-in for Plugin.InAppBilling (billing): a store where nothing is ever bought. It connects, offers
// no products, holds no purchases, and every purchase comes back as not made (null), so the app
// always stays unpaid.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public class UnpaidBilling : IInAppBilling
    {
        public Task<bool> ConnectAsync() => Task.FromResult(true);

        public Task<bool> ConnectAsync(bool enablePendingPurchases) => Task.FromResult(true);

        public Task DisconnectAsync() => Task.CompletedTask;

        public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds) =>
            Task.FromResult(Enumerable.Empty<InAppBillingProduct>());

        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) =>
            Task.FromResult(Enumerable.Empty<InAppBillingPurchase>());

        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType) => PurchaseAsync(productId, itemType, null);

        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload)
        {
            Console.WriteLine("Billing: purchase of " + productId + " (" + itemType + ") not made");
            return Task.FromResult<InAppBillingPurchase>(null);
        }

        public Task<bool> ConsumePurchaseAsync(string productId, string purchaseToken) => Task.FromResult(false);

        public Task<bool> AcknowledgeAsync(string purchaseToken) => Task.FromResult(false);
    }
}
