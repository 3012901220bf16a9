/*
 * When the carousel reaches its last slide, this calls the view model's NonAnimation and then
 * closes the topmost popup with animation.
 */
using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

using Rg.Plugins.Popup.Pages;

namespace ResumeBuilderApp.Views
{
    public partial class AppIntroPage : PopupPage
    {
        private async void OnPositionChanged(object sender, PositionChangedEventArgs e)
        {
            // With four slides the positions run 0 to 3, so only position 3 closes the popup.
            if (e.CurrentPosition == viewModel.Slides.Count - 1)
            {
                viewModel.NonAnimation();
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
            }
        }
    }
}
