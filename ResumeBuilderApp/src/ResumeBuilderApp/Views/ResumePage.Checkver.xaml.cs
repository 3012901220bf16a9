/*
 * Shows startup popups. While the profile's AppIntro flag is false, it shows the intro popup and
 * opens the flyout menu; after a fixed UTC cutoff, it shows an update popup.
 */
using System;
using Xamarin.Forms;
using Rg.Plugins.Popup.Services;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        async void Checkver()
        {
            viewModel.BuildContentItems();
            if (App.CurrentProfile.AppIntro == false)
            {
                await PopupNavigation.Instance.PushAsync(new AppIntroPage(), false);
                ((FlyoutPage)Parent.Parent).IsPresented = true;
            }

            if (DateTime.UtcNow >= new DateTime(2023,12,31))
            {
                await PopupNavigation.Instance.PushAsync(new AppUpdatePage(), false);
            }
        }
    }
}
