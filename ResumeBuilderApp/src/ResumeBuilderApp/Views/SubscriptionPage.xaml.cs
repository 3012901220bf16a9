/*
 * A popup page whose constructor loads its compiled XAML layout and then creates a
 * RateAppViewModel that it holds in a private field.
 */
using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.InAppBilling;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubscriptionPage : PopupPage
    {
        private readonly RateAppViewModel rateAppViewModel;
        public SubscriptionPage()
        {
            // This loads the compiled XAML, so it must run before any named elements of the page
            // are touched.
            InitializeComponent();
            rateAppViewModel = new RateAppViewModel();
        }
	}
}
