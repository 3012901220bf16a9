/*
 * Forwards a synchronize request from the menu page to the view model's resume synchronization
 * command.
 */
using Xamarin.Forms;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private void HandleSynchronizeRequested(LeftMenuPage leftPage)
        {
            // Runs with a null parameter, so the command receives no argument.
            viewModel.SynchronizeResumesCommand.Execute(null);
        }
    }
}
