/*
 * Handles a design request by saving the page's data, then leaving according to App.ExpPageType:
 * "OpenItem" replaces the detail with a new home page, and any other value pops back, adding a
 * status message for "EditSections".
 */
using System;
using Aspose.Words.Saving;
using HtmlAgilityPack;
using System.Security.Cryptography;
using Xamarin.Essentials;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Resources;
namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private async void OnDesignRequested(object sender, EventArgs e)
        {
            // Saving comes first, before any navigation away from this page.
            SaveDataBeforeExit();

            if (App.ExpPageType == "OpenItem")
            {
                App._masterDetailPage.Detail = new NavigationPage(new Views.HomePage());
            }
            else if (App.ExpPageType == "EditSections")
            {
                await App._masterDetailPage.Detail.Navigation.PopAsync();
                // Sent only after the pop completes, with true as the "status" value.
                MessagingCenter.Send<Object, bool>(this, "status", true);
            }
            else
            {
                await App._masterDetailPage.Detail.Navigation.PopAsync();
            }
        }
    }
}
