/*
 * Writes an experience section as plain paragraphs: the heading in upper case between blank lines.
 * Then, for each non-null entry in SortOrder, it writes the dates, the position, a "company :
 * location" line, the cleaned description when it isn't blank, and a trailing blank line.
 */
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer4 : SectionRenderer
    {
        private static void RenderExperience(DocumentBuilder builder, ExperienceSection section)
        {
            builder.Writeln("");
            // A null heading becomes "" before ToUpper, so no exception is thrown and an empty
            // paragraph is written.
            builder.Writeln((section.Heading ?? "").ToUpper());
            builder.Writeln("");

            foreach (var entry in section.Experiences.OrderBy(e => e.SortOrder))
            {
                if (entry == null)
                {
                    continue;
                }

                builder.Writeln(FormatExperienceDates(entry));
                builder.Writeln(entry.Position ?? "");

                builder.Write(string.Concat(entry.Company, " : "));
                builder.Writeln(FormatExperienceLocation(entry));

                if (!string.IsNullOrEmpty((entry.Description ?? "").Trim()))
                    builder.Writeln(CleanText(entry.Description));

                builder.Writeln("");
            }
        }
    }
}
