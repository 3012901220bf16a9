/*
 * Writes an experience section: a "Heading 2" heading, then for each entry in SortOrder a two-cell
 * title table with its borders cleared. The left cell holds the company in bold with its location,
 * and the position in italics on a second line. The dates sit right-aligned in a 130-point right
 * cell, and the description follows as HTML when it isn't blank.
 */
using System;
using System.Linq;
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer3 : SectionRenderer
    {
        private static void WriteExperienceSection(DocumentBuilder builder, ExperienceSection section)
        {
            builder.ParagraphFormat.ClearFormatting();
            // index counts entries so that only the second and later ones get a separating
            // paragraph.
            var index = 0;
            builder.ParagraphFormat.StyleName = "Heading 2";
            builder.Writeln(section.Heading);

            foreach (var experience in section.Experiences.OrderBy(x => x.SortOrder))
            {
                index++;
                if (index > 1)
                {
                    builder.ParagraphFormat.LineSpacing = 10;
                    builder.ParagraphFormat.ClearFormatting();
                    builder.InsertParagraph();
                }

                builder.ParagraphFormat.ClearFormatting();
                builder.ParagraphFormat.StyleName = "Table";

                var title = builder.StartTable();

                builder.InsertCell();
                // The left cell takes the content width less the 130 points reserved for the dates
                // cell.
                builder.CellFormat.Width = ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 130;
                builder.Font.Bold = true;
                builder.Write(experience.Company ?? "");
                builder.Font.Bold = false;
                // Writeln ends the company line inside the cell, so the position goes into a
                // second paragraph of the same cell. The ", location" suffix is added only when
                // the formatted location is non-empty.
                builder.Writeln(string.IsNullOrEmpty(FormatExperienceLocation(experience)) ? "" : $", {FormatExperienceLocation(experience)}");
                builder.Font.Italic = true;
                builder.Write(experience.Position ?? "");
                builder.Font.Italic = false;

                builder.InsertCell();
                builder.CellFormat.Width = 130;
                // Alignment is set while the cursor is in the dates cell, so only the dates are
                // right-aligned there.
                builder.ParagraphFormat.Alignment = ParagraphAlignment.Right;
                builder.Write(FormatExperienceDates(experience));

                builder.EndRow();
                //End the table
                builder.EndTable();
                title.ClearBorders();

                builder.CellFormat.TopPadding = 0;

                var description = experience.Description ?? "";

                // continue skips only the description, since nothing else follows it in the loop.
                if (string.IsNullOrEmpty(description.Trim()))
                    continue;

                builder.InsertHtml(FormatText(experience.Description), true);
            }
        }
    }
}
