/*
 * Reads the letter body and, when the read succeeded, stores it with the selected template and
 * saves; the page pops either way.
 */
using System;
using System.Threading.Tasks;

using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
	public partial class EditLetterPage : ContentPage
	{
		private async Task SaveLetterAndCloseAsync ()
		{
			var (body, changed) = await LoadLetterAsync ();
			// This is false only when the script returned null, so an empty body still saves.
			if (changed)
			{
				viewModel.Letter.Body = body;
				viewModel.Letter.Template = viewModel.SelectedLetterTemplate;
				await viewModel.SaveLetterAsync ();
			}
			await Navigation.PopAsync ();
		}

		private async void HandleToolbarItemClicked (object sender, EventArgs e)
		{
			await SaveLetterAndCloseAsync ();
		}
	}
}
