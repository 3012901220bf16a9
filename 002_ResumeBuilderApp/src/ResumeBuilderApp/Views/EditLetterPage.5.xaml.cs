using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class EditLetterPage : ContentPage
    {
        private void HandleNavigated(object sender, WebNavigatedEventArgs e)
        {
            var escapedBody = Utilities.EscapeCharacterChecker.EscapeString(viewModel.Letter.Body);

            editor.Eval("CKEDITOR.on('instanceReady', function (ck) {" + escapedBody + "})");
        }

    }
}
