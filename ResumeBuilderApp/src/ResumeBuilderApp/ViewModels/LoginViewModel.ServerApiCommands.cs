/*
 * Backs a combined login and registration screen: six string properties raise change notifications
 * through SetProperty, and the constructor builds two commands that act on them. Login looks the
 * email up through ServerApi, checks the password on that User, and only when both pass clears
 * App.isLoginPage, closes the modal page and stores the email in Preferences. Registration adds
 * the user through ServerApi and on success does the same, then resets DataManager transfer state
 * and starts repeating scheduling. Any failure only sets LoginError or RegisterError.
 */
using ResumeAssist.Droid;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using System;
using Xamarin.Forms.Internals;
using Xamarin.Essentials;
using ResumeBuilderApp.Renders;
using System.Windows.Input;

namespace ResumeBuilderApp.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        private string loginEmail;
        private string loginPassword;
        private string loginError;
        private string registerEmail;
        private string registerPassword;
        private string registerError;

        public string LoginEmail
        {
            get { return loginEmail; }
            set { this.SetProperty(ref loginEmail, value); }
        }
        public string LoginPassword
        {
            get { return loginPassword; }
            set { this.SetProperty(ref loginPassword, value); }
        }
        public string LoginError
        {
            get { return loginError; }
            set { this.SetProperty(ref loginError, value); }
        }
        public string RegisterEmail
        {
            get { return registerEmail; }
            set { this.SetProperty(ref registerEmail, value); }
        }
        public string RegisterPassword
        {
            get { return registerPassword; }
            set { this.SetProperty(ref registerPassword, value); }
        }
        public string RegisterError
        {
            get { return registerError; }
            set { this.SetProperty(ref registerError, value); }
        }
        public LoginViewModel()
        {
            LoginCommand = new Command(async () =>
            {
                ServerApi api = new ServerApi();
                User user = new User(LoginEmail);
                bool userRegistered = await api.getUserByEmail(user);
                NewTest(LoginEmail + userRegistered);
                // The password is checked even when the lookup failed; the result is used only
                // inside the registered branch, so an unknown email always reports the
                // not-registered message.
                bool loggedIn = user.VerifyPassword(LoginPassword);
                NewTest("valid" + loggedIn);

                if (userRegistered)
                {
                    if (loggedIn)
                    {
                        // The modal is popped before the email is saved, so the stored email is
                        // written after navigation completes.
                        App.isLoginPage = false;
                        await App.Current.MainPage.Navigation.PopModalAsync();
                        Preferences.Set(Constants.USER_EMAIL, LoginEmail);

                    }
                    else LoginError = "Incorrect Password";

                }
                else LoginError = "Email is not registered with ResumeAssist";
            });
            RegisterCommand = new Command(async () =>
            {
                ServerApi api = new ServerApi();
                User user = new User(RegisterEmail, RegisterPassword);
                bool userAdded = await api.addUser(user);
                if (userAdded)
                {
                    App.isLoginPage = false;
                    await App.Current.MainPage.Navigation.PopModalAsync();
                    Preferences.Set(Constants.USER_EMAIL, RegisterEmail);
                    // Marks the account as new and clears each transfer flag before
                    // ResetTransferStatus runs, so transfers start from scratch for this user.
                    ResumeAssist.Droid.DataManager.isNewUser = true; DataManager.isSQLliteTransferred = false; DataManager.isLegacyTransferred = false; DataManager.isMarsTransferred = false; DataManager.isTemplatesTransferred = false;
                    DataManager.ResetTransferStatus();
                    // Scheduling starts only after a successful registration; the login path never
                    // calls it.
                    SchedulerManager sm = new SchedulerManager();
                    sm.ScheduleRepeating();
                }
                else RegisterError = "Error registering user, please try again";

            });
        }
        /// <summary>
        /// Both commands are assigned once in the constructor; the private setters keep bindings
        /// from replacing them.
        /// </summary>
        public ICommand LoginCommand { get; private set; }
        public ICommand RegisterCommand { get; private set; }
    }
}
