/*
 * Subscribes the left menu to MessagingCenter messages, so that resume updates, user reloads and
 * the menu's own logout request run this view model's refresh and logout handlers.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Services;
using Xamarin.Forms;
using ResumeBuilderApp.Views;
using System;

namespace ResumeBuilderApp.ViewModels
{
    public partial class LeftMenuViewModel : BaseViewModel
    {
        #region Message Center

        private void RegisterMessageHandlers()
        {
            // MessagingCenter matches on sender type and key together, so the shared ResumeUpdate
            // key needs a separate subscription for each sending type.
            MessagingCenter.Subscribe<ResumeViewModel>(this, Constants.ResumeUpdate, RefreshFromResume);

            MessagingCenter.Subscribe<ResumePage>(this, Constants.ResumeUpdate, RefreshFromResumePage);

            MessagingCenter.Subscribe<ResumeListViewModel>(this, Constants.ResumeUpdate, RefreshFromResumeList);

            MessagingCenter.Subscribe<LoginAgainPage>(this, Constants.ReloadUser, RefreshFromLoginAgainPage);

            // The menu's own "Log Out" entry.
            MessagingCenter.Subscribe<LeftMenuPage>(this, MessageKeys.MenuLogout, LogoutFromMenu);
        }

        #endregion

    }
}
