// Stand-in for Xamarin.Essentials (the device): opening an address in the app that handles it. This
// machine has no such apps, so OpenAsync prints the address it would open.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            Console.WriteLine("Launcher opens: " + new Uri(uri));
            return Task.CompletedTask;
        }
    }
}
