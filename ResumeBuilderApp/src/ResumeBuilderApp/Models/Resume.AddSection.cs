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
                ContactSections.Add(section as ContactSection);
            }
            else if (section is EducationSection)
            {
                EducationSections.Add(section as EducationSection);
            }
            else if (section is ExperienceSection)
            {
                ExperienceSections.Add(section as ExperienceSection);
            }
            else if (section is TextSection)
            {
                TextSections.Add(section as TextSection);
            }
        }
    }
}
