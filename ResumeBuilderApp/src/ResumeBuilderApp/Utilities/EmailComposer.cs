/*
 * Two user-facing helpers. One opens the platform email composer with an HTML message and optional
 * recipients and attachments, and shows a toast instead when that fails. The other shows a message
 * with buttons on the main page and reports the button chosen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
    class EmailComposer
    {
        public static async Task sendEmail(string subject, string message, List<string> email = null, List<string> fileList = null)
        {
            try
            {
                // When composing is not supported, the method returns quietly without a toast.
                if (Email.IsComposeSupported)
                {
                    var _message = new EmailMessage
                    {
                        Subject = subject,
                        Body = message,
                        To = email,
                        BodyFormat = EmailBodyFormat.Html
                    };
                    if (fileList != null)
                    {
                        foreach (var fil in fileList)
                        {
                            // Null or empty paths are skipped, and every other path becomes an
                            // attachment.
                            if (!string.IsNullOrEmpty(fil))
                                _message.Attachments.Add(new EmailAttachment(fil));
                        }
                    }

                    await Email.ComposeAsync(_message);
                }
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                // An unsupported feature gets its own toast; any other failure falls to the
                // general toast below.
                DependencyService.Get<IDeviceUtility>().LongToast("Email Not Supported");
            }
            catch (Exception ex)
            {
                DependencyService.Get<IDeviceUtility>().LongToast("Email Not Added");
            }

        }

        /// <summary>
        /// Shows a message with its buttons on the current page and returns the button chosen.
        /// </summary>
        public static async Task<string> ShowPopUpMessage(string title, string message, List<string> buttons, Action<string> buttonClicked = null)
        {
            var page = Application.Current.MainPage;
            // The first button is the default result and is used as is when there is only one
            // button.
            string chosen = buttons[0];
            if (buttons.Count == 1)
                await page.DisplayAlert(title, message, chosen);
            else
                chosen = await page.DisplayActionSheet(title, null, null, buttons.ToArray());
            // The callback receives the same value that is returned.
            buttonClicked?.Invoke(chosen);
            return chosen;
        }
    }
}
