/*
 * Pushes a new login page onto this page's navigation stack.
 */
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        async void OpenSignInPage()
        {
            // Being async void, callers cannot await this push finishing.
            await Navigation.PushAsync(new LoginPage());
        }
    }
}
