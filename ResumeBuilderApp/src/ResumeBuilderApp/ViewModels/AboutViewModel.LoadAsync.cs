/*
 * Keeps the screen on and a timer running while polling HTMLTemplates.CV_Data every half second,
 * then releases both once the wait ends.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using ResumeBuilderApp.Renders;

using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Essentials;
using ResumeBuilderApp.Services;

namespace ResumeBuilderApp.ViewModels
{
    public partial class AboutViewModel : BaseViewModel
    {
        private async void LoadAsync()
        {
            StartTimer();
            DeviceDisplay.KeepScreenOn = true;
            // The loop ends as soon as ZA() returns true or nf8e9z is nonzero; otherwise it waits
            // with no upper limit.
            while (!HTMLTemplates.CV_Data.ZA() && HTMLTemplates.CV_Data.nf8e9z == 0)
            {
                await Task.Delay(500);
            }

            DeviceDisplay.KeepScreenOn = false;
            StopTimer();
        }

    }
}
