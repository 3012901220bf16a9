using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Plugin.InAppBilling;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class SubscriptionPage : PopupPage
    {
    }
}
