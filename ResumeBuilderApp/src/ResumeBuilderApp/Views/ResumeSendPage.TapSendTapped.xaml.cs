/*
 * Sends the resume by email, attaching an export when the user chose to and filling the body from
 * the selected letter, then may show the rate-app popup.
 */
using System;
using System.Collections.Generic;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeSendPage : ContentPage
    {
        async void TapSend_Tapped(object sender, EventArgs e)
        {
            // Empty defaults stand when inclusion is off or the letter's key is Guid.Empty.
            string attachment = "";
            string body = "";
            if (viewModel.IncludeResumeInEmail)
            {
                attachment = viewModel.ExportResume(StringResources.GetString(9579));
            }
            var letter = viewModel.SelectedResumeLetter;
            if (letter.Key != Guid.Empty)
            {
                body = viewModel.RenderSendPreview(letter.Key);
            }
            await Utilities.EmailComposer.sendEmail(StringResources.GetString(9559), body, null, new List<string> { attachment });
            if (viewModel.CanSend())
            {
                await PopupNavigation.Instance.PushAsync(new RateAppPage(), false);
            }
        }
    }
}
