/*
 * Asks for a text value; DisplayPromptAsync returns null on Cancel, so the result is the entered
 * text with false, or an empty string with true when cancelled.
 */
using ResumeBuilderApp.Models;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Views
{
    public partial class EditEducationPage : ContentPage
    {
        public async Task<(string, bool)> PromptForValueAsync()
        {
            string value = await DisplayPromptAsync("Add", "", "Save", "Cancel", "Enter Value", -1, Keyboard.Text, "");
            if (value != null)
            {
                return (value, false);
            }
            else
            {
                return ("", true);
            }
        }
    }
}
