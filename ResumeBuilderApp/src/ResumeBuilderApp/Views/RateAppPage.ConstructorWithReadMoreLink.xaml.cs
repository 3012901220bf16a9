/*
 * A popup page whose tap handler closes the popup, then opens the read-more URL from AppVars.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RateAppPage : PopupPage
    {
        readonly ViewModels.RateAppViewModel rateAppViewModel;
        public RateAppPage()
        {
            InitializeComponent();
            rateAppViewModel = new ViewModels.RateAppViewModel();
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
        }

        async void OnRateAppTapped(object sender, EventArgs e)
        {
            // The popup is dismissed before the link opens.
            await Navigation.PopPopupAsync().ConfigureAwait(false);
            // ConfigureAwait(false) above lets the code resume off the UI thread, so the URL
            // launch is sent back to the main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await App.LaunchURL(AppVars.Readmore_url).ConfigureAwait(false);
            });
        }
    }
}
