/*
 * Reads the letter text back from the page's JavaScript body editor and reports whether it differs
 * from the body held in the view model.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ResumeBuilderApp.Models;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class EditLetterPage : ContentPage
    {
        private async Task<(string content, bool isUpdatted)> LoadLetterAsync()
        {
            var savedContent = Utilities.EscapeCharacterChecker.Unescape(await editor.EvaluateJavaScriptAsync(Utilities.JavascriptHelper.BodyEditor.GetContent), false);
            // A null stored body counts as empty, so an empty editor on a new letter reports no
            // change.
            var content = viewModel.Letter.Body ?? "";
            // Comparison is exact, so any whitespace difference counts as updated.
            return (savedContent, content != savedContent);
        }
    }
}
