using Xamarin.Forms;

namespace ResumeBuilderApp
{
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
