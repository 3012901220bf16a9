/*
 * Writes an experience section: the heading, then non-null entries sorted by SortOrder. Each entry
 * appears as a bold position line, a company-and-location line, a dates line and, if present, a
 * description inserted as HTML.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Linq;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer : SectionRenderer
    {
        void WriteExperienceSection(DocumentBuilder docBuilder, ExperienceSection experiences)
        {
            FormatParagraph(docBuilder, StringResources.GetString(106));
            docBuilder.Write(experiences.Heading);

            foreach (Experience experience in experiences.Experiences.OrderBy(e => e.SortOrder))
            {
                if (experience == null)
                    continue;

                // Each entry opens a new paragraph, so the heading or the previous entry's text
                // ends before the entry style is applied.
                docBuilder.InsertParagraph();
                FormatParagraph(docBuilder, StringResources.GetString(81));
                docBuilder.Font.Bold = true;
                // A null position still writes an empty bold line, so every entry has the same
                // line layout.
                docBuilder.Writeln(experience.Position ?? "");
                docBuilder.Font.Bold = false;
                docBuilder.Writeln(JoinNonEmpty(experience.Company, FormatExperienceLocation(experience), StringResources.GetString(70)));
                docBuilder.Writeln(FormatExperienceDates(experience));

                // Only a description with non-whitespace text is inserted. Null is turned into an
                // empty string first so Trim can run on it.
                string description = experience.Description ?? "";
                if (!string.IsNullOrEmpty(description.Trim()))
                    docBuilder.InsertHtml(FormatText(experience.Description), true);
            }
        }
    }
}
