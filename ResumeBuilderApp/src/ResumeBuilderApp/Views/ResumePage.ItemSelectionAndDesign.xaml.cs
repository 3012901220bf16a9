/*
 * Opens the matching editor when a resume entry is selected, and pushes the design page on
 * request.
 */
using ResumeBuilderApp.ViewModels;
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private void OnResumeItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ResumeViewModel.ResumeContentItem item = e.SelectedItem as ResumeViewModel.ResumeContentItem;
            if (item == null)
            {
                return;
            }
            OpenItemEditor(item);
            // Clearing the selection lets the same entry be reopened. The null-selection event
            // this raises returns at the check above.
            this.resumeList.SelectedItem = null;
        }
        private void OnDesignRequested(object sender, EventArgs e)
        {
            this.Navigation.PushAsync(new ResumeDesignPage());
        }
    }
}
