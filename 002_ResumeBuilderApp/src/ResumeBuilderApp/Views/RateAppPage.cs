using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class RateAppPage : PopupPage
    {
        readonly RateAppViewModel rateAppViewModel;
        public RateAppPage()
        {
            InitializeComponent();

            rateAppViewModel = new RateAppViewModel();
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
