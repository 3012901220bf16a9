/*
 * Sets up the resume page. Each kind of list entry gets its own cell template, built by a small
 * helper object that holds a reference back to this page. One view model serves both the handlers
 * and the bindings.
 */
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private ResumeViewModel viewModel;

        /// <summary>
        /// InitializeComponent must run first because it creates resumeList, which the template
        /// assignment below uses.
        /// </summary>
        public ResumePage()
        {
            InitializeComponent();
            // Each DataTemplate calls its builder method once per created cell. The same
            // CapturedScope builder serves both contact and letter entries.
            resumeList.ItemTemplate = new SectionTemplateSelector
            {
                ContactSectionTemplate = new DataTemplate(new CapturedScope { Page = this }.BuildContent),
                TextSectionTemplate = new DataTemplate(new PageState { Page = this }.Build),
                EducationSectionTemplate = new DataTemplate(new ClosureState { Page = this }.BuildContent),
                ExperienceSectionTemplate = new DataTemplate(new ResumePageBuilder { Page = this }.BuildContent),
                EducationTemplate = new DataTemplate(new PageContext { Page = this }.BuildContent),
                ExperienceTemplate = new DataTemplate(new PageState3 { Page = this }.Build),
                LetterTemplate = new DataTemplate(new CapturedScope { Page = this }.BuildContent),
                AddResumeSectionTemplate = new DataTemplate(new CellFactory { Page = this, Values = new object[0] }.BuildResumeCell),
                AddJobLetterTemplate = new DataTemplate(new ResumePageState { Page = this }.BuildView)
            };
            // The field and BindingContext share one view model, so handlers update what the page
            // shows.
            BindingContext = viewModel = new ResumeViewModel();
            // Subscriptions made here are released in OnBackButtonPressed.
            SubscribeMessages();
        }

        protected override bool OnBackButtonPressed()
        {
            // Subscriptions are dropped before the base back handling runs.
            ReleaseMessageSubscriptions();
            return base.OnBackButtonPressed();
        }
    }
}
