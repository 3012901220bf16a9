using SQLite;
using SQLiteNetExtensions.Attributes;
using SQLiteNetExtensionsAsync.Extensions;

namespace ResumeBuilderApp.Models
{
    /// <summary>
    /// Represents a resume.
    /// </summary>
    public partial class Resume
    {
        /// <summary>
        /// Adds a section to the resume.
        /// </summary>
        /// <param name="section"> The section to add. </param>
        public void AddSection(Section section)
        {
            if (section is ContactSection)
            {
                ContactSection contactSection = section as ContactSection;
                ContactSections.Add(contactSection);
            }
            else if (section is EducationSection)
            {
                EducationSection educationSection = section as EducationSection;
                EducationSections.Add(educationSection);
            }
            else if (section is ExperienceSection)
            {
                ExperienceSection experienceSection = section as ExperienceSection;
                ExperienceSections.Add(experienceSection);
            }
            else if (section is TextSection)
            {
                TextSection textSection = section as TextSection;
                TextSections.Add(textSection);
            }
        }
    }
}
