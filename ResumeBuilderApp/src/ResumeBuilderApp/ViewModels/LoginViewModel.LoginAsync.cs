/*
 * Moves the app from login to the main shell by replacing the root page on the UI thread.
 */
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using ResumeBuilderApp.Views;
using File = System.IO.File;

namespace ResumeBuilderApp.ViewModels
{
    public partial class LoginViewModel : BaseViewModel
    {

        #region Method

        private async void LoginAsync()
        {
            // The swap is queued to run later, so the method returns before the page changes.
            Device.BeginInvokeOnMainThread(() =>
            {
                Application.Current.MainPage = new AppShell();

            });
        }
        #endregion
    }
}
