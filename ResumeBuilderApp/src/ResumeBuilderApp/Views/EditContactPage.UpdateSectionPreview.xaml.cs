/*
 * Toggles the contact form's help panel. When the panel is shown, it is hidden, the button label
 * is restored and the last focused field is refocused, matching the back button. Otherwise, help
 * HTML for the section is extracted under the focused Entry's or Picker's StyleId, or under a
 * fixed resource key when contentView is neither or null. That HTML is loaded into bioWebView and
 * the panel is shown.
 */
using System;
using System.Text;
using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{
    public partial class EditContactPage : ContentPage
    {
        void UpdateSectionPreview(object sender, EventArgs e)
        {
            if (formLayout.IsVisible == true)
            {
                formLayout.IsVisible = false;
                saveButton.Text = "Налаштування";
                if (contentView != null)
                    contentView.Focus();
            }
            else {
                string helpHtml = "";
                var entry = contentView as Entry;
                if (entry != null)
                {
                    // StyleId picks the help entry, so each field can have its own text.
                    helpHtml = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(31240), viewModel.Section.Name, entry.StyleId, null);
                }
                else
                {
                    var picker = contentView as Picker;
                    if (picker != null)
                        helpHtml = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(31240), viewModel.Section.Name, picker.StyleId, null);
                    else
                        helpHtml = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(31240), viewModel.Section.Name, StringResources.GetString(31347), null);
                }
                bioWebView.Source = new HtmlWebViewSource { Html = helpHtml };
                formLayout.IsVisible = true;
                saveButton.Text = "Приховати";
            }
        }
    }
}
