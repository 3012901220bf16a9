/*
 * Mirrors the current resume's sections into an observable list, rebuilding it when the counts
 * differ and replacing items by position when they match.
 */
using ResumeBuilderApp.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel : BaseViewModel
    {

        private ObservableCollection<Section> sections = new ObservableCollection<Section>();
        public ObservableCollection<Section> Sections { get => sections; set => sections = value; }

        public ResumeLayoutViewModel()
        {
            PageTitle = "Settings";
            SyncSections();
        }

        private void SyncSections()
        {
            // Unequal counts, such as 3 shown against 4 stored, clear the list and re-add every
            // section.
            if (Sections.Count != App.CurrentResume.Sections.Count)
            {
                // Rebuild the resume widget from the resume's sections
                Sections.Clear();

                App.CurrentResume.Sections.ForEach(AddSection);
            }
            else
            {
                // Equal counts overwrite each slot in place, raising a replace notification per
                // item rather than a reset.
                for (int i = 0; i < sections.Count; i++)
                {
                    // Update changed sections in the resume widget
                    Sections[i] = App.CurrentResume.Sections[i];
                }
            }
        }
    }
}
