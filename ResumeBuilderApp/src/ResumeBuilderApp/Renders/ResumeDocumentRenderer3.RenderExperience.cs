/*
 * Writes one experience section into the Word document: a styled heading, then for each experience
 * a bold position line, a company-and-location line and a dates line. Each of those is followed by
 * the description as HTML when it has text. The alternate flag only chooses which heading style is
 * applied.
 */
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        private void RenderExperience(DocumentBuilder builder, ExperienceSection section, bool alternate = false)
        {
            ApplyStyle(builder, alternate ? StringResources.GetString(3938) : StringResources.GetString(3955));
            builder.Write(StringResources.GetString(3925) + section.Heading);

            // OrderBy sorts ascending by SortOrder and is stable, so entries with equal SortOrder
            // keep their list order.
            foreach (Experience experience in section.Experiences.OrderBy(e => e.SortOrder))
            {
                if (experience == null)
                {
                    continue;
                }

                builder.InsertParagraph();
                ApplyStyle(builder, StringResources.GetString(3923));

                builder.Font.Bold = true;
                builder.Writeln(experience.Position ?? "");
                builder.Font.Bold = false;

                builder.Writeln(SectionRenderer.JoinNonEmpty(experience.Company, SectionRenderer.FormatExperienceLocation(experience), StringResources.GetString(3928)));
                builder.Writeln(SectionRenderer.FormatExperienceDates(experience));

                string description = experience.Description ?? "";
                // Trimming first means a description of only spaces or line breaks adds nothing.
                if (!string.IsNullOrEmpty(description.Trim()))
                {
                    builder.InsertHtml(SectionRenderer.FormatText(experience.Description), true);
                }
            }
        }
    }
}
