/*
 * Lets the user sign in again with the current account's email already filled in, then shares the
 * new account with the rest of the app. LoginCommand sends the typed email and password to
 * AccountService.Login. A non-null result replaces App.CurrentAccount and is broadcast under
 * MessageKeys.LoginAgain. Each failure is turned into text in LoginError.
 */
using ResumeBuilderApp.Models;
using static ResumeBuilderApp.Services.WebApiExceptions;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public class LoginAgainViewModel : BaseViewModel
    {
        string loginEmail;
        string loginPassword;
        string loginError;

        public string LoginEmail
        {
            get => loginEmail;
            set => SetProperty(ref loginEmail, value);
        }

        public string LoginPassword
        {
            get => loginPassword;
            set => SetProperty(ref loginPassword, value);
        }

        public string LoginError
        {
            get => loginError;
            set => SetProperty(ref loginError, value);
        }

        public LoginAgainViewModel()
        {
            LoginCommand = new Command(async () =>
            {
                try
                {
                    // Clears any earlier message so a retry does not show a stale error.
                    LoginError = "";

                    IsBusy = true;

                    var result = await AccountService.Login(new Account
                    {
                        Email = LoginEmail,
                        Password = LoginPassword
                    });

                    // A null result changes nothing and sets no error text.
                    if (result != null)
                    {
                        App.CurrentAccount = result;

                        // Subscribers get this view model as sender and the new account, after
                        // App.CurrentAccount is already replaced.
                        MessagingCenter.Send(this, MessageKeys.LoginAgain, result);
                    }
                }
                catch (NoInternetException)
                {
                    LoginError = "Please check internet and try again.";
                }
                catch (BadRequestException ex)
                {
                    // The exception's own message is shown to the user unchanged.
                    LoginError = ex.Message;
                }
                catch (Exception)
                {
                    LoginError = "Some problem occured while login. Please try after some time.";
                }
                finally
                {
                    // Resets IsBusy on every path, whether the login succeeded or failed.
                    IsBusy = false;
                }
            });

            // App.CurrentAccount must already be set, since its Email is read without a null
            // check. Only the email is prefilled, so the password must be typed again.
            LoginEmail = App.CurrentAccount.Email;
        }

        public ICommand LoginCommand { get; private set; }
    }
}
