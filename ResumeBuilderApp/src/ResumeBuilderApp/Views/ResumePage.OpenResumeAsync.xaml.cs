using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.TemplatesCode;
using ResumeBuilderApp.Views.ResumeFilters;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        /// <summary>
        /// Returns void, so callers cannot await it or catch exceptions thrown after the first
        /// await.
        /// </summary>
        private async void OpenResumeAsync(LeftMenuPage page)
        {
            // Resolves the registered IMessage implementation through DependencyService on each
            // call, then awaits its Test method.
            await DependencyService.Get<IMessage>().Test();
        }
    }
}
