using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private void OnPageDisappearing()
        {
        }

        private void RefreshContent()
        {
            viewModel.Refresh();
        }
    }
}
