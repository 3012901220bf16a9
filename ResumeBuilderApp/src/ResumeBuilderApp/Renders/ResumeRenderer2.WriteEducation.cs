/*
 * Writes an education section: a heading in one of two resource styles chosen by the flag, then
 * each non-null entry in SortOrder as its own styled block. The block holds a bold degree line, a
 * school and location line, a dates line and an HTML description when one is given.
 */
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer2 : SectionRenderer
    {
        private void WriteEducation(DocumentBuilder builder, EducationSection section, bool alternateStyle = false)
        {
            string headingStyle = alternateStyle ? StringResources.GetString(930) : StringResources.GetString(947);
            ApplyStyle(builder, headingStyle);
            builder.Write(section.Heading);

            foreach (Education education in section.Educations.OrderBy(e => e.SortOrder))
            {
                if (education == null)
                    continue;

                // The heading is written with Write, so this paragraph break keeps each entry from
                // running onto the line before it.
                builder.InsertParagraph();
                ApplyStyle(builder, StringResources.GetString(917));

                // Bold is switched on only for the first line; Writeln ends that paragraph before
                // bold is turned off.
                builder.Font.Bold = true;
                // Degree and major are joined first, then the GPA text is joined to that result,
                // using the same separator resource for both joins.
                builder.Writeln(SectionRenderer.JoinNonEmpty(SectionRenderer.JoinNonEmpty(education.Degree, education.Major, StringResources.GetString(922)), SectionRenderer.FormatEducationGpa(education), StringResources.GetString(922)));
                builder.Font.Bold = false;

                builder.Writeln(SectionRenderer.JoinNonEmpty(education.School, SectionRenderer.FormatEducationLocation(education), StringResources.GetString(922)));
                builder.Writeln(SectionRenderer.FormatEducationDates(education));

                // A null description becomes "", so a missing or whitespace-only description adds
                // nothing; the untrimmed text is what goes to FormatText.
                string description = education.Description ?? "";
                if (!string.IsNullOrEmpty(description.Trim()))
                    builder.InsertHtml(SectionRenderer.FormatText(education.Description), true);
            }
        }
    }
}
