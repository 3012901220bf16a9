/*
 * Reads the description editor's HTML through a JavaScript call, unescapes it, and compares it
 * with the stored education description to report whether it changed.
 */
using ResumeBuilderApp.Utilities;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditEducationPage : ContentPage
    {
        private async Task<(string dot, bool isDirty)> GetHTMLString()
        {
            var html = await descriptionEditor.EvaluateJavaScriptAsync("getData();");
            html = EscapeCharacterChecker.Unescape(html, false);
            var originalHTML = educationViewModel.Education.Description;
            // A null stored description is compared as an empty string, so it matches an editor
            // returning empty text.
            originalHTML = !string.IsNullOrEmpty(originalHTML) ? originalHTML : "";
            return (html, html != originalHTML);
        }
    }
}
