using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class SettingsPage : ContentPage
    {
        /// <summary>
        /// The page builds its layout once, when it is created.
        /// </summary>
        public SettingsPage()
        {
            LoadXamlView();
        }
    }
}
