/*
 * Handles clicks in the template picker popup. A tapped template image dims briefly, and its image
 * file name becomes the key that picks the matching template option as the view model's selected
 * template; then the popup closes. The close button only closes the popup.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.ViewModels;
using System.IO;
using Plugin.InAppBilling;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Extensions;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumeTemplatePopup : PopupPage
    {
        public async void OnImageClicked(object sender, EventArgs args)
        {
            ImageButton imageButton = sender as ImageButton;

            if (imageButton == null)
                return;

            await imageButton.FadeTo(0.6, 60);
            await Task.Delay(100);
            await imageButton.FadeTo(1, 60);

            // The cast throws if the source is not a FileImageSource. The step removes every
            // "Images" and "/" from the path, so "Images/a.png" gives "a.png", and the key must
            // match a TemplateOptions key exactly.
            string selectedKey = ((FileImageSource)imageButton.Source).File.Replace("Images", "").Replace("/", "");

            var templateOption = designViewModel;

            // When no key matches, FirstOrDefault sets SelectedTemplate to null.
            templateOption.SelectedTemplate = templateOption.TemplateOptions.FirstOrDefault(e => e.Key == selectedKey);

            //close the pop up
            await PopupNavigation.Instance.PopAsync();
        }

        private async void CloseButtonClicked(object sender, EventArgs args)
        {
            await PopupNavigation.Instance.PopAsync();
        }
    }

}
