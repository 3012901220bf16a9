/*
 * Renames the resume bound to a tapped image button: a prompt prefilled with its current name
 * collects the new one, and the view model applies it. Taps on rows not bound to a Resume are
 * ignored.
 */
using System;
using Xamarin.Forms;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage : ContentPage
    {
        private async void OnRenameClicked(object sender, EventArgs args)
        {
            var resume = ((ImageButton)sender).BindingContext as Resume;
            if (resume == null)
            {
                return;
            }

            string newName = await DisplayPromptAsync(
                StringResources.GetString(16669),
                string.Concat(StringResources.GetString(16655), resume.Name, StringResources.GetString(16742)),
                StringResources.GetString(16740),
                StringResources.GetString(16739),
                null,
                -1,
                null,
                resume.Name ?? "");

            // A cancelled prompt gives null and a cleared entry gives "", so both leave the name
            // unchanged.
            if (!string.IsNullOrEmpty(newName))
            {
                await resumeViewModel.RenameResumeAsync(resume, newName);
            }
        }
    }
}
