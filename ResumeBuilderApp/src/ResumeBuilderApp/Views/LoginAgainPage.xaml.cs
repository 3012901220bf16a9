/*
 * Shows a login page backed by a LoginAgainViewModel and, while the page is on screen, passes each
 * Account message from that view model to PopAfterLogin.
 */
using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Services;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ResumeBuilderApp.Models;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ResumeBuilderApp.Views
{
    public partial class LoginAgainPage : ContentPage
    {
        public LoginAgainPage()
        {
            BuildPageContent();

            BindingContext = new LoginAgainViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribing here rather than in the constructor limits the listener to when the page
            // is visible.
            MessagingCenter.Subscribe<LoginAgainViewModel, Account>(this, StringResources.GetString(27233), PopAfterLogin);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Unsubscribing stops MessagingCenter from calling handlers on a page that has left
            // the screen.
            MessagingCenter.Unsubscribe<LoginAgainViewModel, Account>(this, StringResources.GetString(27222));
        }
    }
}
