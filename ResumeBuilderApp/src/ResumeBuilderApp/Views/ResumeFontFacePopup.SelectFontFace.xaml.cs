/*
 * Handles an event by awaiting removal of the topmost popup from the plugin's popup stack.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;


namespace ResumeBuilderApp.Views
{
    public partial class ResumeFontFacePopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Async void fits the event-handler signature, so callers cannot await the close.
        /// </summary>
        public async void SelectFontFace(object sender, System.EventArgs args)
        {
            await PopupNavigation.Instance.PopAsync();
        }
    }
}
