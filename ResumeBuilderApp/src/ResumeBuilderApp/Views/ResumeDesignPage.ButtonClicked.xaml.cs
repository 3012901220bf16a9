/*
 * Handles a button tap by opening a new send page.
 */
using System;
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private async void Button_Clicked(object sender, EventArgs e)
        {
            // The page is pushed onto the navigation stack, so going back returns to this design
            // page.
            await Navigation.PushAsync(new ResumeSendPage());
        }
    }
}
