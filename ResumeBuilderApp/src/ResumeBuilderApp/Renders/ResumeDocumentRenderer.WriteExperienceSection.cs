/*
 * Writes an experience section. The heading uses one of two resource styles, chosen by
 * alternateHeading. Each entry, taken in SortOrder order, gets its own paragraph with a bold
 * position line, a company and location line, and a dates line. An HTML description follows only
 * when the entry has non-blank text.
 */
using System;
using System.Linq;
using System.Text;

using Aspose.Words;
using Aspose.Words.Drawing;

using ResumeBuilderApp.Models;

using Xamarin.Essentials;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer : SectionRenderer
    {
        private void WriteExperienceSection(DocumentBuilder builder, ExperienceSection section, bool alternateHeading = false)
        {
            Experience experience;

            // The heading style comes from one of two resource strings, and section.Heading is
            // written into that styled paragraph.
            ApplyParagraphStyle(builder, alternateHeading ? StringResources.GetString(743) : StringResources.GetString(756));
            builder.Write(section.Heading);

            foreach (var item in section.Experiences.OrderBy(x => x.SortOrder))
            {
                experience = item;

                if (experience == null)
                    continue;

                // Each entry starts a new paragraph, so the body style below never changes the
                // heading paragraph.
                builder.InsertParagraph();

                ApplyParagraphStyle(builder, StringResources.GetString(726));

                // Position
                builder.Font.Bold = true;
                // A null position still writes an empty line, so the line count per entry stays
                // fixed.
                builder.Writeln(experience.Position ?? "");
                builder.Font.Bold = false;

                // Company Name
                builder.Writeln(JoinNonEmpty(experience.Company, FormatExperienceLocation(experience), StringResources.GetString(735)));

                // Date
                builder.Writeln(FormatExperienceDates(experience));

                string description = experience.Description ;

                // A null description is turned into an empty string so that Trim below cannot
                // fail. Whitespace-only text then inserts no HTML.
                if (description == null)
                    description = "";

                if (!string.IsNullOrEmpty(description.Trim()))
                    builder.InsertHtml(FormatText(experience.Description), true);
            }
        }
    }
}
