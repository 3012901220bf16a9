/*
 * Pushes letter content into the editor by script: after each navigation the body goes to
 * LoadContent, and on appearing a non-empty selected template goes to ccc. Both values are escaped
 * first because they sit inside single-quoted script literals.
 */
using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.ViewModels;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditLetterPage : ContentPage
    {
        private void HandleNavigated(object sender, WebNavigatedEventArgs e)
        {
            var htmlString = EscapeCharacterChecker.EscapeString(viewModel.Letter.Body);

            editor.Eval("LoadContent('" + htmlString + "')");
        }

        private void HandlePageAppearing(object sender, EventArgs e)
        {
            var html = viewModel.GetSelectedTemplateValue();
            if (!string.IsNullOrEmpty(html))
            {
                var escaped = EscapeCharacterChecker.EscapeString(html);
                editor.Eval("ccc('" + escaped + "');");
            }
        }
    }
}
