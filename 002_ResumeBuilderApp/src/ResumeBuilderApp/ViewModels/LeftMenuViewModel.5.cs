using System.Runtime.CompilerServices;

namespace ResumeBuilderApp.ViewModels
{
    public partial class LeftMenuViewModel : BaseViewModel
    {
        /// <summary>
        /// Each refresh source rebuilds the whole menu the same way, whichever view or page sent
        /// the request.
        /// </summary>
        private void RefreshFromResumeList(ResumeListViewModel view)
        {
            BuildMenuItems();
        }

        private void RefreshFromResume(ResumeViewModel view)
        {
            BuildMenuItems();
        }

        private void RefreshFromResumePage(ResumeBuilderApp.Views.ResumePage view)
        {
            BuildMenuItems();
        }

        private void RefreshFromLoginAgainPage(ResumeBuilderApp.Views.LoginAgainPage view)
        {
            BuildMenuItems();
        }

        /// <summary>
        /// Logs out; the local account that replaces the web account gets the menu with Log In.
        /// </summary>
        private async void LogoutFromMenu(ResumeBuilderApp.Views.LeftMenuPage view)
        {
            App.CurrentAccount = await PrimaryService.Logout();
            BuildMenuItems();
        }
    }
}
