/*
 * Adds the OnFontFaceChanged event handler to the partial ResumeFontFacePopup popup page class.
 */
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeFontFacePopup : PopupPage
    {
        private async void OnFontFaceChanged(object sender, EventArgs e)
        {

        }
    }
}
