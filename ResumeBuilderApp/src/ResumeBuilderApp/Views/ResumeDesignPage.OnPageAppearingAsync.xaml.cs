/*
 * On appearing, runs the base step, marks the view model busy and the page dirty, then renders the
 * résumé pages.
 */
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        async void OnPageAppearingAsync(object sender, EventArgs e)
        {
            OnPageAppearing();

            viewModel.IsBusy = true;
            isDirty = true;

            // Rendering starts after 250 ms, and RenderResumePages is what sets IsBusy back to
            // false.
            await this.WaitAndExecute(250, new Action(RenderResumePages));
        }
    }
}
