using Xamarin.Forms;

namespace ResumeBuilderApp
{
    public partial class App : Application
    {
        public App()
        {
            // The text style the rating popup's XAML names.
            Resources.Add("Application.Text.Style", new Style(typeof(VisualElement)));
        }
    }
}
