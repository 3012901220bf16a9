using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using ResumeBuilderApp.Services.RenderEngine;
using ResumeBuilderApp.Note;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Space_Management;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.Services.CloudConvert;
using ResumeBuilderApp.Pages;
using Aspose.Words;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage
    {
        async void OnSelected(object sender, SelectedItemChangedEventArgs ev) {
			Resume selectedResume = ev.SelectedItem as Resume;
			if (selectedResume != null)
			{
                if (await DisplayAlert("Open resume", "Edit " + selectedResume.Name + "?", "Cancel", "Edit"))
                {
                    App.CurrentResume = selectedResume;
                    resumeNotifier.Notify();
					await Navigation.PopAsync();
				}
                else
                {
                    resumeListView.SelectedItem = null;
                }
			}
			}
    }
}
