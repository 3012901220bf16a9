/*
 * Pops the page when a login succeeds, opens the forgot-password link outside the app, and loads
 * the page's XAML.
 */
namespace ResumeBuilderApp.Views
{
    public partial class LoginAgainPage : Xamarin.Forms.ContentPage
    {
        private void PopAfterLogin(ViewModels.LoginAgainViewModel vm, Models.Account e)
        {
            // The pop is not awaited, so the handler returns first.
            Navigation.PopAsync();
        }

        private void OnForgotPasswordClicked(object sender, System.EventArgs e)
        {
            Xamarin.Essentials.Launcher.OpenAsync(StringResources.GetString(22298));
        }

        private void InitializeComponent()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(LoginAgainPage));
        }
    }
}
