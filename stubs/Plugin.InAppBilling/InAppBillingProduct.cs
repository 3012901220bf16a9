// Stand-in for Plugin.InAppBilling (billing): a product the store offers.
namespace Plugin.InAppBilling
{
    public class InAppBillingProduct
    {
        public string ProductId { get; set; }

        public string LocalizedPrice { get; set; }
    }
}
