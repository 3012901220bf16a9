/*
 * Sends a list entry to the editor page for its type and wraps the model in that editor's view
 * model. Section headers open an editor for a new entry attached to that section.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private void OnTap(object sender, EventArgs e)
        {
            // OpenItemEditor needs a non-null content, so the tapped cell must be bound to a
            // ResumeContentItem.
            OpenItemEditor((sender as ViewCell).BindingContext as ResumeViewModel.ResumeContentItem);
        }

        private async void OpenItemEditor(ResumeViewModel.ResumeContentItem content)
        {
            // Types are tested in this order and the first match wins. An item of none of these
            // types opens nothing.
            if (content.Item is ContactSection)
            {
                await Navigation.PushAsync(new EditContactPage(new EditContactViewModel(content.Item as ContactSection)));
            }
            else if (content.Item is TextSection)
            {
                await Navigation.PushAsync(new EditTextPage(new EditTextViewModel(content.Item as TextSection)));
            }
            else if (content.Item is Education)
            {
                await Navigation.PushAsync(new EditEducationPage(new EditEducationViewModel(content.Item as Education)));
            }
            else if (content.Item is Experience)
            {
                await Navigation.PushAsync(new EditExperiencePage(new EditExperienceViewModel(content.Item as Experience)));
            }
            else if (content.Item is EducationSection)
            {
                // The new Education has only its section set when the editor opens.
                await Navigation.PushAsync(new EditEducationPage(new EditEducationViewModel(new Education() { EducationSection = content.Item as EducationSection })));
            }
            else if (content.Item is ExperienceSection)
            {
                await Navigation.PushAsync(new EditExperiencePage(new EditExperienceViewModel(new Experience() { ExperienceSection = content.Item as ExperienceSection })));
            }
            else if (content.Item is Letter)
            {
                await Navigation.PushAsync(new EditLetterPage(new EditLetterViewModel(content.Item as Letter)));
            }
        }
    }
}
