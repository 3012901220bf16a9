/*
 * Opens a preview popup built from the page's image chunks, starting at the requested page number.
 */
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        #region preview
        private async Task previewtapped(int pageNumber)
        {
                    // Passing false shows the popup without its opening animation.
                    await PopupNavigation.Instance
            .PushAsync(new ResumePreviewPopup(imageChunks, pageNumber), false);
        }
        #endregion
    }
}
