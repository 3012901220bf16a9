/*
 * Lets the user pick resume sections from a fixed list of headings and adds them to the current
 * resume. The constructor maps each offered heading text to a section type tag. SetOptionSelected
 * copies entries from that map into a selection map or takes them out. SaveData then turns each
 * selected entry into a new section of the matching kind on App.CurrentResume, re-sorts the
 * sections and saves through ResumeService2, so selections must be made before SaveData runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq;
 using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
	public class AddSectionViewModel : BaseViewModel
	{
		private string _help;
        /// <summary>
        /// Only this property raises change notification, through SetProperty; the two dictionary
        /// setters just assign the field.
        /// </summary>
        public string Help
        {
            get => _help;
            set => SetProperty(ref _help, value);
        }

		/// <summary>
		/// Keys are the heading texts offered for selection and values are the type tags that
		/// SaveData branches on.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> _sectionOptions;
        public System.Collections.Generic.Dictionary<string, string> SectionOptions
        {
            get => _sectionOptions;
            set => _sectionOptions = value;
        }

		/// <summary>
		/// Uses the same keys and values as SectionOptions but holds only the chosen entries, in
		/// the order Dictionary enumerates them for SaveData.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> _selectedOptions;
        public System.Collections.Generic.Dictionary<string, string> SelectedOptions
        {
            get => _selectedOptions;
            set => _selectedOptions = value;
        }

        public AddSectionViewModel()
        {
            Help = TemplateText.InfoAddSectionSelectHeading;
            SelectedOptions = new System.Collections.Generic.Dictionary<string, string>();
            // Any value that matches none of the contact, experience or education tags becomes a
            // text section named by its key. For example, WorkExperienceHeading4 maps to
            // HeadingTypeText and falls through to that branch.
            SectionOptions = new System.Collections.Generic.Dictionary<string, string>{
                { TemplateText.WorkExperienceHeading1, TemplateText.HeadingTypeExperience },
                { TemplateText.WorkExperienceHeading2, TemplateText.HeadingTypeExperience },
                { TemplateText.WorkExperienceHeading3, TemplateText.HeadingTypeExperience },
                { TemplateText.WorkExperienceHeading4, TemplateText.HeadingTypeText },
                { TemplateText.EducationHeading1, TemplateText.HeadingTypeEducation },
                { TemplateText.EducationHeading2, TemplateText.HeadingTypeEducation },
                { TemplateText.TextHeading1, TemplateText.TextHeading1 },
                { TemplateText.TextHeading2, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting2, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting3, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting4, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting5, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting6, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting7, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting8, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting9, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting10, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting11, TemplateText.HeadingTypeExperience },
                { TemplateText.JobPosting12, TemplateText.HeadingTypeExperience },
                { TemplateText.CustomJobPosting, TemplateText.HeadingTypeCustomJobPosting }
            };
        }

        /// <summary>
        /// Insert or remove option from selected section options
        /// </summary>
        internal void SetOptionSelected(string key, bool add)
        {
            // First throws InvalidOperationException when the key is not in SectionOptions.
            // Dictionary.Add throws ArgumentException when the key is already selected, while
            // Remove of an unselected key simply returns false.
            var item = SectionOptions.First(x => x.Key == key);
            if (add)
                SelectedOptions.Add(item.Key, item.Value);
            else
                SelectedOptions.Remove(item.Key);
        }

        /// <summary>
        /// Async save data
        /// </summary>
        internal async void SaveData()
        {
            // Because the method is async void, callers cannot await its completion or catch
            // exceptions from the save.
            var resume = App.CurrentResume;

            // Each new section gets SortOrder 999. The re-sort that follows receives the Uuids of
            // resume.Sections in the order that collection yields them.
            foreach (var heading in SelectedOptions)
            {
                if (heading.Value == TemplateText.HeadingTypeContact)
                {
                    // Contact sections get empty first and last names, and the type tag serves as
                    // both heading and name.
                    var contactSection = new ContactSection
                    {
                        Uuid = Guid.NewGuid(),
                        Resume = resume,
                        Heading = TemplateText.HeadingTypeContact,
                        Name = TemplateText.HeadingTypeContact,
                        Firstname = "",
                        Lastname = "",
                        SortOrder = 999
                    };
                    resume.ContactSections.Add(contactSection);
                }
                else if (heading.Value == TemplateText.HeadingTypeExperience)
                {
                    var experienceSection = new ExperienceSection
                    {
                        Uuid = Guid.NewGuid(),
                        Resume = resume,
                        Heading = TemplateText.HeadingTypeExperience,
                        Name = TemplateText.HeadingTypeExperience,
                        SortOrder = 999
                    };
                    resume.ExperienceSections.Add(experienceSection);
                }
                else if (heading.Value == TemplateText.HeadingTypeEducation)
                {
                    var educationSection = new EducationSection
                    {
                        Uuid = Guid.NewGuid(),
                        Resume = resume,
                        Heading = TemplateText.HeadingTypeEducation,
                        Name = TemplateText.HeadingTypeEducation,
                        SortOrder = 999
                    };
                    resume.EducationSections.Add(educationSection);
                }
                else
                {
                    // Unlike the typed branches, which use the type tag, this one keeps the
                    // selected heading text as both Heading and Name.
                    var textSection = new TextSection
                    {
                        Uuid = Guid.NewGuid(),
                        Resume = resume,
                        Heading = heading.Key,
                        Name = heading.Key,
                        SortOrder = 999
                    };
                    resume.TextSections.Add(textSection);
                } 
            }

            // ReSort
            resume.SortSections(resume.Sections.Select(s => s.Uuid).ToList());

            // Save changes
            await ResumeService2.UpdateResumeAsync(resume);
        }
	}
}
