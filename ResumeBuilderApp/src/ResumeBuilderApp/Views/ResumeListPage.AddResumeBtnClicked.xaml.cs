/*
 * Asks for a name for a new résumé and has the list view model create it.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using System;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp;


namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumeListPage : ContentPage
    {
        async void AddResumeBtnClicked(System.Object sender, System.EventArgs e)
        {
            string resumeName = await DisplayPromptAsync("Create New CV/Resume", "Please enter a name for your CV/Resume", StringResources.GetString(18096), StringResources.GetString(18111), initialValue: "");
            // Cancel returns null and an empty entry returns "", and both skip creation; a name of
            // only spaces still passes.
            if (!string.IsNullOrEmpty(resumeName))
            {
                resumeViewModel.CreateNewResume(resumeName);
            }
        }
    }
}
