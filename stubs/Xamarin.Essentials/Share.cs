// Stand-in for Xamarin.Essentials (the device): the share sheet. This machine has none, so
// RequestAsync prints the file it would share.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            Console.WriteLine("Share \"" + request.Title + "\": " + request.File?.FullPath + " (" + request.File?.ContentType + ")");
            return Task.CompletedTask;
        }
    }
}
