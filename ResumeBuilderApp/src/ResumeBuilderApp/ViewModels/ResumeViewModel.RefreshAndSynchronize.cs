/*
 * Awaits ResumeService2's refresh, then executes the synchronize command.
 */
namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        private async void RefreshAndSynchronize()
        {
            await ResumeService2.RefreshAsync();
            // Runs only after the awaited refresh completes, with no command parameter.
            SynchronizeResumesCommand.Execute(null);
        }
    }
}
