using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private void OnDesignRequested(object sender, EventArgs e)
        {
            // Needs this page inside a NavigationPage; each request pushes a new design page.
            Navigation.PushAsync(new ResumeDesignPage());
        }
    }
}
