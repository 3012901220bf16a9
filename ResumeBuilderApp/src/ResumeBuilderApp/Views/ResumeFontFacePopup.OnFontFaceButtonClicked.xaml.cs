/*
 * On a font button tap, fades the button, derives a font name from its image file name, selects
 * the matching option in the design view model, and closes the popup.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Renders;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System;
using Rg.Plugins.Popup.Pages;
using System.Linq;
using ResumeBuilderApp.Services;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeFontFacePopup : PopupPage
    {
        async void OnFontFaceButtonClicked(object sender, System.EventArgs e)
        {
            var btn = sender as ImageButton;
            if (btn == null)
                return;

            // Fades to 0.6 over 60 ms, holds for 100 ms, then fades back, giving about 220 ms of
            // feedback before the choice is applied.
            await btn.FadeTo(0.6, 60);
            await Task.Delay(100);
            await btn.FadeTo(1, 60);

            // Removes two resource strings from the file name and replaces a third, so each image
            // file name must reduce to an option's Value.
            var fontName = ((FileImageSource)btn.Source).File
                .Replace(StringResources.GetString(22974), "")
                .Replace(StringResources.GetString(22971), "")
                .Replace(StringResources.GetString(22945), StringResources.GetString(22959));
            // When no option's Value matches, SelectedFontFace gets the default of the option
            // type.
            resumeDesignViewModel.SelectedFontFace = resumeDesignViewModel.FontFaceOptions.FirstOrDefault(k => k.Value == fontName);
            await PopupNavigation.Instance.PopAsync(true);
        }
    }
}
