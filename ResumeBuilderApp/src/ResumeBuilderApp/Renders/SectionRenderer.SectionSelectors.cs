/*
 * Picks sections out of a resume for rendering: its contact section, plus two lists filtered by
 * the class's own predicates.
 */
using ResumeBuilderApp.Models;
using System.Collections.Generic;
using System.Linq;

namespace ResumeBuilderApp.Renders
{
    abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected ContactSection GetContactSection(Resume note)
        {
            // Falls back to a new empty ContactSection, so callers never get null when the resume
            // has none.
            return note.Sections.FirstOrDefault(s => s is ContactSection) as ContactSection ?? new ContactSection();
        }

        protected IList<Section> GetPrimarySections(Resume note)
        {
            return note.Sections.Where(MatchesColumnTarget).ToList();
        }

        protected IList<Section> GetSecondarySections(Resume note)
        {
            // ToList builds a new list on each call, so adding or removing entries leaves
            // note.Sections unchanged.
            return note.Sections.Where(CanRender).ToList();
        }
    }
}
