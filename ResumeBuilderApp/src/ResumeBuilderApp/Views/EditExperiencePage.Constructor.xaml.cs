/*
 * Binds the page to its view model and loads a bundled HTML editor into a WebView, then inserts
 * the experience description into the editor by script once the page has loaded.
 */
using Xamarin.Forms;
using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class EditExperiencePage : ContentPage
    {
        private EditExperienceViewModel viewModel;
        private bool hasAppeared;
        private bool isInitialized = false;

        private View contentView;

        public EditExperiencePage(EditExperienceViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            BindingContext = this.viewModel;

            string resourceFoldePath = DependencyService.Get<IDeviceUtility>().GetResourceFolderPath();
            // The folder path comes from the platform's IDeviceUtility implementation.
            descriptionEditor.Source = $"{resourceFoldePath}/Html/rich_editor.html";
            descriptionEditor.Navigated += OnWebViewNavigated;
        }
     
        private void OnWebViewNavigated(object sender, WebNavigatedEventArgs e)
        {
            // This runs only after navigation completes, so the content element exists. The
            // description is escaped first because it is placed inside a single-quoted script
            // string.
            string innerHtml = EscapeCharacterChecker.EscapeString(viewModel.Experience.Description);
            descriptionEditor.Eval($@"document.getElementById(""content"").innerHTML = '{innerHtml}';");
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            hasAppeared = true;

        }
    }
}
