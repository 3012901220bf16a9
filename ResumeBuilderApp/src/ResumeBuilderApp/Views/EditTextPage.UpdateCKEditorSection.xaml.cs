/*
 * Runs a script in the embedded editor to read its content, unescapes it, and returns it with a
 * flag saying whether it differs from the section's stored text.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Utilities;
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        private async Task<(string result, bool hasChange)> updateCKEditorSection()
        {
            string oCurrentContent = String.Empty;
            bool bIsModified = false;
            oCurrentContent = EscapeCharacterChecker.Unescape(await this.richTextEditor.EvaluateJavaScriptAsync("editor1.getData();"), false);
            // A null stored text counts as empty, so an empty editor with no saved text reports no
            // change.
            bIsModified = (this.viewModel.Section.Text ?? "") != oCurrentContent;

            return (oCurrentContent, bIsModified);
        }
    }
}
