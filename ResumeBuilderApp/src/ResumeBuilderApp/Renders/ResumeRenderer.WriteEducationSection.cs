/*
 * Writes an education section: the heading, then each non-null entry in SortOrder order. Each
 * entry gets a bold line built from degree, major and GPA, a line with school and location, and a
 * dates line. A description is inserted as HTML only when it holds non-blank text.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Linq;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer : SectionRenderer

    {
        private void WriteEducationSection( DocumentBuilder builder, EducationSection section)
        {
            FormatParagraph(builder, StringResources.GetString(10));
            builder.Write(section.Heading);
            // OrderBy is a stable sort, so entries with equal SortOrder keep their list order.
            foreach (Education v in section.Educations.OrderBy(u => u.SortOrder))
            {
                if (v == null)
                {
                    continue;
                }
                builder.InsertParagraph();
                FormatParagraph(builder, StringResources.GetString(113));
                builder.Font.Bold = true;
                // Two nested joins build this line: degree with major using one separator, then
                // that result with the GPA text using another.
                string bodyValue = JoinNonEmpty(JoinNonEmpty(v.Degree, v.Major, StringResources.GetString(98)), FormatEducationGpa(v), StringResources.GetString(111));
                builder.Writeln(bodyValue);
                builder.Font.Bold = false;
                builder.Writeln(JoinNonEmpty(v.School, FormatEducationLocation(v), StringResources.GetString(102)));
                builder.Writeln(FormatEducationDates(v));
                // A null description becomes an empty string so Trim never sees null.
                // Whitespace-only text counts as blank and is skipped.
                string description = v.Description ?? "";
                if (!string.IsNullOrEmpty(description.Trim()))
                {
                    builder.InsertHtml(FormatText(v.Description), true);
                }
            }
        }
    }
}
