namespace ResumeBuilderApp.Views
{
    using ResumeBuilderApp.ViewModels;
    using Xamarin.Forms;

    public partial class ResumePage : Xamarin.Forms.ContentPage
    {
        private void SubscribeMessages()
        {
            MessagingCenter.Subscribe<SectionPopupMenu, ResumeBuilderApp.ViewModels.ResumeViewModel.ResumeContentItem>(this, StringResources.GetString(17177), OnSectionItemSaveRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17161), OnLeftMenuMessage);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17279), OnSpellCheckRequested);
            MessagingCenter.Subscribe<SectionPopupMenu, ResumeBuilderApp.ViewModels.ResumeViewModel.ResumeContentItem>(this, StringResources.GetString(17248), OnSectionItemDeleteRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17232), OnPdfRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17222), SubscriptionHandlers.Instance.HandleLeftMenuMessage);
            MessagingCenter.Subscribe<LoginAgainPage>(this, StringResources.GetString(17226), OnChangeAvatarRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17333), OnLeftMenuCommand);
            MessagingCenter.Subscribe<ResumeBuilderApp.ViewModels.ResumeViewModel>(this, StringResources.GetString(17320), OnSelectTemplateRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17315), HandleSynchronizeRequested);
            MessagingCenter.Subscribe<LeftMenuPage>(this, StringResources.GetString(17309), OnLeftMenuAction);
            MessagingCenter.Subscribe<ResumeBuilderApp.ViewModels.ResumeViewModel, string>(this, StringResources.GetString(17280), SubscriptionHandlers.Instance.ShowLongToast);
            MessagingCenter.Subscribe<ResumeBuilderApp.ViewModels.ResumeViewModel, string>(this, StringResources.GetString(17398), SubscriptionHandlers.Instance.ShowShortToast);
        }
    }
}
