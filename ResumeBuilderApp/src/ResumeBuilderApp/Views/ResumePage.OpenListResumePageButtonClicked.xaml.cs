/*
 * Handles a resume page button click by pushing a new resume list page through a navigation
 * helper.
 */
using ResumeBuilderApp.Utilities;
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async void OpenListResumePageButton_Clicked(object sender, EventArgs e)
        {
            // Each click builds a fresh ResumeListPage.
            await NavigationHelpers.PushPageAsync(Navigation, new ResumeListPage());
        }
    }
}
