/*
 * Handles a tap on an experience section's image button by wrapping that section in a new
 * Experience and pushing an edit page for it.
 */
using System;

using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async void Experience_Tapped(object sender, EventArgs e)
        {
            // The section comes from the tapped button's BindingContext; if that isn't an
            // ExperienceSection, "as" leaves ExperienceSection null rather than throwing.
            var experience = new Experience { ExperienceSection = ((ImageButton)sender).BindingContext as ExperienceSection };
            await Navigation.PushAsync(new EditExperiencePage(new EditExperienceViewModel(experience)));
        }
    }
}
