/*
 * Registers MessagingCenter handlers when the page is built: string messages from ResumeViewModel
 * become long or short toasts via the IDeviceUtility service, and a LeftMenuPage message runs
 * LoadAppAds.
 */
using System;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        public ResumePage()
        {
            MessagingCenter.Subscribe<ResumeViewModel, string>(this, "SavedAsFormat", (x, y) => { DependencyService.Get<IDeviceUtility>().LongToast(y); });
            MessagingCenter.Subscribe<ResumeViewModel, string>(this, "ShortToast", (x, y) => { DependencyService.Get<IDeviceUtility>().ShortToast(y); });
            // This reuses the "SavedAsFormat" name, but MessagingCenter matches subscriptions by
            // sender and argument types too, so it stays separate from the ResumeViewModel toast
            // subscription.
            MessagingCenter.Subscribe<LeftMenuPage>(this, "SavedAsFormat", async (sender) => { await LoadAppAds(); });
        }
    }
}
