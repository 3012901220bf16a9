/*
 * Pushes a new AddSectionPage onto this page's navigation stack whenever the click event fires.
 */
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Models;
using System;
using System.Net.Http;
using Aspose.Words;
using Aspose.Words.Drawing;
using HtmlAgilityPack;
using Plugin.InAppBilling;
using Document = Aspose.Words.Document;

namespace ResumeBuilderApp.Views
{
	public partial class ResumePage : ContentPage
	{
		/// <summary>
		/// Being async void, the handler returns at the await, and its caller cannot observe a
		/// failed push.
		/// </summary>
		private async void AddExperienceClick(object sender, EventArgs e)
		{
			await Navigation.PushAsync(new AddSectionPage());
		}
	}
}
