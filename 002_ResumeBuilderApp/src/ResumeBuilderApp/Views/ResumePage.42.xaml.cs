using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Utils;
using ResumeBuilderApp.ViewModels;
using SQLiteNetExtensionsAsync.Extensions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        public ResumePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each add handler takes its section from the tapped button's BindingContext; if that
        /// context is not the matching section type, the new entry is created with a null section.
        /// </summary>
        async void OnAddEducationClicked(object sender)
        {
            // This direct cast throws if sender is not an ImageButton, while the other handlers
            // use as and would fail on a null instead.
            await Navigation.PushAsync(new EditEducationPage(
                new EditEducationViewModel(
                    new Education
                    {
                        EducationSection = ((ImageButton)sender).BindingContext as EducationSection
                    })));
        }

        void OnAddExperienceClicked(object sender)
        {
            // This push and those below are not awaited, so the handler returns before the editor
            // page is shown.
            Navigation.PushAsync(new EditExperiencePage(
                new EditExperienceViewModel(
                    new Experience
                    {
                        ExperienceSection = (sender as ImageButton).BindingContext as ExperienceSection
                    })));
        }

        void OnAddLinkClicked(object sender)
        {
            Navigation.PushAsync(new EditLinkPage(
                new EditLinkViewModel(
                    new Link
                    {
                        LinkSection = (sender as ImageButton).BindingContext as LinkSection
                    })));
        }

        void OnAddLanguageClicked(object sender)
        {
            Navigation.PushAsync(new EditLanguagePage(
                new EditLanguageViewModel(
                    new Language
                    {
                        LanguageSection = (sender as ImageButton).BindingContext as LanguageSection
                    })));
        }

        void OnAddSkillClicked(object sender)
        {
            Navigation.PushAsync(new EditSkillPage(
                new EditSkillViewModel(
                    new Skill
                    {
                        SkillSection = (sender as ImageButton).BindingContext as SkillSection
                    })));
        }
        void OnAddCompanyClicked(object sender)
        {
            Navigation.PushAsync(new EditCompanyPage(
                new EditCompanyViewModel(
                    new Company
                    {
                        CompanySection = (sender as ImageButton).BindingContext as CompanySection
                    })));
        }
    }
}
