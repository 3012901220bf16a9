using System;
using System.CodeDom.Compiler;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Views
{
    [XamlFilePath("Views\\EditLetterPage.xaml")]
	public partial class EditLetterPage : ContentPage
	{
        public EditLetterPage (EditLetterViewModel viewModel)
        {
            BuildPageLayout();
            this.viewModel = viewModel;
            BindingContext = viewModel;

            editor.Source = DependencyService.Get<IDeviceUtility>().GetResourceFolderPath() + "QuillBase/letter.html";
            editor.Navigated += HandleNavigated;
        }

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private RichTextEditorWebView editor;

        private EditLetterViewModel viewModel;

        private async Task<(string html, bool success)> LoadLetterAsync()
        {
            var currentProccess = await editor.EvaluateJavaScriptAsync("document.getElementById('header1').innerHTML");
            if (currentProccess == null)
            {
                return (string.Empty, false);
            }
            else
            {
                if(currentProccess == "null")
                {
                    currentProccess = string.Empty;
                }
                currentProccess = currentProccess.Replace("\\\"", "\"");
                var v = currentProccess;
                if (currentProccess.Length == 0)
                {
                    return (string.Empty, true);
                }
                else
                {
                    
                    return (v, true);
                }
            }
        }
    }
}
