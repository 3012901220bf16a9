/*
 * Opens a new settings page on the resume page's navigation stack when settings is clicked.
 */
using System;
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage
    {
        private async void OnSettingsClicked(object sender, EventArgs e)
        {
            // Each click creates a fresh SettingsPage instead of reusing an earlier one.
            await NavigationHelpers.PushPageAsync(Navigation, new SettingsPage());
        }
    }
}
