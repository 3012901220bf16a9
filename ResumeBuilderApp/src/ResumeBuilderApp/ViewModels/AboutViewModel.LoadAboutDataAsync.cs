/*
 * Sets the view model's title to "About" on construction and adds a private async loading step
 * that awaits one AccountService call.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class AboutViewModel : BaseViewModel
    {
        public AboutViewModel()
        {
            Title = "About";
        }

        private async Task LoadAboutDataAsync()
        {
            await AccountService.m();
        }
    }
}
