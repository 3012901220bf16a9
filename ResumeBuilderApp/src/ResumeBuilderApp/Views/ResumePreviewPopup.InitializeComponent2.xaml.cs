/*
 * Builds the popup from its XAML and stores three named elements, the close button, the animated
 * content view and the preview image, in fields for the popup's other code to use.
 */
namespace ResumeBuilderApp.Views
{
    using Rg.Plugins.Popup.Pages;
    using Utilities;
    using Xamarin.Forms.Xaml;
    using Image = Xamarin.Forms.Image;
    using Xamarin.Forms;

    /// <summary>
    /// Popup for preview resume
    /// </summary>
    public partial class ResumePreviewPopup : PopupPage
    {        
        /// <summary>
        /// Initial XAML
        /// </summary>
        private void InitializeComponent2()
        {
            // The XAML must be loaded first, because the name lookups below only find elements
            // once the tree exists.
            this.LoadFromXaml(typeof(ResumePreviewPopup));
            this.closeButton = this.FindByName<ImageButton>("CloseButton");
            this.navigator = this.FindByName<AnimatedContentView>("AppString");
            this.previewImage = this.FindByName<Image>("PreviewResumeImage");
        }
    }
}
