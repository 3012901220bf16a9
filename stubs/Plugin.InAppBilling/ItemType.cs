// Stand-in for Plugin.InAppBilling (billing): the kinds of store items.
namespace Plugin.InAppBilling
{
    public enum ItemType
    {
        InAppPurchase
    }
}
