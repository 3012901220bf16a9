using ResumeBuilderApp.Interfaces;
using ResumeBuilderApp.Models;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Message;
using ResumeBuilderApp.Renders;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditEducationPage : ContentPage
    {
        async Task SubmitChanges_Clicked()
        {
            var (description, changed) = await GetEditorTextAsync();
            if (hasChanges | changed)
            {
                educationViewModel.Education.Description = description;
                await educationViewModel.SaveEducationAsync();
            }
            await Navigation.PopAsync();
        }
    }
}
