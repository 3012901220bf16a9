using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private ResumeViewModel viewModel;

        public ResumePage()
        {
            InitializeComponent();
            // The field and BindingContext share one view model, so handlers update what the page
            // shows.
            BindingContext = viewModel = new ResumeViewModel();
            SubscribeMessages();
        }

        protected override bool OnBackButtonPressed()
        {
            // Subscriptions are dropped before the base back handling runs.
            ReleaseMessageSubscriptions();
            return base.OnBackButtonPressed();
        }
    }
}
