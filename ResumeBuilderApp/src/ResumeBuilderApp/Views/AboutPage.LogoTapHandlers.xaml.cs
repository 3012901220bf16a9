/*
 * Shows the continue button once six refresh events fall within one second.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class AboutPage : ContentPage
    {
        void OnTimestampsRefresh(object sender, EventArgs eventArgs)
        {
            // Removing index 5 before inserting keeps the list length unchanged; it needs at least
            // six entries or RemoveAt throws.
            placeholderDates.RemoveAt(5);
            placeholderDates.Insert(0, DateTime.UtcNow);
            // Index 5 now holds the call from five refreshes ago, so this spans six calls.
            TimeSpan saveDateTime = placeholderDates[0] - placeholderDates[5];
            if (saveDateTime.TotalMilliseconds < 1000)
            {
                continueButton.IsVisible = true;
            }
        }

        void OnContinueClicked(object sender, EventArgs e)
        {
        }
    }
}
