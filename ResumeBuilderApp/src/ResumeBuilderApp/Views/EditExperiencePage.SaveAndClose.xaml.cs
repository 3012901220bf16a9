/*
 * Saves the description when an editor state change after appearing set isInitialized or the text
 * differs from the stored one, then pops the page either way.
 */
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditExperiencePage : ContentPage
    {
        private async void SaveAndClose(object sender, System.EventArgs e)
        {
            var (description, changed) = await AutoChangeText();
            if (isInitialized || changed)
            {
                viewModel.Experience.Description = description;
                await viewModel.SaveAsync();
            }
            await Navigation.PopAsync();
        }
    }
}
