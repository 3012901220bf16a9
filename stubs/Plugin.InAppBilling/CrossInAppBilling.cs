// Stand-in for Plugin.InAppBilling (billing): the entry point, handing out the unpaid store.
namespace Plugin.InAppBilling
{
    public static class CrossInAppBilling
    {
        static readonly IInAppBilling current = new UnpaidBilling();

        public static IInAppBilling Current => current;
    }
}
