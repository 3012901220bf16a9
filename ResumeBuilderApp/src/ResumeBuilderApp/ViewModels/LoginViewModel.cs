/*
 * Backs a login form and a registration form with bindable email, password and error properties,
 * plus one command for each form. Each command clears its own error, sets IsBusy, and passes a new
 * Account built from the entered email and password to the account service. On a non-null result
 * it stores the account in App.CurrentAccount and sends MessageKeys.LoggedIn with that account.
 * Failures become a message in the matching error property, and IsBusy is cleared afterwards.
 */
using ResumeBuilderApp.Models;
using static ResumeBuilderApp.Services.WebApiExceptions;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        public string LoginEmail { get => _LoginEmail; set => SetProperty(ref _LoginEmail, value); }
        private string _LoginEmail;
        public string LoginPassword { get => _LoginPassword; set => SetProperty(ref _LoginPassword, value); }
        private string _LoginPassword;
        public string LoginError { get => _LoginError; set => SetProperty(ref _LoginError, value); }
        private string _LoginError;

        public string RegisterEmail { get => _RegisterEmail; set => SetProperty(ref _RegisterEmail, value); }
        private string _RegisterEmail;
        public string RegisterPassword { get => _RegisterPassword; set => SetProperty(ref _RegisterPassword, value); }
        private string _RegisterPassword;
        public string RegisterError { get => _RegisterError; set => SetProperty(ref _RegisterError, value); }
        private string _RegisterError;

        public LoginViewModel()
        {
            LoginCommand = new Command(async () =>
            {
                // Cleared first so that a message from an earlier attempt does not stay on screen
                // after a retry.
                LoginError = "";
                // The specific NoInternetException and BadRequestException handlers come before
                // the general Exception handler. Only a bad request shows the exception's own
                // message to the user.
                try
                {
                    IsBusy = true;
                    Account res = await this.AccountService.Login(new Account() { Email = LoginEmail, Password = LoginPassword });
                    // A null result leaves no account set and shows no error.
                    if (res != null)
                    {
                        App.CurrentAccount = res;
                        MessagingCenter.Send(this, MessageKeys.LoggedIn, res);
                    }
                }
                catch (NoInternetException) { LoginError = "Unable to connect. Please check your internet connection."; }
                catch (BadRequestException e) { LoginError = e.Message; }
                catch (Exception) { LoginError = "An error occured. Please try again later."; }
                finally
                {
                    // Runs even after a caught failure, so the busy state cannot stay set.
                    IsBusy = false;
                }
            });
            // Reports to RegisterError rather than LoginError, so each form keeps its own error
            // text.
            RegisterCommand = new Command(async () =>
            {
                RegisterError = "";
                try
                {
                    IsBusy = true;
                    Account res = await this.AccountService.Register(new Account() { Email = RegisterEmail, Password = RegisterPassword });
                    if (res != null)
                    {
                        App.CurrentAccount = res;
                        MessagingCenter.Send(this, MessageKeys.LoggedIn, res);
                    }
                }
                catch (NoInternetException) { RegisterError = "Unable to connect. Please check your internet connection."; }
                catch (BadRequestException e) { RegisterError = e.Message; }
                catch (Exception) { RegisterError = "An error occured. Please try again later."; }
                finally
                {
                    IsBusy = false;
                }
            });
        }

        public ICommand LoginCommand { get; private set; }

        public ICommand RegisterCommand { get; private set; }
    }
}
