/*
 * Moves a section within its résumé by a signed step and saves the résumé.
 */
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task MoveSectionAsync(Section section, int step)
        {
            var resume = section.Resume;
            var sectionUuid = section.Uuid;
            // Sections are taken in their current list order, without sorting by SortOrder, before
            // the move.
            var sectionOrder = resume.Sections.Select((s) => s.Uuid).ToList();
            GuidListOrdering.Move(sectionUuid, sectionOrder, step);
            resume.SortSections(sectionOrder);
            await UpdateResumeAsync(resume);
        }
    }
}
