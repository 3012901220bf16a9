// Stand-in for Xamarin.Essentials (the device): a request to share one file.
namespace Xamarin.Essentials
{
    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }
}
