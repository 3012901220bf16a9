/*
 * Declares the page's view fields: the rich text editor, plus the help panel, its web view and the
 * button that toggles them.
 */
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        private RichTextEditorWebView richTextEditor;
        private StackLayout contentLayout;
        private WebView webView;
        private Button actionButton;
	}
}
