/*
 * Handles the resume button press by awaiting the view model's save, then broadcasting a
 * "ResumeGenerated" message from this page.
 */
using System;
using System.Runtime.CompilerServices;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {        
        async void ResumeButton_Clicked(object sender, EventArgs e)
        {
            await viewModel.SaveResume();
            // Runs only after the awaited save finishes, so the message is not sent if the save
            // throws.
            MessagingCenter.Send(this, "ResumeGenerated");
        }  
    }
}
