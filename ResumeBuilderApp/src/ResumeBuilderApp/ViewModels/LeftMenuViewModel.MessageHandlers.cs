using System.Runtime.CompilerServices;
using System.Linq;
using Xamarin.Forms;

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
        /// Logs out; the local account that replaces the web account gets the menu with Log In,
        /// and the app moves to the résumés left in the store, as a pick in the menu does.
        /// </summary>
        private async void LogoutFromMenu(ResumeBuilderApp.Views.LeftMenuPage view)
        {
            App.CurrentAccount = await AccountService.Logout();
            App.Resumes = await ResumeService2.GetResumes();
            App.CurrentResume = App.Resumes.First();
            BuildMenuItems();
            MessagingCenter.Send(view, MessageKeys.MenuLoadResume, App.CurrentResume.Uuid.ToString());
        }
    }
}
