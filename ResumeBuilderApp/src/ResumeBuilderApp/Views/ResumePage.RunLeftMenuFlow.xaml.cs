/*
 * Opens the rate-app popup over the resume page when the left-menu flow runs.
 */
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Timers;
using Plugin.InAppBilling;
using System.Diagnostics.Contracts;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Pages;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async void RunLeftMenuFlow(LeftMenuPage sender)
        {
            // The false argument pushes the popup without animation, and callers of this async
            // void method do not wait for the push to finish.
            await PopupNavigation.Instance.PushAsync(new RateAppPage(), false);
        }
    }
}
