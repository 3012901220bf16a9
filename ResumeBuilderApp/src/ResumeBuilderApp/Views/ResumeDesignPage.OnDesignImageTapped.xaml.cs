/*
 * Opens a popup when one of the page's images is tapped: photoImage shows the template popup and
 * accentImage the font-face popup, each given the page's view model.
 */
using System;
using Xamarin.Forms;
using Rg.Plugins.Popup.Services;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private async void OnDesignImageTapped(object sender, EventArgs e)
        {
            var image = sender as Image;
            // Taps raised by anything other than an Image are ignored.
            if (image == null)
                return;

            if (image == photoImage)
            {
                // The false argument pushes the popup without animation.
                await PopupNavigation.Instance.PushAsync(new ResumeTemplatePopup(viewModel), false);
            }

            if (image == accentImage)
            {
                await PopupNavigation.Instance.PushAsync(new ResumeFontFacePopup(viewModel), false);
            }
        }
    }
}
