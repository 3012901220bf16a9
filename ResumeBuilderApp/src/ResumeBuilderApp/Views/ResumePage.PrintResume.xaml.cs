/*
 * Pushes a new ResumeSendPage onto this page's navigation stack only when Qualification.Check(5)
 * returns true; otherwise it does nothing.
 */
using ResumeBuilderApp.Inits;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ResumePage : ContentPage
	{
		/// <summary>
		/// Because this is async void, callers cannot await it and regain control once the push
		/// starts.
		/// </summary>
		async void PrintResume()
		{
			if (Qualification.Check (5)) {
				await Navigation.PushAsync (new ResumeSendPage ());
			}
		}
	}
}
