/*
 * Handles picking a resume in the list. After the user confirms, it becomes the app's current
 * resume and this page closes; otherwise the selection is cleared.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage
    {
        async void OnSelected(object sender, SelectedItemChangedEventArgs ev) {
			Resume selectedResume = ev.SelectedItem as Resume;
			if (selectedResume != null)
			{
                if (await DisplayAlert("Open resume", "Edit " + selectedResume.Name + "?", "Edit", "Cancel"))
                {
                    App.CurrentResume = selectedResume;
                    resumeViewModel.NotifyResumesChanged();
					await Navigation.PopAsync();
				}
                else
                {
                    // Clearing the selection lets the same row be picked again, and the
                    // null-selection event this raises stops at the null check.
                    resumeListView.SelectedItem = null;
                }
			}
			}
    }
}
