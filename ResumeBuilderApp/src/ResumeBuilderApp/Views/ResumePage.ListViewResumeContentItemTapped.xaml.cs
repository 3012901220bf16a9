/*
 * Handles a tap on a resume content row by asking the user to confirm, then resetting that row's
 * content only if they accept.
 */
using Xamarin.Essentials;
using ResumeBuilderApp.ViewModels;
using Plugin.InAppBilling;
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async void ListViewResumeContent_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as ResumeViewModel.ResumeContentItem;

            // DisplayAlert resolves to true when Ok, the accept button, is pressed and to false
            // for Cancel.
            var result = await DisplayAlert("Reset section?",
                    "This will reset the content.\n\nPlease confirm.",
                    "Ok",
                    "Cancel");

            if (result)
            {
                // Awaiting Reset keeps this handler running until the section's content has been
                // reset.
                await item.Reset();
            }
        }
    }
}
