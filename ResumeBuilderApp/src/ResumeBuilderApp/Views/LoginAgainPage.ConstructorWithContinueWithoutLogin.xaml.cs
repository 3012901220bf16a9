/*
 * Runs a login-again page: a continue-without-login button either opens MainPage modally or closes
 * the top modal, and while visible the page passes each "refreshdata" Account message from its
 * view model to PopAfterLogin.
 */
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace ResumeBuilderApp.Views
{
    public partial class LoginAgainPage : ContentPage
    {
        public LoginAgainPage()
        {
            BuildPageContent();
            BindingContext = new LoginAgainViewModel();
        }

        private async void ContinueWithoutLoginBtn_OnClicked(object sender, EventArgs e)
        {
            // With no modal pages open there is nothing to pop, so MainPage is pushed instead;
            // otherwise the topmost modal is removed.
            if (Application.Current.MainPage.Navigation.ModalStack.Count == 0)
                await Application.Current.MainPage.Navigation.PushModalAsync(new MainPage());   
            else
                await Application.Current.MainPage.Navigation.PopModalAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Subscribe<LoginAgainViewModel, Account>(this, "refreshdata", PopAfterLogin);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Pairs with the OnAppearing subscription, so a hidden page ignores the message and a
            // re-shown page does not subscribe twice.
            MessagingCenter.Unsubscribe<LoginAgainViewModel, Account>(this, "refreshdata");
        }
    }
}
