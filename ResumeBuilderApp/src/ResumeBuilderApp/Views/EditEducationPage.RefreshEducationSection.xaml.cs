/*
 * Toggles the education help preview. When it is hidden, the help key comes from the last focused
 * view: an Entry's or Picker's StyleId, one fixed key for the rich text editor and another for
 * anything else. That help is extracted for the section name into previewWebView and the container
 * is shown. When it is shown, it is hidden, the button label restored and the view refocused.
 */
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Utilities;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
	public partial class EditEducationPage : ContentPage
	{
        void RefreshEducationSection(object sender, System.EventArgs args)
        {
            if (!editorContainer.IsVisible)
            {
                var hintDescription = "";
                // A null actionsView matches no pattern and falls to the last branch.
                if (actionsView is Entry entry)
                {
                    hintDescription = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(26156), educationViewModel.Education.EducationSection.Name, entry.StyleId, null);
                }
                else if (actionsView is Picker picker)
                {
                    hintDescription = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(26156), educationViewModel.Education.EducationSection.Name, picker.StyleId, null);
                }
                else if (actionsView is RichTextEditorWebView)
                {
                    hintDescription = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(26156), educationViewModel.Education.EducationSection.Name, StringResources.GetString(26135), null);
                }
                else
                {
                    hintDescription = HelpSectionExtractor.ExtractHelpSection(StringResources.GetString(26156), educationViewModel.Education.EducationSection.Name, StringResources.GetString(26139), null);
                }
                previewWebView.Source = new HtmlWebViewSource
                {
                    Html = hintDescription
                };
                editorContainer.IsVisible = true;
                saveButton.Text = StringResources.GetString(26115);
            } else
            {
                editorContainer.IsVisible = false;
                saveButton.Text = StringResources.GetString(26158);
                // Unlike OnBackButtonPressed, which refocuses any stored view, this skips a
                // Picker, so closing the preview never focuses a picker.
                if (actionsView != null && !(actionsView is Picker))
                {
                    actionsView.Focus();
                }
            }
        }
	}
}
