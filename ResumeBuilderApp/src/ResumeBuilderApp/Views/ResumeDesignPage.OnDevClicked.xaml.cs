/*
 * Responds to a click event by pushing a fresh ResumeLayoutPage onto this page's navigation stack.
 */
using System;
using static System.Net.WebRequestMethods;
using Xamarin.Essentials;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using ResumeBuilderApp.Services;
using Xamarin.Forms.Internals;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private async void OnDevClicked(object sender, EventArgs e)
        {
            // Each click creates a new page instance rather than reusing an earlier one.
            await Navigation.PushAsync(new Views.ResumeLayoutPage());
        }
    }
}
