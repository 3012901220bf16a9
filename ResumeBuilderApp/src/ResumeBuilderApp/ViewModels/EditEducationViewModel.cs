/*
 * Backs a form that edits one education entry: the selected-year properties read and write the
 * entry's StartDate and EndDate keys against the year list, and saving adds an entry whose Uuid is
 * still empty to its section's resume, re-sorts that section by SortOrder, then updates and syncs
 * the resume through ResumeService2.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ResumeBuilderApp.ViewModels
{
    public class EditEducationViewModel : BaseViewModel
    {
        public EditEducationViewModel(Education education)
        {
            Education = education;
            Help = AppMessage.AddEducationPageHelpText;
        }

        public Education Education
        {
            get => _education;
            set => SetProperty(ref _education, value);
        }

        public IList<KeyValuePair<string, string>> YearOptions { get; set; } = DateTimeHelpers.GetYears();

        public KeyValuePair<string, string> SelectedStartDate
        {
            // Matches on the option key; if no option equals StartDate, FirstOrDefault yields a
            // default pair whose key and value are null.
            get => YearOptions.FirstOrDefault(ApplyStartDateOptions);
            set { _education.StartDate = value.Key; }
        }

        public KeyValuePair<string, string> SelectedEndDate
        {
            get => YearOptions.FirstOrDefault(ApplyEndDateOptions);
            set { _education.EndDate = value.Key; }
        }

        internal async Task SaveEducationAsync()
        {
            var section = Education.EducationSection;

            // An empty Uuid marks an entry not yet added to the resume; existing entries go
            // straight to the update.
            if (_education.Uuid == Guid.Empty)
            {
                section.Resume.AddEducation(section.Uuid, _education);

                section.Resume.SortSectionItems(section.Uuid,
                    section.Educations.OrderBy(arg => arg.SortOrder).Select(arg => arg.Uuid).ToList());
            }

            // The update is awaited before the sync, for new and existing entries alike.
            await ResumeService2.UpdateResumeAsync(section.Resume);
            await ResumeService2.SyncAsync();
        }

        string _help;
        public string Help
        {
            get => _help;
            set => SetProperty(ref _help, value);
        }

        bool ApplyStartDateOptions(KeyValuePair<string, string> arg) => arg.Key == _education.StartDate;

        bool ApplyEndDateOptions(KeyValuePair<string, string> arg) => arg.Key == _education.EndDate;

        Education _education;
    }
}
