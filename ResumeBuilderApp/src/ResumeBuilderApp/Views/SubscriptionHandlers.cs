using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    /// <summary>
    /// Message handlers of the résumé page that need nothing of the page: toasts, and the side menu's
    /// log-in entry, which opens the log-in page on the main page's detail.
    /// </summary>
    internal class SubscriptionHandlers
    {
        public static SubscriptionHandlers Instance { get; } = new SubscriptionHandlers();

        public void HandleLeftMenuMessage(LeftMenuPage sender)
        {
            if (Application.Current.MainPage is MainPage mainPage)
                mainPage.Detail.Navigation.PushAsync(new LoginPage());
        }

        public void ShowLongToast(ResumeViewModel sender, string message)
        {
            DependencyService.Get<IDeviceUtility>().LongToast(message);
        }

        public void ShowShortToast(ResumeViewModel sender, string message)
        {
            DependencyService.Get<IDeviceUtility>().ShortToast(message);
        }
    }
}
