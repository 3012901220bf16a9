// Stand-in for Xamarin.Essentials (the device): the UI thread. This machine has no UI loop, so the
// action runs at once on the calling thread.
using System;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action) => action();
    }
}
