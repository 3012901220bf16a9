/*
 * Toggles a panel on each call. If the panel is shown, it is hidden, the button is relabelled and
 * focus goes back to the stored view. Otherwise a web view is filled with text built from the
 * current section's name, and the panel is shown.
 */
using System;
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        private void RefreshPreviewAndFocus(object sender, EventArgs e)
        {
            if (contentLayout.IsVisible)
            {
                contentLayout.IsVisible = false;
                actionButton.Text = StringResources.GetString(28345);
                if (focusedView != null)
                {
                    focusedView.Focus();
                }
                // Returning here stops the hide path from falling through, which would rebuild the
                // panel and show it again.
                return;
            }

            var message = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(28327), viewModel.Section.Name, StringResources.GetString(28334), null);
            webView.Source = new HtmlWebViewSource { Html = message };
            contentLayout.IsVisible = true;
            actionButton.Text = StringResources.GetString(28310);
        }
    }
}
