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
                            if (!string.IsNullOrEmpty(fil))
                                _message.Attachments.Add(new EmailAttachment(fil));
                        }
                    }

                    await Email.ComposeAsync(_message);
                }
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                DependencyService.Get<IDeviceUtility>().LongToast("Email Not Supported");
            }
            catch (Exception ex)
            {
                DependencyService.Get<IDeviceUtility>().LongToast("Email Not Added");
            }

        }
    }
}
