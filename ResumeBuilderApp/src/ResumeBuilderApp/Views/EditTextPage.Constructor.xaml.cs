/*
 * Sets up the rich-text editing page by building its layout, binding the given view model, loading
 * a local HTML editor file and listening for its navigation.
 */
using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        private EditTextViewModel viewModel;
        private View focusedView;

        public EditTextPage(EditTextViewModel viewModel)
        {
            BuildPageLayout();
            BindingContext = this.viewModel = viewModel;
            // The editor page path is the device resource folder joined with a fixed relative HTML
            // path.
            richTextEditor.Source = DependencyService.Get<IDeviceUtility>().GetResourceFolderPath() + "/TinyMCE/EditTextInFormFile.html";
            richTextEditor.Navigated += OnNavigated;
        }
    }
}
