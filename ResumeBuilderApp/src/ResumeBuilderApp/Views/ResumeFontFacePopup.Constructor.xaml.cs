/*
 * Sets up the font-face popup: the constructor keeps the given design view model, then builds the
 * page content.
 */
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeFontFacePopup : PopupPage
    {
        readonly ResumeDesignViewModel resumeDesignViewModel;

        private Frame FontFacePreviewFrame;

        private StackLayout ContentStack;

        public ResumeFontFacePopup(ResumeDesignViewModel viewModel)
        {
            // Assigned before BuildPageContent runs, so the content built there can use the view
            // model.
            this.resumeDesignViewModel = viewModel;
            BuildPageContent();
        }
    }
}
