/*
 * Sets up the education editor: descriptionEditor loads rich_editor.html from the platform
 * resource folder, and after each completed navigation the stored description is pushed in through
 * SetHtml. OnAppearing sets isAppearing, so any later disappearance sets hasChanges, which makes
 * SubmitChanges_Clicked save.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditEducationPage : ContentPage
    {
        private EditEducationViewModel educationViewModel;
        private bool isAppearing;
        private bool hasChanges;
        private View actionsView;

        public EditEducationPage(EditEducationViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = educationViewModel = viewModel;
            descriptionEditor.Source = DependencyService.Get<IDeviceUtility>().GetResourceFolderPath() + "/Html/rich_editor.html";
            descriptionEditor.Navigated += OnEditorNavigated;
        }

        private void OnEditorNavigated(object sender, WebNavigatedEventArgs e)
        {
            // The description goes inside a single-quoted script literal, so it is escaped before
            // being concatenated.
            var desc = EscapeCharacterChecker.EscapeString(educationViewModel.Education.Description);
            descriptionEditor.Eval("SetHtml('" + desc + "')");
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            isAppearing = true;
        }
        private void OnPageDisappearing(object sender, EventArgs e)
        {
            if (isAppearing)
            {
                hasChanges = true;
            }
        }
    }
}
