// Stand-in for Xamarin.Essentials (the device): the web browser. This machine shows no browser, so
// OpenAsync prints the address it would open.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task OpenAsync(string uri) => OpenAsync(new Uri(uri), BrowserLaunchMode.SystemPreferred);

        public static Task OpenAsync(Uri uri) => OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

        public static Task<bool> OpenAsync(Uri uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine("Browser opens (" + launchMode + "): " + uri);
            return Task.FromResult(true);
        }
    }
}
