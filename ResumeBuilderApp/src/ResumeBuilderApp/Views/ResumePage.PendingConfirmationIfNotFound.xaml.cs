/*
 * Pushes a new LoginAgainPage onto this page's Navigation through NavigationHelpers whenever the
 * private step is called.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        /// <summary>
        /// Callers that await this resume only after the push task finishes.
        /// </summary>
        private async Task PendingConfirmationIfNotFound()
        {
            // Each call builds a separate LoginAgainPage instance.
            await NavigationHelpers.PushPageAsync(Navigation, new LoginAgainPage());
        }
    }
}
