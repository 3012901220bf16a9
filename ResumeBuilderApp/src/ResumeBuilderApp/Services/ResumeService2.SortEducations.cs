/*
 * Moves one education entry within its education section by a signed step, negative up and
 * positive down, and saves the résumé. The entries are ranked by SortOrder, their Guids are
 * reordered, and the result is applied as the section's new order.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task SortEducations(Education education, int step)
        {
            Resume resume = education.EducationSection.Resume;
            EducationSection educationSection = education.EducationSection;
            Guid id = education.Uuid;
            List<Education> educations = educationSection.Educations;

            List<Education> sortedEducations = educations.OrderBy<Education, int>(r => r.SortOrder).ToList();
            List<Guid> outputSortedIds = sortedEducations.Select<Education, Guid>(r => r.Uuid).ToList<Guid>();
            // E.g. ids [A,B,C] with B and step -1 give [B,A,C]; steps past either end stop at that
            // end.
            GuidListOrdering.Move(id, outputSortedIds, step);
            resume.SortSectionItems(educationSection.Uuid, outputSortedIds);
            await UpdateResumeAsync(resume);
        }
    }
}
