using ResumeBuilderApp.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        private EditTextViewModel viewModel;
		private View focusedView;
        private RichTextEditorWebView richTextEditor;
        private StackLayout contentLayout;
        private WebView webView;
        private Button actionButton;

        private void OnNavigated(object sender, WebNavigatedEventArgs e)
        {
            var text = Utilities.EscapeCharacterChecker.EscapeString(viewModel.Section.Text);
            richTextEditor.Eval($"SetEditorText(`{text}`)");
            
        }

        private void OnEditorFocused(object sender, FocusEventArgs e)
        {
            focusedView = sender as View;
        }
	}
}
