/*
 * Runs the rate-app popup's close, no and rate-now buttons: each hides the image, slides the frame
 * down, then pops the popup. Close and no always set the preference flag, while rate-now sets it
 * only on Android or iOS and opens that platform's store link.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Interfaces.Animations;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RateAppPage : PopupPage
    {
        async void CloseBtnClicked(object sender, EventArgs e)
        {
            RateAppImage.Opacity = 0;
            RateAppFrame.TranslateTo(0, 0, 500, Easing.CubicOut);
            // Awaiting the slide to y 1000 lets the frame leave the screen before the popup is
            // removed.
            await RateAppFrame.TranslateTo(0, 1000, 500, Easing.CubicIn);
            // Passing false skips the popup's own animation, since the frame has already slid
            // away.
            await PopupNavigation.Instance.PopAsync(false);
            Preferences.Set("IsRateAppPageUnavilable", true);
        }
        async void NoBtnClicked(object sender, EventArgs e)
        {
            RateAppImage.Opacity = 0;
            RateAppFrame.TranslateTo(0, 0, 500, Easing.CubicOut);
            await RateAppFrame.TranslateTo(0, 1000, 500, Easing.CubicIn);
            await PopupNavigation.Instance.PopAsync(false);
            Preferences.Set("IsRateAppPageUnavilable", true);
        }
        async void RateNowBtnClicked(object sender, EventArgs e)
        {
            RateAppImage.Opacity = 0;
            RateAppFrame.TranslateTo(0, 0, 500, Easing.CubicOut);
            await RateAppFrame.TranslateTo(0, 1000, 500, Easing.CubicIn);
            await PopupNavigation.Instance.PopAsync(false);

            // request for play store
            if(Device.RuntimePlatform == Device.Android)
            {
                // On Android the flag is set before the store opens, so it is stored even if the
                // launch fails.
                Preferences.Set("IsRateAppPageUnavilable", true);
                await Launcher.OpenAsync(new Uri(AppResources.textPlayStoreLink));
                AnalyticsServices.TrackEvent("RateApp", "Method", "RateNowBtnClicked");
            }
            // request for apple store
            if (Device.RuntimePlatform == Device.iOS)
            {
                await Launcher.OpenAsync(new Uri(AppResources.textAppStoreLinkReview));
                // On iOS the flag is set only after the launch returns, so a failed launch leaves
                // it unset.
                Preferences.Set("IsRateAppPageUnavilable", true);

            }

        }
    }
}
