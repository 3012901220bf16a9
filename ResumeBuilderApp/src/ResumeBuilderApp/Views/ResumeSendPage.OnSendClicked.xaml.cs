/*
 * Responds to the send tap by showing the app-actions ad popup in send-email mode once, after a
 * configured delay, only while the app-wide send-email flag is set.
 */
using Plugin.InAppBilling;
using ResumeBuilderApp.Helpers;
using ResumeBuilderApp.Helpers.Configuration;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Popups;
using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeSendPage : ContentPage
    {
        private async void OnSendClicked(object sender, EventArgs e)
        {
            if (App.AppActionsAdsSendEmail)
            {
                // Cleared before awaiting so a repeated tap during the delay sees false and pushes
                // no second popup.
                App.AppActionsAdsSendEmail = false;
                await Task.Delay(Constants.appActionsPopupDelayTime);
                await PopupNavigation.Instance.PushAsync(new AppActionsAdsPopup { Mode = App.AppActionsAdsPopup_Send_Email });
            }
        }
    }
}
