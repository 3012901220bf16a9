/*
 * Loads the tabbed login page's XAML layout, finds its two content-page tabs by name, and pops the
 * page from the navigation stack when login returns.
 */
using Xamarin.Essentials;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class LoginPage : TabbedPage
    {
        private ContentPage firstTab;
        private ContentPage secondTab;

        /// <summary>
        /// Both arguments are ignored.
        /// </summary>
        private void ReturnFromLogin(LoginViewModel arg1, Account arg2)
        {
            Navigation.PopAsync();
        }

        private void LoadLayout()
        {
            Extensions.LoadFromXaml(this, typeof(LoginPage));
            // This lookup must come after LoadFromXaml, because named elements exist only once the
            // XAML is loaded.
            firstTab = this.FindByName<ContentPage>(StringResources.GetString(20630));
            secondTab = this.FindByName<ContentPage>(StringResources.GetString(20635));
        }
    }
}
