// Stand-in for Xamarin.Essentials (the device): how Browser opens a page.
namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred = 0,
        External = 1
    }
}
