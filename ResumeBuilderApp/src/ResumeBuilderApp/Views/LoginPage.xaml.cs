/*
 * Event handlers for a tabbed login page: one opens an external link through the system launcher,
 * and two others switch which tab is shown.
 */
using System;
using System.Text;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class LoginPage : TabbedPage
    {
        /// <summary>
        /// The link text comes from string resources by numeric key.
        /// </summary>
        private void OpenHelpLink(object sender, EventArgs e)
            => Launcher.OpenAsync(StringResources.GetString(22298));

        private void ShowSecondTab(object sender, EventArgs e)
        {
            // Setting CurrentPage selects that tab.
            CurrentPage = secondTab;
        }

        private void ShowFirstTab(object sender, EventArgs e)
        {
            CurrentPage = firstTab;
        }
    }
}
