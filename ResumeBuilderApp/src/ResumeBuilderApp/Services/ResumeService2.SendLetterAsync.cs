/*
 * Adds to the partial ResumeService2 class an asynchronous entry point that hands a letter to
 * Total.Smtp and completes when that call completes.
 */
using Aspose.Words;
using HtmlAgilityPack;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Views;
using System;
using System.Threading.Tasks;
using static System.Net.Mime.MediaTypeNames;
using ResumeBuilderApp.Views.Templates;
using Xamarin.Essentials;
using ResumeBuilderApp.Models;
using System.Net.Http;
using SQLite;
using ResumeBuilderApp;
using Newtonsoft.Json;
using JsonSubTypes;
using Xamarin.Forms;
using Rg.Plugins.Popup.Extensions;
using System.Xml.Serialization;
using SQLiteNetExtensionsAsync.Extensions;
using ResumeBuilderApp.Views.Clones;
using Rg.Plugins.Popup.Pages;
using SQLiteNetExtensions.Extensions;
using ResumeBuilderApp.Views.Popups;
using Plugin.InAppBilling;
using static SQLite.SQLite3;
using System.Net.Http.Headers;
using System.Xml.Schema;
namespace ResumeBuilderApp.Services
    {
	internal partial class ResumeService2
	{
		/// <summary>
		/// The default step of 1 is used when the caller gives none, and the value is forwarded
		/// without being checked or changed.
		/// </summary>
		public async Task SendLetterAsync(Letter letter, int step = 1)
		{
			// Passes null as the middle argument, and because the call is awaited, any exception
			// from Total.Smtp reaches the caller.
			await Total.Smtp(letter, null, step);
		}
	}
}
