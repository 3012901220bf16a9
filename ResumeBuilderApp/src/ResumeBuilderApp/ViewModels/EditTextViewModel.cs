/*
 * Holds a text section under edit plus localized help text; saving writes back the whole resume
 * that owns the section, not the section alone.
 */
using ResumeBuilderApp.Languages;
using ResumeBuilderApp.Models;
using System.Threading.Tasks;

namespace ResumeBuilderApp.ViewModels
{
    public class EditTextViewModel : BaseViewModel
    {
        TextSection section;
        public TextSection Section
        {
            get => section;
            set => SetProperty(ref section, value);
        }

        string help;
        public string Help
        {
            get => help;
            set => SetProperty(ref help, value);
        }

        public EditTextViewModel(TextSection section)
        {
            Section = section;
            Help = LanguageResources.EditTextHelpDetails;
        }

        internal async Task Save()
        {
            // Section is dereferenced without a null check, so it must be set before Save is
            // called.
            await ResumeService2.UpdateResumeAsync(Section.Resume);
        }
    }
}
