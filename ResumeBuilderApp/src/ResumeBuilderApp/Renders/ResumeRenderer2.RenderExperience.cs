/*
 * Writes an experience section: the heading in one of two resource-named styles, chosen by
 * alternateStyle, then entries sorted by SortOrder with null ones skipped. Each entry gets a bold
 * position, a company-and-location line, a dates line and an optional HTML description. ApplyStyle
 * resets paragraph formatting and the font size before each style is used.
 */
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer2 : SectionRenderer
    {
        private void RenderExperience(DocumentBuilder builder, ExperienceSection section, bool alternateStyle = false)
        {
            // alternateStyle defaults to false, and the main-column caller passes false, which
            // selects the second resource style.
            string headingStyle = alternateStyle ? StringResources.GetString(930) : StringResources.GetString(947);
            ApplyStyle(builder, headingStyle);
            builder.Write(section.Heading);

            foreach (Experience experience in section.Experiences.OrderBy<Experience, int>(e => e.SortOrder))
            {
                if (experience == null)
                    continue;

                // Starting a new paragraph first ends the heading or previous entry, so the entry
                // style applies only to this entry.
                builder.InsertParagraph();
                ApplyStyle(builder, StringResources.GetString(917));

                builder.Font.Bold = true;
                builder.Writeln(experience.Position ?? "");
                builder.Font.Bold = false;

                builder.Writeln(SectionRenderer.JoinNonEmpty(experience.Company, SectionRenderer.FormatExperienceLocation(experience), StringResources.GetString(922)));
                builder.Writeln(SectionRenderer.FormatExperienceDates(experience));

                string description = experience.Description ?? "";
                // Null is replaced before Trim, so a missing or whitespace-only description
                // inserts nothing.
                if (!string.IsNullOrEmpty(description.Trim()))
                    builder.InsertHtml(SectionRenderer.FormatText(experience.Description), true);
            }
        }
    }
}
