/*
 * Moves one experience entry within its section by a signed step, negative up and positive down,
 * and saves the owning résumé. The section's entries are ranked by SortOrder, their Guids are
 * reordered, and the result is written back as the section's new order.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Services
{
  internal partial class ResumeService2
  {
    public async Task MoveExperienceAsync(Experience experience, int step)
    {
      Resume resume = experience.ExperienceSection.Resume;
      ExperienceSection experienceSection = experience.ExperienceSection;
      var uuid = experience.Uuid;

      // Sorting by SortOrder first makes the step count positions in the order the entries are
      // shown.
      var experiences = experienceSection.Experiences
          .OrderBy(e => e.SortOrder)
          .Select(e => e.Uuid)
          .ToList();
      GuidListOrdering.Move(uuid, experiences, step);

      resume.SortSectionItems(experienceSection.Uuid, experiences);
      await UpdateResumeAsync(resume);
    }
  }
}
