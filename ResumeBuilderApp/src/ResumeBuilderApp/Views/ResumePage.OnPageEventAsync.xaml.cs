/*
 * Responds to a page event by opening the intro page.
 */
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async void OnPageEventAsync(object sender, EventArgs e)
        {
            // Pushes a new instance each time, stacking it above this page.
            await Navigation.PushAsync(new AppIntroPage());
        }
    }
}
