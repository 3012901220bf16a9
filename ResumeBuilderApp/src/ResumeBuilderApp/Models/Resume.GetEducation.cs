/*
 * Finds one education entry by searching the resume's sections for the given section id and then
 * that section's entries for the given entry id, returning null if either search fails.
 */
using System;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public Education GetEducation(Guid sectionId, Guid id)
        {
            foreach (Section section in Sections)
            {
                // A section with a matching id that is not an EducationSection is passed over, so
                // the search continues with the remaining sections.
                if (section.Uuid == sectionId && section is EducationSection && ((EducationSection)section).Educations.Count > 0)
                {
                    foreach (Education education in ((EducationSection)section).Educations)
                    {
                        if (education.Uuid == id)
                        {
                            return education;
                        }
                    }
                }
            }
            // Null also results when the matching section has no educations.
            return null;
        }
    }
}
