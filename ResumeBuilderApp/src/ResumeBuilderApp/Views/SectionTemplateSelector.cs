/*
 * Chooses which DataTemplate renders each list entry by checking the runtime type, or the string
 * value, of the object wrapped in a ResumeViewModel.ResumeContentItem. The templates come from the
 * settable properties, and the selector only hands them back, so a property left unset makes its
 * items get null.
 */
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    /// <summary>
    /// Selects the template for each section in the resume.
    /// </summary>
    public class SectionTemplateSelector: DataTemplateSelector
    {
        public DataTemplate ContactSectionTemplate { get; set; }
        public DataTemplate EducationSectionTemplate { get; set; }
        public DataTemplate ExperienceSectionTemplate { get; set; }
        public DataTemplate TextSectionTemplate { get; set; }
        public DataTemplate EducationTemplate { get; set; }
        public DataTemplate ExperienceTemplate { get; set; }
        public DataTemplate LetterTemplate { get; set; }
        public DataTemplate AddResumeSectionTemplate { get; set; }
        public DataTemplate AddJobLetterTemplate { get; set; }

        /// <summary>
        /// A null item, an item that is not a ResumeContentItem, or an unmatched wrapped value all
        /// reach the final null return.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var resumeContentItem = item as ResumeViewModel.ResumeContentItem;
            if (resumeContentItem != null)
            {
                var section = resumeContentItem.Item;
                // The first matching case wins, so case order matters if any listed type derives
                // from another.
                switch (section)
                {
                    case ContactSection _:
                        return ContactSectionTemplate;
                    case ExperienceSection _:
                        return ExperienceSectionTemplate;
                    case EducationSection _:
                        return EducationSectionTemplate;
                    case TextSection _:
                        return TextSectionTemplate;
                    case Experience _:
                        return ExperienceTemplate;
                    case Education _:
                        return EducationTemplate;
                    case Letter _:
                        return LetterTemplate;
                    // String items act as markers for add-entry rows; Equals here is ordinal and
                    // case-sensitive, so "addresume" matches nothing.
                    case string str1 when str1.Equals("AddResume"):
                        return AddResumeSectionTemplate;
                    // This marker is looked up through StringResources on every call instead of
                    // being a literal.
                    case string str2 when str2.Equals(StringResources.GetString(8395)):
                        return AddJobLetterTemplate;
                }
            }
            return null;
        }
    }
}
