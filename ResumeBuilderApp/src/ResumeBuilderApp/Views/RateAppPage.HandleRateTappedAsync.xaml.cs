/*
 * Sends the user to the "rateAppPopup" Shell route at most once per install: a "rated" flag kept
 * in Xamarin.Essentials Preferences, which lasts across app restarts, blocks every tap after the
 * first.
 */
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Popup;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.Renders;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Extensions;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Popup;
using Rg.Plugins.Popup.Extensions;
using System.Net.Http;
using Xamarin.Essentials;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.Renders;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Extensions;

namespace ResumeBuilderApp.Views
{   
    public partial class RateAppPage : PopupPage
    {       

        private async void HandleRateTappedAsync(object sender, EventArgs e)
        {
            if (Preferences.Get("rated", false) == false)
            {
                // The flag is set before awaiting navigation, so a second tap while navigation is
                // still running finds it true and does nothing; if GoToAsync fails, the flag stays
                // set anyway.
                Preferences.Set("rated", true);
                await Shell.Current.GoToAsync("rateAppPopup");
            }
            
        }
    }
}
