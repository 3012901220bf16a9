/*
 * Writes one education section: a heading in one of two styles chosen by alternateHeading, then
 * for each entry a bold degree line, a school-and-location line and a dates line. Any non-blank
 * description follows as HTML.
 */
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        private void RenderEducation(DocumentBuilder builder, EducationSection section, bool alternateHeading = false)
        {
            string headingStyle = alternateHeading
                ? StringResources.GetString(3671)
                : StringResources.GetString(3684);

            ApplyStyle(builder, headingStyle);
            builder.Write(section.Heading);

            foreach (var education in section.Educations.OrderBy(e => e.SortOrder))
            {
                if (education == null)
                {
                    continue;
                }

                builder.InsertParagraph();
                // Bold is set before ApplyStyle, which clears only paragraph formatting and may
                // change the font size, so the degree line still comes out bold.
                builder.Font.Bold = true;

                string degreeLine = JoinNonEmpty(
                    JoinNonEmpty(education.Degree, education.Major, StringResources.GetString(3650)),
                    FormatEducationGpa(education),
                    StringResources.GetString(3663));

                ApplyStyle(builder, StringResources.GetString(3658));
                builder.Writeln(degreeLine);
                builder.Font.Bold = false;

                builder.Writeln(JoinNonEmpty(education.School, FormatEducationLocation(education), StringResources.GetString(3654)));
                builder.Writeln(FormatEducationDates(education));

                // The null coalescing and Trim together skip null, empty and whitespace-only
                // descriptions.
                string description = education.Description ?? "";
                if (!string.IsNullOrEmpty(description.Trim()))
                {
                    builder.InsertHtml(FormatText(education.Description), true);
                }
            }
        }
    }
}
