/*
 * Drops this menu view model's MessagingCenter subscriptions to messages from the resume screens
 * and the login-again page.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.Views;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ResumeBuilderApp.ViewModels
{
    public partial class LeftMenuViewModel:BaseViewModel
    {

        #region methods

        internal void UnsubscribeMessages()
        {
            // MessagingCenter matches on both sender type and message key, so this shared key is
            // removed once for each sender type, while the login-again page uses a different key.
            MessagingCenter.Unsubscribe<ResumeListViewModel>(this, StringResources.GetString(4993));
            MessagingCenter.Unsubscribe<ResumeViewModel>(this, StringResources.GetString(4993));
            MessagingCenter.Unsubscribe<ResumePage>(this, StringResources.GetString(4993));
            MessagingCenter.Unsubscribe<LoginAgainPage>(this, StringResources.GetString(5105));
        }

        #endregion
    }
}
