/*
 * Popup offering an app update: the update button hands off to the platform's IDeviceUtility
 * implementation, and the later button just closes the popup.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppUpdatePage : PopupPage
    {
        #region Constructors

        public AppUpdatePage()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        private void UpdateButton_Clicked(object sender, EventArgs e)
        {
            // The implementation is looked up through DependencyService on each click, so each
            // platform project must register one.
            DependencyService.Get<IDeviceUtility>().UpdateApp();
        }

        private async void Later_button_Clicked(object sender, EventArgs e)
        {
            // PopAsync closes the topmost popup, and true animates it.
            await PopupNavigation.Instance.PopAsync(true);
        }

        #endregion
    }
}
