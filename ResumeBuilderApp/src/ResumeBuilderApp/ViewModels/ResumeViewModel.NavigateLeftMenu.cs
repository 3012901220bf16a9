/*
 * Switches the view model and the app to the resume picked in the left menu, then rebuilds the
 * content items.
 */
using System.Linq;
using ResumeBuilderApp.Views;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        private void NavigateLeftMenu(LeftMenuPage sender, string resumeId)
        {
            // First throws if no loaded resume's Uuid string matches resumeId.
            Resume = App.CurrentResume = App.Resumes.First(resume => resume.Uuid.ToString() == resumeId);
            BuildContentItems();
        }
    }
}
