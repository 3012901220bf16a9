/*
 * Prepares the resume editor page for one resume. When the template has HTML data, it marks the
 * web view not ready, restores any saved HTML code, loads the render profile and then awaits the
 * editor load. Otherwise it logs the problem and shows an alert. Every path, including a thrown
 * exception, ends in the finally block.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.ViewModels;
using System;
using System.Diagnostics;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumePage : ContentPage
    {
        /// <summary>
        /// Because this is async void, callers cannot await it or catch its errors, so the catch
        /// block reports failures itself.
        /// </summary>
        private async void RunResumeWorkflow(ResumeViewModel resume)
        {
            try
            {
                if (resume.Template != null && !string.IsNullOrEmpty(resume.Template.HTMLData))
                {
                    _webViewReady = false;

                    // Restore any previous HTML code
                    if (!string.IsNullOrEmpty(resume.Template?.HTMLCode))
                    {
                        // If HTMLCode is empty, _htmlCode keeps whatever value it held before.
                        _htmlCode = resume.Template.HTMLCode;
                    }

                    // Load resume data
                    LoadRenderProfile();

                    // Setup WebView 
                    await LoadEditorAsync();
                }
                else if (resume.Template != null && string.IsNullOrEmpty(resume.Template.HTMLData))
                {
                    Debug.WriteLine("Error loading resume view. No HTML data found in template.");
                    await DisplayAlert("Editor Error", "Error loading resume view. No HTML data found in template.", "Cancel");
                    return;
                }
                else
                {
                    // Reached only when Template is null, since the two branches above cover every
                    // non-null template.
                    Debug.WriteLine("Error loading resume view. No template found.");
                    await DisplayAlert("Editor Error", "Error loading resume view. No template found.", "Cancel");
                    // The early return still runs the finally block, so the indicator is hidden
                    // here too.
                    return;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ResumeView.InitializeResumeView: " + ex.Message);
                await DisplayAlert("Resume Editor Error", "Error loading resume view." + ex.Message, "Cancel");
            }
            finally
            {
                // Runs on success, on an early return and after an exception, but only when an
                // indicator exists.
                if (_activityIndicator != null) _activityIndicator.IsVisible = false;
                Debug.WriteLine(" - InitializeEditorAsync finally");
            }
        }
    }
}
