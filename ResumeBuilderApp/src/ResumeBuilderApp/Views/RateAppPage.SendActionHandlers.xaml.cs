/*
 * Popup page that turns each of three button taps into a RateAppAction and passes it to
 * rateAppViewModel.Send. Each handler awaits Send before popping the topmost popup.
 */
using Rg.Plugins.Popup.Services;
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;

using Rg.Plugins.Popup.Pages;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
 public partial class RateAppPage : PopupPage
    {
        public RateAppPage()
        {

            InitializeComponent();
        }

        void onRateNow(object sender, EventArgs e)
        {
            // Queues the work on the main thread and returns at once, so the send and pop run
            // after the handler exits.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await rateAppViewModel.Send(RateAppAction.RateNow);
                await PopupNavigation.Instance.PopAsync();
            });
        }

        private async void OnLater(object sender, EventArgs e)
        {
            await rateAppViewModel.Send(RateAppAction.Later);
            await PopupNavigation.Instance.PopAsync();
        }

        /// <summary>
        /// The "Never" choice.
        /// </summary>
        private async void Button_Clicked(object sender, EventArgs e)
        {
            await rateAppViewModel.Send(RateAppAction.Never);
            await PopupNavigation.Instance.PopAsync();
        }
    }
}
