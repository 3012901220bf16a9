// Stand-in for Xamarin.Essentials (the device): the web browser. This machine shows no browser, so
// OpenAsync prints the address it would open.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task OpenAsync(string uri)
        {
            Console.WriteLine("Browser opens: " + new Uri(uri));
            return Task.CompletedTask;
        }
    }
}
