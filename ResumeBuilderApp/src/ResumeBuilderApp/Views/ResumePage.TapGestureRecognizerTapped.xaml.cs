/*
 * Asks the user to confirm a tap, then deletes the resume through the view model and broadcasts a
 * message from this page.
 */
using System;
using System.Text;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Services;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        async void _TapGestureRecognizerTapped(object sender, System.EventArgs e)
        {
            bool answer = await DisplayAlert("Confirm Delete", "Are you sure, you want to delete this resume?", "Yes", "No");
            if (answer)
            {
                await viewModel.DeleteResume();

                // Sent only after the awaited delete finishes; choosing No skips both steps.
                MessagingCenter.Send<ResumePage>(this, StringResources.GetString(18796));
            }
        }
    }
}
