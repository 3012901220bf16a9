/*
 * Asks the user for a new heading for a resume content item and sends the item with the typed text
 * as a tuple through MessagingCenter.
 */
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async void RenameItemHeader(ResumeViewModel.ResumeContentItem item)
        {
            // The field starts with the current heading, and maxLength -1 sets no length limit.
            var Title = await DisplayPromptAsync("Edit", $"Enter new {item.Heading} header", "Done",
                "Cancel", null, -1, null, item.Heading);
            // Cancel yields null and a cleared field yields an empty string, and both skip the
            // message.
            if (!string.IsNullOrEmpty(Title))
                MessagingCenter.Send(this, "ContentDelete", (item, Title));
        }
    }
}
