/*
 * Asks the user whether a selected resume content item should go and, on confirmation, broadcasts
 * a removal message rather than removing it here.
 */
using Plugin.InAppBilling;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Services;

using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using HtmlAgilityPack;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Saving;
using Xamarin.Forms;
using ResumeBuilderApp.Views;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async Task ProcessResumeItem(ResumeViewModel.ResumeContentItem item)
        {
            // DisplayAlert returns true only for the accept button, here "Remove"; choosing "OK"
            // returns false and keeps the item.
            if (await DisplayAlert("Selected content", "You selected " + item.Heading + ".\nDo you want to remove it?", "Remove", "OK"))
            {
                // Subscribers must listen for ResumePage senders with this message name and a
                // ResumeContentItem argument, or nothing is removed.
                MessagingCenter.Send(this, "ResumeItemRemove", item);
            }
        }
    }
}
