using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Views\\ResumePage.xaml")]
    public partial class ResumePage : ContentPage
    {
        public ResumePage()
        {
            InitializeComponent();
        }

        private async void OnTap(object sender, EventArgs e)
        {
            if ((sender as ViewCell).Item is ContactSection)
            {
                await Navigation.PushAsync(new EditContactPage(new EditContactViewModel((sender as ViewCell).Item as ContactSection)));
            }
            else if ((sender as ViewCell).Item is TextSection)
            {
                await Navigation.PushAsync(new EditTextPage(new EditTextViewModel((sender as ViewCell).Item as TextSection)));
            }
            else if ((sender as ViewCell).Item is Education)
            {
                await Navigation.PushAsync(new EditEducationPage(new EditEducationViewModel((sender as ViewCell).Item as Education)));
            }
            else if ((sender as ViewCell).Item is Experience)
            {
                await Navigation.PushAsync(new EditExperiencePage(new EditExperienceViewModel((sender as ViewCell).Item as Experience)));
            }
            else if ((sender as ViewCell).Item is EducationSection)
            {
                await Navigation.PushAsync(new EditEducationPage(new EditEducationViewModel(new Education() { EducationSection = (sender as ViewCell).Item as EducationSection })));
            }
            else if ((sender as ViewCell).Item is ExperienceSection)
            {
                await Navigation.PushAsync(new EditExperiencePage(new EditExperienceViewModel(new Experience() { ExperienceSection = (sender as ViewCell).Item as ExperienceSection })));
            }
            else if ((sender as ViewCell).Item is Letter)
            {
                await Navigation.PushAsync(new EditLetterPage(new EditLetterViewModel((sender as ViewCell).Item as Letter)));
            }
        }
    }
}
