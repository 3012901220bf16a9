/*
 * Finds one experience entry by its section Uuid and its own Uuid, then overwrites its displayed
 * fields from a supplied object. Returns the edited entry. Returns null when no section with that
 * id is an ExperienceSection holding the entry.
 */
using System;
using Newtonsoft.Json;
using JsonSubTypes;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        #region things shared between desktop

        public Experience UpdateExperience(Guid sectionId, Guid id, Experience experienceDto)
        {
            foreach (Section section in Sections)
            {
                if (section.Uuid != sectionId)
                    continue;

                if (!(section is ExperienceSection experienceSection))
                    continue;

                // An empty list moves on to the next section.
                if (experienceSection.Experiences.Count <= 0)
                    continue;

                foreach (Experience experience in experienceSection.Experiences)
                {
                    if (experience.Uuid != id)
                        continue;

                    // Uuid, SortOrder and the section link are not touched, so the entry keeps its
                    // identity and position.
                    experience.Company = experienceDto.Company;
                    experience.City = experienceDto.City;
                    experience.Country = experienceDto.Country;
                    experience.State = experienceDto.State;
                    experience.EndMonth = experienceDto.EndMonth;
                    experience.StartMonth = experienceDto.StartMonth;
                    experience.StartYear = experienceDto.StartYear;
                    experience.EndYear = experienceDto.EndYear;
                    experience.Position = experienceDto.Position;
                    experience.Description = experienceDto.Description;

                    // Returns at the first match, so no later section is searched.
                    return experience;
                }
            }

            return null;
        }

        #endregion
    }
}
