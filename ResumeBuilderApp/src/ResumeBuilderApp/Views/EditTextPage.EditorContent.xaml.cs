/*
 * Moves a section's text between the view model and a rich text editor hosted in a web view, by
 * running the editor's script calls.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

using HtmlAgilityPack;


namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        private async void LoadContentAsync(object sender, EventArgs e)
        {
            richTextEditor.Eval("RE.getHtml()");
        }

        /// <summary>
        /// Runs once the web view has navigated, so the editor script exists before setHtml is
        /// called.
        /// </summary>
        private void OnNavigated(object sender, WebNavigatedEventArgs e)
        {
            // Escaped because the text is placed inside a double-quoted script string, where a raw
            // quote would end it early.
            string textHTML = EscapeCharacterChecker.EscapeString(viewModel.Section.Text);
            richTextEditor.Eval($"RE.setHtml(\"{textHTML}\")");
        }
    }
}
