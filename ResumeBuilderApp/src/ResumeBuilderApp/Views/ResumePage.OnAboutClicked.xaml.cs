/*
 * Handles the resume page's about button by pushing a newly created AboutPage onto this page's
 * navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async void OnAboutClicked(object sender, EventArgs e)
        {
            // Each click builds a fresh AboutPage, so no page state carries over between visits.
            await NavigationHelpers.PushPageAsync(Navigation, new AboutPage());
        }
    }
}
