/*
 * Only when updateCKEditorSection reports success is its text stored on the section and saved
 * through the view model; the page is popped either way.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        private async void SaveClicked(object sender, System.EventArgs e)
        {
            var (resultText, isOk) = await updateCKEditorSection();
            if (isOk)
            {
                viewModel.Section.Text = resultText;
                await viewModel.Save();
            }
            await Navigation.PopAsync();
        }
    }
}
