// Stand-in for Xamarin.Essentials (the device): a request to share one file.
namespace Xamarin.Essentials
{
    public class ShareFileRequest
    {
        public ShareFileRequest()
        {
        }

        public ShareFileRequest(string title, ShareFile file)
        {
            Title = title;
            File = file;
        }

        public string Title { get; set; }

        public ShareFile File { get; set; }
    }
}
