/*
 * Opens an edit page for a new education or experience entry, linking the entry to the section
 * bound to the tapped image button.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        async void OnAddEducationClicked(object sender)
        {
            // A sender that is not an ImageButton makes the cast throw, and a non-EducationSection
            // binding context leaves the section null.
            await Navigation.PushAsync(new EditEducationPage(
                new EditEducationViewModel(
                    new Education
                    {
                        EducationSection = ((ImageButton)sender).BindingContext as EducationSection
                    })));
        }

        void OnAddExperienceClicked(object sender)
        {
            // PushAsync is not awaited here, so this method returns before navigation completes.
            Navigation.PushAsync(new EditExperiencePage(
                new EditExperienceViewModel(
                    new Experience
                    {
                        ExperienceSection = (sender as ImageButton).BindingContext as ExperienceSection
                    })));
        }
    }
}
