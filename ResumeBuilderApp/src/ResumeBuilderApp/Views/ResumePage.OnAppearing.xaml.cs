/*
 * Runs the startup checks each time the page appears, after the base handling.
 */
namespace ResumeBuilderApp.Views
{
    using ResumeBuilderApp.Models;
    using ResumeBuilderApp.Services;
    using ResumeBuilderApp.ViewModels;
    using Rg.Plugins.Popup.Extensions;
    using Rg.Plugins.Popup.Services;
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumePage : ContentPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Checkver is async void, so this returns before its popups are shown.
            Checkver();
        }
        async void BulletFromText(Xamarin.Forms.TextCell cell)
        {
        }
    }
}
