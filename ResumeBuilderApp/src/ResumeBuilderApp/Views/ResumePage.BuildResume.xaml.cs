/*
 * Builds the resume for the given menu page: with no resume model it opens the create page
 * modally; otherwise it marks the page busy while the template is written.
 */
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Data;
using Xamarin.Essentials;
using ResumeBuilderApp.Services;
using Aspose.Words.Fonts;
using Aspose.Words.Themes;
using ResumeBuilderApp.Controls;
namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumePage : ContentPage
    {
        private async void BuildResume(LeftMenuPage menuPage)
        {
            menuPage.Focus();
            isAccesabilityChanges = true;
            if (modelResume == null)
            {
                // Returns once the modal push completes, without writing a template or changing
                // IsBusy.
                await Navigation.PushModalAsync(new CreatePage());
                return;
            }
            IsBusy = true;
            await WriteTemplate(menuPage);          
            isAccesabilityChanges = true;
            IsBusy = false;
        }
    }
}
