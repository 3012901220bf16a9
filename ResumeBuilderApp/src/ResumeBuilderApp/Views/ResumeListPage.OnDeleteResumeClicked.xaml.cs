/*
 * Deletes the résumé bound to the tapped image button, but only after the user confirms.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using Plugin.InAppBilling;
using Xamarin.Essentials;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms.Xaml;
namespace ResumeBuilderApp.Views
{
	public partial class ResumeListPage : ContentPage
	{
		private async void OnDeleteResumeClicked(object sender, EventArgs e)
		{
			Resume resume = ((ImageButton)sender).BindingContext as Resume;
			// A button whose binding context is not a Resume does nothing.
			if (resume == null)
			{
				return;
			}
			// The message joins two resource strings around the résumé name, and only the accept
			// button returns true.
			bool confirmed = await DisplayAlert(StringResources.GetString(18171), StringResources.GetString(18157) + resume.Name + StringResources.GetString(18123), StringResources.GetString(16694), StringResources.GetString(16690));
			if (confirmed)
			{
				resumeViewModel.DeleteResume(resume);
			}
		}
	}
}
