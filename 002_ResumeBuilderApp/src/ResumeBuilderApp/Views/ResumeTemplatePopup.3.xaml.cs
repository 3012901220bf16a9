using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Database;
using ResumeBuilderApp.Renders;
using Xamarin.Forms;
using ResumeBuilderApp.Models.ResumeModels;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeTemplatePopup : PopupPage
    {
        private readonly ResumeDesignViewModel designViewModel;
        public ResumeTemplatePopup(ResumeDesignViewModel viewModel)
        {
            designViewModel = viewModel;
            InitializeComponent();
        }

        private async void ApplyTemplateAsync(object sender, EventArgs e)
        {
            // The handler must be wired only to FlexLayout views, or this cast throws.
            var selectedView = (FlexLayout)sender;

            // A ClassId outside "1" to "5" saves nothing, but the preview is still refreshed and
            // the popup still closes.
            switch (selectedView.ClassId)
            {
                case "1":
                    // The template is stored as its enum's integer value in text form.
                    await DatabaseHandler.SetSettings("ResumeTemplate", ((int)Models.Experience.Templates.Classic).ToString());
                    break;

                case "2":
                    await DatabaseHandler.SetSettings("ResumeTemplate", ((int)Models.Experience.Templates.Vintage).ToString());
                    break;

                case "3":
                    await DatabaseHandler.SetSettings("ResumeTemplate", ((int)Models.Experience.Templates.Swiss).ToString());
                    break;

                case "4":
                    await DatabaseHandler.SetSettings("ResumeTemplate", ((int)Models.Experience.Templates.Elegant).ToString());
                    break;

                case "5":
                    await DatabaseHandler.SetSettings("ResumeTemplate", ((int)Models.Experience.Templates.Modern).ToString());
                    break;
            }

            // This runs after the setting is awaited so the preview is rebuilt with the newly
            // chosen template.
            await designViewModel.InvalidateResumeNow();
            await designViewModel.UpdateFormatCollection();
            await Navigation.PopPopupAsync();
        }
    }
}
