/*
 * Reorders one experience within its section: it lists the section's ids by current Index,
 * rearranges them for the target index, applies that order through the resume, then awaits c.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task MoveExperienceAsync(Experience experience, int itemIndex)
        {
            Resume resume = experience.ExperienceSection.Resume;
            ExperienceSection section = experience.ExperienceSection;
            Guid uuid = experience.Uuid;
            List<Experience> experiences = section.Experiences;

            // Sorting by Index first makes list positions match the current order, whatever order
            // the stored list holds.
            IOrderedEnumerable<Experience> ordered = Enumerable.OrderBy(experiences, (Experience item) => item.Index);
            List<Guid> ids = Enumerable.ToList(Enumerable.Select(ordered, (Experience item) => item.Uuid));

            GuidListOrdering.MoveUp(uuid, ids, itemIndex);
            // The rearranged ids go to the resume keyed by the section's Uuid.
            resume.SortSectionItems(section.Uuid, ids);

            await c(resume);
        }
    }
}
