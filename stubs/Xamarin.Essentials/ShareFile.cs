// Stand-in for Xamarin.Essentials (the device): a file handed to Share.
using System.IO;

namespace Xamarin.Essentials
{
    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath;
            ContentType = "application/octet-stream";
        }

        public ShareFile(string fullPath, string contentType)
        {
            FullPath = fullPath;
            ContentType = contentType;
        }

        public string FullPath { get; }

        public string ContentType { get; }

        public string FileName => Path.GetFileName(FullPath);
    }
}
