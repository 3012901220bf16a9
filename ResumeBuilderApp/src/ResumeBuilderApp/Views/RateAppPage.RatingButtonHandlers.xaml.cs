/*
 * Handles the rating popup's buttons. Each one records its RateAppAction through the view model,
 * closes the popup and then shows a follow-up message with a single dismiss button. Rate now also
 * starts the device's rating flow, and a star tap takes exactly the same path as Rate now.
 */
using System;
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.Utilities;
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class RateAppPage : PopupPage
    {
        private async void RateNowButton_Clicked(object sender, System.EventArgs e)
        {
            // The device rating request starts before the action is recorded and the popup is
            // closed.
            DependencyService.Get<IDeviceUtility>().RateApp();
            await rateAppViewModel.RunRateAppAsync(RateAppAction.RateNow);
            await PopupNavigation.Instance.PopAsync();
            await EmailComposer.ShowPopUpMessage("Details", "Thank you for rating our app. It encourages us to continuously make the app more secure and serve beter for you as a user.", new System.Collections.Generic.List<string> { "Alright!" });
        }

        private async void TellUsYourFeedbackButton_Clicked(object sender, System.EventArgs e)
        {
            await rateAppViewModel.RunRateAppAsync(RateAppAction.Feedback);
            await PopupNavigation.Instance.PopAsync();
            await EmailComposer.ShowPopUpMessage("Details",
                 "Thanks for your feedback, it is very much important to us. \n\nSend your thoughts via mail to feedback@app.example",
                new System.Collections.Generic.List<string> { "Alright!" });
        }

        private void Star_Clicked(object sender, System.EventArgs e)
        {
            // Every star behaves the same; which star was tapped is not used.
            RateNowButton_Clicked(sender, e);
        }

        private async void RemindMeLater_Tapped(object sender, System.EventArgs e)
        {
            await rateAppViewModel.RunRateAppAsync(RateAppAction.Later);
            await PopupNavigation.Instance.PopAsync(true);
            // The title and the button text come from string resources, and the body is empty.
            await EmailComposer.ShowPopUpMessage(StringResources.GetString(23853), "",
                new System.Collections.Generic.List<string> { StringResources.GetString(23821) }, null);
        }
    }
}
