/*
 * Writes one education section: a heading in one of two styles chosen by alternateHeading, then
 * for each entry a bold degree line, a school-and-location line and a dates line. When the
 * description has text, it follows as HTML.
 */
using System;
using System.Linq;
using System.Text;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        private void WriteEducationSection(DocumentBuilder builder, EducationSection section, bool alternateHeading = false)
        {
            ApplyStyle(builder, alternateHeading ? StringResources.GetString(3881) : StringResources.GetString(3878));
            builder.Write(StringResources.GetString(3864) + section.Heading);

            // Entries are written in ascending SortOrder; the sort is stable, so ties keep their
            // list order.
            foreach (var education in section.Educations.OrderBy(e => e.SortOrder))
            {
                if (education == null)
                {
                    continue;
                }

                builder.InsertParagraph();
                ApplyStyle(builder, StringResources.GetString(3842));

                builder.Font.Bold = true;
                // Degree and major are joined first, and that result is then joined with the GPA
                // text, each join using its own separator resource.
                string degree = JoinNonEmpty(
                    JoinNonEmpty(education.Degree, education.Major, StringResources.GetString(3851)),
                    FormatEducationGpa(education),
                    StringResources.GetString(3956));
                builder.Writeln(degree);
                builder.Font.Bold = false;

                builder.Writeln(JoinNonEmpty(education.School, FormatEducationLocation(education), StringResources.GetString(3846)));
                builder.Writeln(FormatEducationDates(education));

                string description = education.Description ?? "";
                if (!string.IsNullOrEmpty(description.Trim()))
                {
                    builder.InsertHtml(FormatText(education.Description), true);
                }
            }
        }
    }
}
