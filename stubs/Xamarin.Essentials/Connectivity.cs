// Stand-in for Xamarin.Essentials (the device): the network state. This machine is taken to be online.
namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }
}
