/*
 * When a resume item is flagged for AI improvement, the page puts its text in the editor and locks
 * the editor and colour pickers. It then awaits a rewrite from the OpenAI client while a bottom
 * sheet is shown. A non-null reply replaces the editor text. A null reply leads to an alert
 * offering a single retry.
 */
using System;
using Xamarin.Forms;
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Renders;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        /// <summary>
        /// Items whose ImproveWithAi is false fall straight through, so nothing on the page changes
        /// for them.
        /// </summary>
        async void ProcessResumeItem(ResumeViewModel.ResumeContentItem item)
        {
            if (item.ImproveWithAi)
            {
                content1.Text = item.Content;
                // Focus is dropped before the editor is disabled, so no typing reaches it while
                // the request is pending.
                content1.Unfocus();
                content1.IsEnabled = false;
                headercolor.IsEnabled = false;
                subheadercolor.IsEnabled = false;
                profileColor.IsEnabled = false;
                picskillColor.IsEnabled = false;
                customcolor.IsEnabled = false;
                App.ShowBottomSheet(this, "");
                var result = await Controllers.OpenAIClient.RedefineLetterDocument(item.Content);
                App.HideBottomSheet(this);
                content1.IsEnabled = true;
                headercolor.IsEnabled = true;
                subheadercolor.IsEnabled = true;
                content1.IsEnabled = true;
                profileColor.IsEnabled = true;
                picskillColor.IsEnabled = true;
                customcolor.IsEnabled = true;
                // A null result is the only failure signal checked here; the editor keeps the
                // original item text in that case.
                if (result != null)
                {
                    content1.Text = result;
                }
                else
                {
                    content1.IsEnabled = true;
                    headercolor.IsEnabled = true;
                    subheadercolor.IsEnabled = true;
                    content1.IsEnabled = true;
                    profileColor.IsEnabled = true;
                    picskillColor.IsEnabled = true;
                    customcolor.IsEnabled = true;
                    FocusEntry.Focus();
                    // DisplayAlert returns true when Retry is tapped and false for Cancel, which
                    // ends the method with controls already enabled.
                    var failed = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Error", "Content generation failed, Please check your internet connection, this feature requires internet connection, Retry?", "Retry", "Cancel");
                    if (failed)
                    {
                        content1.IsEnabled = false;
                        headercolor.IsEnabled = false;
                        subheadercolor.IsEnabled = false;
                        content1.IsEnabled = false;
                        profileColor.IsEnabled = false;
                        picskillColor.IsEnabled = false;
                        customcolor.IsEnabled = false;
                        // Exactly one further attempt is made; a second null leaves the original
                        // text and shows no further alert.
                        var resultait = await Controllers.OpenAIClient.RedefineLetterDocument(item.Content);
                        if (resultait != null)
                        {
                            content1.Text = resultait;
                        }
                        // Controls are unlocked whether or not the retry produced text, so the
                        // page never stays disabled.
                        content1.IsEnabled = true;
                        headercolor.IsEnabled = true;
                        subheadercolor.IsEnabled = true;
                        content1.IsEnabled = true;
                        profileColor.IsEnabled = true;
                        picskillColor.IsEnabled = true;
                        customcolor.IsEnabled = true;
                    }
                }
            }
        }
    }
}
