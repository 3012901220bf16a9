/*
 * Moves a section to a given index among its resume's sections by reordering a list of section ids
 * and applying that order back to the resume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        private async Task MoveSectionAsync(Section section, int index)
        {
            Resume resume = section.Resume;
            Guid uuid = section.Uuid;
            // ToList makes a separate id list, so reordering it leaves resume.Sections untouched
            // until SortSections receives it.
            List<Guid> order = resume.Sections.Select((Section s) => s.Uuid).ToList();
            GuidListOrdering.MoveUp(uuid, order, index);
            resume.SortSections((IList<Guid>)order);
            await c(resume);
        }
    }
}
