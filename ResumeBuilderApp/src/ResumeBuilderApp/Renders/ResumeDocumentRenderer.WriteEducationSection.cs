/*
 * Writes an education section. The heading paragraph uses one of two resource styles, chosen by
 * alternateStyle. Each entry, taken in SortOrder order, gets a new paragraph with a bold degree
 * line, a school and location line, a dates line, and an HTML description when it has text.
 */
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer : SectionRenderer
    {
        private void WriteEducationSection(DocumentBuilder builder, EducationSection section, bool alternateStyle = false)
        {
            string headingStyle = alternateStyle ? StringResources.GetString(680) : StringResources.GetString(697);
            ApplyParagraphStyle(builder, headingStyle);
            builder.Write(section.Heading);

            // OrderBy is a stable sort, so entries with equal SortOrder keep their list order.
            foreach (Education education in section.Educations.OrderBy(c => c.SortOrder))
            {
                if (education == null)
                    continue;

                builder.InsertParagraph();
                ApplyParagraphStyle(builder, StringResources.GetString(655));

                // Bold is switched on for the degree line only and switched off before the school
                // line.
                builder.Font.Bold = true;
                // Degree and major are joined with one resource separator, and that result is
                // joined with the GPA text using another.
                string degreeLine = JoinNonEmpty(JoinNonEmpty(education.Degree, education.Major, StringResources.GetString(667)), FormatEducationGpa(education), StringResources.GetString(644));
                builder.Writeln(degreeLine);
                builder.Font.Bold = false;

                builder.Writeln(JoinNonEmpty(education.School, FormatEducationLocation(education), StringResources.GetString(643)));
                builder.Writeln(FormatEducationDates(education));

                // A null description becomes empty and whitespace-only text counts as empty, so a
                // blank description adds no HTML block.
                string description = education.Description ?? "";
                if (!string.IsNullOrEmpty(description.Trim()))
                    builder.InsertHtml(FormatText(education.Description), true);
            }
        }
    }
}
