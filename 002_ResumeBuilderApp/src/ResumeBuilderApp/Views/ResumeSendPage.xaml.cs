namespace ResumeBuilderApp.Views
{
    using Xamarin.Forms;
    using ResumeBuilderApp.ViewModels;

    public partial class ResumeSendPage : ContentPage
    {
        private ResumeSendViewModel viewModel;

        private void Initialize()
        {
        }

        private void SendResume()
        {
            viewModel.Reset();
        }
    }
}
