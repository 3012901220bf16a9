/*
 * A tabbed login screen bound to a new LoginViewModel; while shown, it listens for that view
 * model's Account messages and handles them in ReturnFromLogin. Its buttons switch between the
 * login and register tabs or hand a URI to the system launcher.
 */
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
namespace ResumeBuilderApp.Views
{
    public partial class LoginPage : TabbedPage
    {
        public LoginPage()
        {
            InitializeComponent();
            BindingContext = new LoginViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Subscribing here ties the handler to the page being on screen, so Account messages
            // are only received while visible.
            MessagingCenter.Subscribe<LoginViewModel, Account>(this, StringResources.GetString(22316), ReturnFromLogin);
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<LoginViewModel, Account>(this, StringResources.GetString(22293));
        }
        void Forgot_Clicked(System.Object sender, System.EventArgs e)
        {
            Launcher.OpenAsync(StringResources.GetString(22298));
        }
        void Register_Clicked(System.Object sender, System.EventArgs e)
        {
            // Changing CurrentPage selects a tab in place rather than pushing a new page.
            CurrentPage = RegisterTab;
        }
        void Login_Clicked(System.Object sender, System.EventArgs e)
        {
            CurrentPage = LoginTab;
        }
    }
}
