using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditExperiencePage : ContentPage
    {
        private async void SaveAndClose()
        {
            var (description, changed) = await GetEditorContentAsync();
            if (isInitialized || changed)
            {
                viewModel.Experience.Description = description;
                await viewModel.SaveAsync();
            }
            await Navigation.PopAsync();
        }
    }
}
