using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class LeftMenuPage : ContentPage
    {
        private readonly LeftMenuViewModel leftMenuViewModel;

        public void UnsubscribeMessages()
        {
            leftMenuViewModel.UnsubscribeMessages();
        }
    }
}
