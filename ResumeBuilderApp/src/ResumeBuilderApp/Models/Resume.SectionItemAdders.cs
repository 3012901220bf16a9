/*
 * Copies experience and education entries from caller-supplied objects into new entries attached
 * to a section looked up by Uuid. Each adder finds the section through GetSection, casts it to the
 * section type it expects, and copies the fields onto a fresh object. That object gets a new Uuid
 * and SortOrder 999, and is then appended to the section's list. The supplied object itself is
 * never added, so later edits to it don't reach the resume.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using SQLite;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public void AddExperience(Guid sectionId, Experience experienceDto)
        {
            // The id must name an ExperienceSection. Another section type makes the cast throw
            // InvalidCastException, and an unknown id yields null, so the section.Uuid read below
            // fails.
            var section = (ExperienceSection)GetSection(sectionId);
            var newExperience = new Experience()
            {
                ExperienceSection = section,
                SectionUuid = section.Uuid,
                City = experienceDto.City,
                State = experienceDto.State,
                Country = experienceDto.Country,
                Company = experienceDto.Company,
                Position = experienceDto.Position,
                StartMonth = experienceDto.StartMonth,
                StartYear = experienceDto.StartYear,
                EndMonth = experienceDto.EndMonth,
                EndYear = experienceDto.EndYear,
                Description = experienceDto.Description,
                Uuid = Guid.NewGuid(),
                SortOrder = 999
            };

            // Only the in-memory list changes here; nothing is saved.
            section.Experiences.Add(newExperience);
        }

        public void AddEducation(Guid sectionId, Education educationDto)
        {
            // Same preconditions as AddExperience, but the id must name an EducationSection.
            var section = (EducationSection)GetSection(sectionId);
            var newEducation = new Education()
            {
                EducationSection = section,
                SectionUuid = section.Uuid,
                StartDate = educationDto.StartDate,
                EndDate = educationDto.EndDate,
                School = educationDto.School,
                Degree = educationDto.Degree,
                Major = educationDto.Major,
                Minor = educationDto.Minor,
                Gpa = educationDto.Gpa,
                City = educationDto.City,
                State = educationDto.State,
                Country = educationDto.Country,
                Description = educationDto.Description,
                Uuid = Guid.NewGuid(),
                SortOrder = 999
            };

            section.Educations.Add(newEducation);
        }

        /// <summary>
        /// Searches the Sections view, which is rebuilt and sorted on every read. Returns null when
        /// no section has this id.
        /// </summary>
        public Section GetSection(Guid sectionId)
        {
            return Sections.FirstOrDefault(s => s.Uuid == sectionId);
        }
    }
}
