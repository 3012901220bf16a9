/*
 * Declares a Xamarin.Forms WebView subclass that adds no behavior of its own.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
    public class RichTextEditorWebView : WebView
    {
        public RichTextEditorWebView()
        {
        }
    }
}
