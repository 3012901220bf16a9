/*
 * Registers the page's MessagingCenter subscriptions and sends each message to a page method:
 * popup menu messages reach the rename and remove prompts, left menu messages open pages or flows,
 * a login page message runs resume synchronization, and view model messages reach a template check
 * and toasts. A callback fires only for a Send whose sender type, argument type and name all match
 * its subscription.
 */
namespace ResumeBuilderApp.Views
{
    using ResumeBuilderApp.ViewModels;
    using Xamarin.Forms;

    public partial class ResumePage : Xamarin.Forms.ContentPage
    {
        /// <summary>
        /// Each call adds fresh registrations, so calling it twice without unsubscribing would run
        /// every handler twice per message.
        /// </summary>
        private void SubscribeMessages()
        {
            // This and the delete subscription take a ResumeContentItem from a SectionPopupMenu
            // sender; a Send with any other sender type under the same name does not reach them.
            MessagingCenter.Subscribe<SectionPopupMenu, ResumeBuilderApp.ViewModels.ResumeViewModel.ResumeContentItem>(this, StringResources.GetString(17177), OnSectionItemSaveRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17161), OnLeftMenuMessage);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17279), OnSpellCheckRequested);
            MessagingCenter.Subscribe<SectionPopupMenu, ResumeBuilderApp.ViewModels.ResumeViewModel.ResumeContentItem>(this, StringResources.GetString(17248), OnSectionItemDeleteRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17232), OnPdfRequested);
            // One left menu message and both toast messages go to the shared SubscriptionHandlers
            // instance rather than to page methods.
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17222), SubscriptionHandlers.Instance.HandleLeftMenuMessage);
            MessagingCenter.Subscribe<LoginAgainPage>(this, StringResources.GetString(17226), OnChangeAvatarRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17333), OnLeftMenuCommand);
            MessagingCenter.Subscribe<ResumeBuilderApp.ViewModels.ResumeViewModel>(this, StringResources.GetString(17320), OnSelectTemplateRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17315), HandleSynchronizeRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17309), OnLeftMenuAction);
            MessagingCenter.Subscribe<ResumeBuilderApp.ViewModels.ResumeViewModel, string>(this, StringResources.GetString(17280), SubscriptionHandlers.Instance.ShowLongToast);
            MessagingCenter.Subscribe<ResumeBuilderApp.ViewModels.ResumeViewModel, string>(this, StringResources.GetString(17398), SubscriptionHandlers.Instance.ShowShortToast);
        }

        // The handlers the subscriptions above name. Which menu entry each message stands for is
        // hidden with the message names; each opens the page its name points to.
        private void OnSectionItemSaveRequested(SectionPopupMenu sender, ResumeViewModel.ResumeContentItem item) => RenameItemHeader(item);

        /// <summary>
        /// Async void, so the message sender does not wait for the prompt and cannot catch its
        /// exceptions.
        /// </summary>
        private async void OnSectionItemDeleteRequested(SectionPopupMenu sender, ResumeViewModel.ResumeContentItem item) => await ProcessResumeItem(item);

        private void OnLeftMenuMessage(LeftMenuPage sender) => OpenListResumePageButton_Clicked(sender, System.EventArgs.Empty);

        private void OnSpellCheckRequested(LeftMenuPage sender) => OnSettingsClicked(sender, System.EventArgs.Empty);

        private void OnPdfRequested(LeftMenuPage sender) => OnDesignRequested(sender, System.EventArgs.Empty);

        /// <summary>
        /// The sender is ignored; the command runs with a null parameter.
        /// </summary>
        private void OnChangeAvatarRequested(LoginAgainPage sender) => viewModel.SynchronizeResumesCommand.Execute(null);

        private void OnLeftMenuCommand(LeftMenuPage sender) => OnAboutClicked(sender, System.EventArgs.Empty);

        private async void OnSelectTemplateRequested(ResumeViewModel sender) => await PendingConfirmationIfNotFound();

        private void OnLeftMenuAction(LeftMenuPage sender) => RunLeftMenuFlow(sender);
    }
}
