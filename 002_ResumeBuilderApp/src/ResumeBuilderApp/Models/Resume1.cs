using System;
using Newtonsoft.Json;
using SQLite;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public void AddExperience(Guid sectionId, Experience experienceDto)
        {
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

            section.Experiences.Add(newExperience);
        }
    }
}
