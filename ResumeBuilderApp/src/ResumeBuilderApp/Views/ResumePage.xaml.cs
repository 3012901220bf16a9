/*
 * Undoes the page's message wiring: clears the view model's subscriptions, asks the left menu to
 * drop its own when it is the current MainPage's master, then unsubscribes this page from each
 * message by sender type and name.
 */
using Xamarin.Forms;
using ResumeBuilderApp.ViewModels;
namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        void ReleaseMessageSubscriptions()
        {
            this.viewModel.ClearSubscriptions();

            // If the main page is another type or its master is not a LeftMenuPage, the left menu
            // keeps its subscriptions.
            if (Xamarin.Forms.Application.Current.MainPage is MainPage mainPage && mainPage.Master is LeftMenuPage leftMenuPage)
            {
                leftMenuPage.UnsubscribeMessages();
            }

            // Each call removes only a registration made by this page with the same sender type,
            // argument type and name; otherwise it does nothing.
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeViewModel.ResumeContentItem>(this, StringResources.GetString(17405));
            MessagingCenter.Unsubscribe<LeftMenuPage>(this, StringResources.GetString(17389));
            MessagingCenter.Unsubscribe<ResumeViewModel>(this, StringResources.GetString(17350));
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeViewModel.ResumeContentItem>(this, StringResources.GetString(17357));
            MessagingCenter.Unsubscribe<ResumeViewModel>(this, StringResources.GetString(16957));
            MessagingCenter.Unsubscribe<LeftMenuPage>(this, StringResources.GetString(17363));
            MessagingCenter.Unsubscribe<LeftMenuPage>(this, StringResources.GetString(16931));
            MessagingCenter.Unsubscribe<LeftMenuPage>(this, StringResources.GetString(16916));
            MessagingCenter.Unsubscribe<LeftMenuPage>(this, StringResources.GetString(16922));
            MessagingCenter.Unsubscribe<ResumeViewModel>(this, StringResources.GetString(16910));
            MessagingCenter.Unsubscribe<LeftMenuPage>(this, StringResources.GetString(17011));
            MessagingCenter.Unsubscribe<LoginAgainPage>(this, StringResources.GetString(17226));
            MessagingCenter.Unsubscribe<ResumeViewModel, string>(this, StringResources.GetString(17280));
            MessagingCenter.Unsubscribe<ResumeViewModel, string>(this, StringResources.GetString(17398));
        }
    }
}
