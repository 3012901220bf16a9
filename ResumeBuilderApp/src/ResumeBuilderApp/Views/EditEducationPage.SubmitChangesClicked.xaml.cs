/*
 * Saves the education description when hasChanges is set or the editor reports a change, then pops
 * the page either way.
 */
using ResumeBuilderApp.Models;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Renders;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditEducationPage : ContentPage
    {
        async void SubmitChanges_Clicked(object sender, EventArgs e)
        {
            var (description, changed) = await GetHTMLString();
            // Both flags are already computed, so | gives the same result as ||.
            if (hasChanges | changed)
            {
                educationViewModel.Education.Description = description;
                await educationViewModel.SaveEducationAsync();
            }
            await Navigation.PopAsync();
        }
    }
}
