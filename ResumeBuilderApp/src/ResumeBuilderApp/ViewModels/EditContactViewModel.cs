/*
 * Holds a contact section for editing and exposes it, with a help line, through properties set via
 * the base class's SetProperty; Save then writes the resume that owns the section.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public class EditContactViewModel : BaseViewModel
    {
        public ContactSection Section
        {
            get { return _section; }
            set { SetProperty(ref _section, value); }
        }
        public string Help
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }
        public EditContactViewModel(ContactSection section)
        {
            Section = section;
            // Starting help text, which callers can later replace through Help.
            Help = "Press On Name for Section Help and on Contacts for related Help.";
        }

        private ContactSection _section;
        private string _text;

        internal async Task Save()
        {
            // Persists the whole owning resume, not only this section, so edits elsewhere in it
            // are saved too.
            await ResumeService2.UpdateResumeAsync(Section.Resume);
        }
    }
}
