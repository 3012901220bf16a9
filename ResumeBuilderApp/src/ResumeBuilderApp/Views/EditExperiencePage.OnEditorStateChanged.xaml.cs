/*
 * Marks the page initialized when an editor state change arrives after the page has appeared.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace ResumeBuilderApp.Views
{
	public partial class EditExperiencePage : ContentPage
	{
		private void OnEditorStateChanged(object sender, EventArgs e)
		{
			// Events that arrive earlier leave isInitialized as it was, and this handler never
			// sets it back to false.
			if (this.hasAppeared)
			{
				this.isInitialized = true;
			}
		}
	}
}
