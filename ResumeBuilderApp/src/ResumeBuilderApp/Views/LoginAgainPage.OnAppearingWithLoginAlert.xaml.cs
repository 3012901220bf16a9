/*
 * Each time the page appears, asks the user to sign in; on Ok it broadcasts an unauthorized
 * message and opens the login page.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginAgainPage : ContentPage
    {
        async protected override void OnAppearing()
        {
            base.OnAppearing();

            // Returns true only for Ok; Cancel sends nothing and stays here.
            if (await DisplayAlert("Not Logged In", "You have been loged out. Please sign in", "Ok", "Cancel"))
            {
                // Prompt the user to login.
                MessagingCenter.Send(this, "UserIsNotAuthorized");

                await ResumeBuilderApp.Utilities.NavigationHelpers.NavigateTo(this.Navigation, new LoginPage());
            }
        }
    }
}
