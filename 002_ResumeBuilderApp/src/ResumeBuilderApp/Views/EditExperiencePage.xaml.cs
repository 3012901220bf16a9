using System;
using Xamarin.Forms;
using ResumeBuilderApp.ViewModels;
namespace ResumeBuilderApp.Views
{
    public partial class EditExperiencePage : ContentPage
    {
        EditExperienceViewModel viewModel;
        bool hasAppeared = false;
        bool isInitialized = false;
        View contentView;
        public EditExperiencePage(EditExperienceViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            BindingContext = viewModel;
            webView.Navigated += OnWebViewNavigated;
        }

        private void OnWebViewNavigated(object sender, WebNavigatedEventArgs e)
        {
            string s = Utilities.EscapeCharacterChecker.EscapeString(viewModel.Experience.Description);
            descriptionEditor.Eval("document.getElementById('editText').innerHTML = '" + s + "'");
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            hasAppeared = true;
        }
        void OnEditorStateChanged(object sender, EventArgs e)
        {
            if (hasAppeared)
            {
                isInitialized = true;
            }
        }
    }
}
