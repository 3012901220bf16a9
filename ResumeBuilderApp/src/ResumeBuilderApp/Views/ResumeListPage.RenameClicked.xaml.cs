/*
 * Offers a rename prompt for the resume bound to the tapped button, prefilled with its name plus
 * ".docx".
 */
using Rg.Plugins.Popup.Extensions;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.ViewModels;
using System;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage : ContentPage
    {
        private async void Rename_Clicked(object sender, EventArgs e)
        {
            Resume item = ((ImageButton)sender).BindingContext as Resume;

            if (item == null)
                return;

            // A resume named "CV" shows "CV.docx". Whatever text is confirmed, extension included,
            // is passed on unchanged.
            string text = await DisplayPromptAsync("Rename Resume", "Enter new name", "OK", "Cancel", null, -1, null, item.Name + ".docx");

            if (!string.IsNullOrEmpty(text))
            {
                await resumeViewModel.RenameResumeAsync(item, text);
            }
        }
    }
}
