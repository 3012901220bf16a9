// Stand-in for Xamarin.Essentials (the device): e-mail composing. This machine has no mail client, so
// ComposeAsync prints the message it would hand to one.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        public static bool IsComposeSupported => true;

        public static Task ComposeAsync(EmailMessage message)
        {
            Console.WriteLine("E-mail to compose: to " + string.Join(", ", message.To ?? new System.Collections.Generic.List<string>())
                + "; subject " + message.Subject + "; " + message.BodyFormat + " body of " + (message.Body ?? "").Length
                + " characters; attachments: " + string.Join(", ", message.Attachments.ConvertAll(a => a.FullPath)));
            return Task.CompletedTask;
        }
    }
}
