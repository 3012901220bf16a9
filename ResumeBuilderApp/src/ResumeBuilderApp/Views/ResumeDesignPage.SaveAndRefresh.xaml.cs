/*
 * Save and refresh handlers hand persistence and reloading to the view model.
 */
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private void OnPageDisappearing()
        {
        }

        private void RefreshContent()
        {
            viewModel.Refresh();
        }

        private void OnSaveClicked(object sender, EventArgs e)
        {
            // Without pending edits, a click neither saves nor redraws; otherwise the pages
            // re-render after saving.
            if (!isDirty) return;
            viewModel.Save();
            RenderResumePages();
        }
    }
}
