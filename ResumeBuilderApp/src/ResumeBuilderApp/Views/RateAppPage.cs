/*
 * Shows a popup for rating the app as a transparent, dismissible overlay, and starts the rating
 * prompt whenever it appears.
 */
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RateAppPage : PopupPage
    {
        readonly RateAppViewModel rateAppViewModel;
        public RateAppPage()
        {
            InitializeComponent();
            // The background must take input so that a tap outside the content closes the popup.
            BackgroundInputTransparent = false;
            BackgroundColor = Color.Transparent;
            CloseWhenBackgroundIsClicked = true;
            HasSystemPadding = true;
            IsAnimationEnabled = false;

            rateAppViewModel = new RateAppViewModel();
        }

        /// <summary>
        /// Runs on every appearance, so the prompt starts each time the popup is shown.
        /// </summary>
        protected async override void OnAppearing()
        {
            await PromptForRatingAsync();
        }
    }
}
