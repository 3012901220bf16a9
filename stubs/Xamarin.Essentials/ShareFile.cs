// Stand-in for Xamarin.Essentials (the device): a file handed to Share.

namespace Xamarin.Essentials
{
    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath;
            ContentType = "application/octet-stream";
        }

        public string FullPath { get; }

        public string ContentType { get; }
    }
}
