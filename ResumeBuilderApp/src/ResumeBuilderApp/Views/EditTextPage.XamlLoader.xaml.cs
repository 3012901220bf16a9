/*
 * Loads the page's XAML, binds its named controls to fields, then queues ProcessAsync on the main
 * thread. GetResourceName points the web view at the bundled editor.html: Android loads it by
 * asset URL, other platforms get the file's HTML inline with a platform base URL.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilder.BLL.Entities;
using ResumeBuilderApp.Interfaces;
using ResumeBuilderApp.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        public async Task<(string webResourcePath, bool fir)> GetResourceName()
        {
            string res;
            if (Device.RuntimePlatform == Device.Android)
            {
                webView.Source = "file:///android_asset/Resources/Web/editor.html";
                res = await ExtensionMethods.GetContent("Resources/Web/editor.html");
            }
            else
            {
                // Non-Android path: HTML is read here and set on the source, so relative links
                // resolve against the injected base URL.
                webView.HorizontalOptions = LayoutOptions.FillAndExpand;
                webView.VerticalOptions = LayoutOptions.FillAndExpand;
                var source = new HtmlWebViewSource();
                source.BaseUrl = DependencyService.Get<IBaseUrl>().Get();
                res = await ExtensionMethods.GetContent("Resources/Web/editor.html");
                source.Html = res;
                webView.Source = source;
            }

            // Both branches return the editor's HTML text, always paired with false.
            return (res, false);
        }

        public EditTextPage()
        {
            InitializeComponent();

            // Not awaited, so the constructor returns before ProcessAsync completes; it runs after
            // InitializeComponent so the control fields are set.
            Device.InvokeOnMainThreadAsync(ProcessAsync);
        }

        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(EditTextPage));
            richTextEditor = this.FindByName<RichTextEditorWebView>("_heditor");
            contentLayout = this.FindByName<StackLayout>("_stackEditor");
            webView = this.FindByName<WebView>("_webview");
            actionButton = this.FindByName<Button>("btnSaveandExit");
        }
    }
}
