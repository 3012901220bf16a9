/*
 * View model of the about page. It sets a localised page title and exposes two commands: one opens
 * a fixed web page in the browser, and one starts a support email. Both commands are created once
 * in the constructor and returned by read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Input;
using Xamarin.Essentials;
using ResumeBuilderApp.Services;
using Xamarin.Forms;
using System.Net.Mail;

namespace ResumeBuilderApp.ViewModels
{
    /// <summary>
    /// ViewModel for the "About" details page
    /// </summary>
    public class AboutViewModel : BaseViewModel
    {
        private readonly ICommand _openWebCommand;
        private readonly ICommand _emailSupportCommand;

        public AboutViewModel()
        {
            PageTitle = StringResources.GetString(12191);
            _openWebCommand = new Command(async () => await Browser.OpenAsync("https://www.app-home.example/"));
            // If composing fails for any reason, the same support address goes to the browser as a
            // mailto link instead.
            _emailSupportCommand = new Command(async () =>
            {
                try
                {
                    var message = new EmailMessage
                    {
                        Subject = "Support Request",
                        Body = string.Empty,
                        To = new List<string> { "support@app-home.example" }
                    };
                    await Email.ComposeAsync(message);
                }
                catch
                {
                    await Browser.OpenAsync("mailto:support@app-home.example");
                }
            });
        }

        public ICommand OpenWebCommand
        {
            get => _openWebCommand;
        }

        public ICommand EmailSupportCommand
        {
            get => _emailSupportCommand;
        }
    }
}
