/*
 * Toggles a help panel on the experience editing page: one call hides it and returns focus to the
 * current input, and the next builds help HTML for that input and shows it. The panel's visibility
 * alone decides which branch runs, and the button text is swapped from string resources each time.
 */
using System;
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditExperiencePage : ContentPage
    {
		private void ValidateExperienceSection(object sender, System.EventArgs e)
		{
			// When the panel is visible, this call closes it and returns before any help lookup.
			if(editorLayout.IsVisible){

				editorLayout.IsVisible = false;
				actionButton.Text = StringResources.GetString(25479);

				if(contentView != null && !(contentView is Picker)){
					contentView.Focus();
				}
				return;
			}

			string Finalhtml="";
			// Entries and pickers use their StyleId as the help key, while the rich text editor
			// and any other view, null included, use fixed resource keys.
			if(contentView is Entry entry)
			{
				Finalhtml = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(25477),
            		viewModel.Experience.ExperienceSection.Name,
            		entry.StyleId,
            		null);
			}
			else if(contentView is Picker picker)
			{
				Finalhtml = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(25477),
            		viewModel.Experience.ExperienceSection.Name,
            		picker.StyleId,
            		null);
			}
			else if(contentView is RichTextEditorWebView)
			{
				Finalhtml = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(25477),
            		viewModel.Experience.ExperienceSection.Name,
            		StringResources.GetString(25484),
            		null);
			}
			else
			{
				Finalhtml = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(25477),
            		viewModel.Experience.ExperienceSection.Name,
            		StringResources.GetString(25584),
            		null);
			}

			webView.Source = new HtmlWebViewSource { Html = Finalhtml };
			editorLayout.IsVisible = true;
			actionButton.Text = StringResources.GetString(25592);
		}
    }
}
