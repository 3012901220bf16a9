/*
 * Finds one experience entry by matching its section's Uuid and then its own Uuid, returning null
 * when nothing matches.
 */
using System;
using Newtonsoft.Json;
using JsonSubTypes;

namespace ResumeBuilderApp.Models
{
   public partial class Resume
   {
      public Experience GetExperience(Guid sectionId, Guid id)
      {
         foreach (var section in Sections)
         {
            // A section with the matching Uuid but another type is skipped, and later sections are
            // still checked.
            if (section.Uuid == sectionId &&
                section is ExperienceSection experienceSection &&
                experienceSection.Experiences.Count > 0)
            {
               foreach (var experience in experienceSection.Experiences)
               {
                  if (experience.Uuid == id)
                  {
                     return experience;
                  }
               }
            }
         }

         return null;
      }
   }
}
