/*
 * Finishes the intro popup by marking the intro complete on the view model, then removing the top
 * popup.
 */
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;





using Xamarin.Essentials;
using ResumeBuilderApp.Views;







using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;


namespace ResumeBuilderApp.Views
{
    public partial class AppIntroPage : PopupPage
    {







        private async void RunIntroAsync(object sender, EventArgs e)
        {
            viewModel.CompleteIntro();


            // Runs only after CompleteIntro returns, then pops the topmost page off the
            // Rg.Plugins.Popup navigation stack.
            await PopupNavigation.Instance.PopAsync();
        }
    }
}
