/*
 * Writes an education section as plain paragraphs: a blank line, the heading in upper case and
 * another blank line. Then, for each non-null entry in SortOrder, it writes the dates, the degree,
 * major and GPA line, a "school : location" line, the cleaned description when it isn't blank, and
 * a blank line.
 */
using System;
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer4 : SectionRenderer
    {
        private static void Render(DocumentBuilder builder, EducationSection section)
        {
            builder.Writeln("");

            // A null or empty heading becomes "", so an empty paragraph is still written in the
            // heading's place.
            var heading = "";
            if (!string.IsNullOrEmpty(section.Heading))
            {
                heading = section.Heading;
            }
            builder.Writeln(string.Format("{0}", heading.ToUpper()));
            builder.Writeln("");

            foreach (var entry in section.Educations.OrderBy(e => e.SortOrder))
            {
                if (entry == null)
                {
                    continue;
                }

                builder.Writeln(FormatEducationDates(entry));

                // Degree and major are joined with " - ", and the GPA text is then joined to that
                // result with " : ".
                var tempData = JoinNonEmpty(entry.Degree, entry.Major, " - ");
                tempData = JoinNonEmpty(tempData, FormatEducationGpa(entry), " : ");
                builder.Writeln(tempData);

                // string.Concat treats a null school as empty, so a missing school still gives " :
                // " before the location.
                builder.Write(string.Concat(entry.School, " : "));
                builder.Writeln(FormatEducationLocation(entry));

                if (!string.IsNullOrEmpty((entry.Description ?? "").Trim()))
                    builder.Writeln(CleanText(entry.Description));

                builder.Writeln("");
            }
        }
    }
}
