/*
 * Passes unsubscription on to the left menu view model, which owns the message subscriptions.
 */
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class LeftMenuPage : ContentPage
    {
        public void UnsubscribeMessages()
        {
            leftMenuViewModel.UnsubscribeMessages();
        }
    }
}
