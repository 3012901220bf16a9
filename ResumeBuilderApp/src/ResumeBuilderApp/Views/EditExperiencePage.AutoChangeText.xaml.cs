/*
 * Reads the editor's current content through JavaScript, unescapes it and compares it with the
 * stored description, treating a null description as empty. It returns the text together with
 * whether the two differ, and SaveAndClose uses that flag to decide whether to save.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Renders;
using System;
using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using ResumeBuilderApp.Utilities; 
using Aspose.Words;
using Plugin.InAppBilling;
using Newtonsoft.Json;
using System.ComponentModel;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Extensions;

namespace ResumeBuilderApp.Views
{
    public partial class EditExperiencePage : ContentPage
    {
        private async Task<(string, bool)> AutoChangeText()
        {
            string text = EscapeCharacterChecker.Unescape(await this.descriptionEditor.EvaluateJavaScriptAsync("window.AndroidCEEditor.getContent();"), false);
            string description = this.viewModel.Experience.Description;
            if(description == null)
            {
                description = "";
            }
            return (text, description != text);
        }
    }
}
