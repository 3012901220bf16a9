/*
 * Opens a new subscription popup on the Rg.Plugins popup stack whenever this event handler fires.
 */
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class SettingsPage : ContentPage
    {
        private async void HandleAsyncEvent(object sender, EventArgs e)
        {
            // Passing false shows the popup without its animation.
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new SubscriptionPage(), false);
        }
    }
}
