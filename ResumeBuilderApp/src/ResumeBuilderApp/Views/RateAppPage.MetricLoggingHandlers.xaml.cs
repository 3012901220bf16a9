/*
 * Button handlers for the rating popup: each one closes the popup with animation, then logs the
 * user's choice as a RateAppAction through App.MetricManager.
 */
using System;

using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{    
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class RateAppPage : PopupPage
    {
        private async void OnRateClick(object sender, EventArgs e)
        {
            // The device call is made first, while the popup is still open; only this handler
            // makes it.
            DependencyService.Get<IDeviceUtility>().RateApp();
            await PopupNavigation.Instance.PopAsync(true);

            // The metric is logged only after the close animation finishes.
            await App.MetricManager.LogMetric(RateAppAction.Here);
        }

        private async void OnMaybeLaterClick(object sender, EventArgs e)
        {
            // The later and never handlers skip the device call and only close and log.
            await PopupNavigation.Instance.PopAsync(true);
            await App.MetricManager.LogMetric(RateAppAction.Later);
        }

        private async void OnNoThanksClick(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PopAsync(true);
            await App.MetricManager.LogMetric(RateAppAction.Never);
        }
    }
}
