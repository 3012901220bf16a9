/*
 * Finds one education entry by section id and entry id among this resume's sections, copies the
 * supplied object's fields onto it in place, and returns that entry, or null when nothing matches.
 */
using System;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public Education UpdateEducation(Guid sectionId, Guid id, Education educationDto)
        {
            foreach (Section section in Sections)
            {
                if (section.Uuid != sectionId)
                    continue;
                // A matching section of another type, or one with no entries, is passed over and
                // the search moves on to the next section.
                if (section is EducationSection && ((EducationSection)section).Educations.Count > 0)
                {
                    foreach (Education education in ((EducationSection)section).Educations)
                    {
                        if (education.Uuid != id)
                            continue;
                        education.School = educationDto.School;
                        education.Gpa = educationDto.Gpa;
                        education.Minor = educationDto.Minor;
                        education.Major = educationDto.Major;
                        education.State = educationDto.State;
                        education.City = educationDto.City;
                        education.Description = educationDto.Description;
                        education.Degree = educationDto.Degree;
                        education.EndDate = educationDto.EndDate;
                        education.StartDate = educationDto.StartDate;
                        education.Country = educationDto.Country;
                        // The stored instance itself is returned; its Uuid stays unchanged, and
                        // the first entry with the id wins.
                        return education;
                    }
                }
            }
            // Reached when no section has sectionId or no entry in it has id.
            return null;
        }
    }
}
