/*
 * Writes an education section as one row of a table with its borders cleared. A 110-point heading
 * cell sits beside a body cell that takes the rest of the content width. For each non-null entry
 * in SortOrder, the body cell gets a styled line with the dates, school and location, followed by
 * the degree in italics on the same line, then an HTML description when one isn't blank.
 */
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer5 : SectionRenderer
    {
        private static void WriteEducationSection(DocumentBuilder builder, EducationSection data)
        {
            // This resource text is written at the cursor before the table starts.
            builder.Write(StringResources.GetString(1224));

            // Building table head
            var table = builder.StartTable();
            builder.InsertCell();
            builder.CellFormat.Width = 110;
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1846);
            builder.Write(data.Heading);

            // Building table body
            builder.InsertCell();
            builder.CellFormat.Width =
                ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 110;

            // count also goes up for null items, so the separator depends on an entry's place in
            // the sorted list.
            var count = 0;
            foreach (var item in data.Educations.OrderBy(e => e.SortOrder))
            {
                count += 1;
                if (item != null)
                {
                    if (count > 1)
                    {
                        builder.ParagraphFormat.ClearFormatting();
                        builder.ParagraphFormat.LineSpacing = 10;
                        builder.InsertParagraph();
                    }
                    builder.ParagraphFormat.ClearFormatting();

                    builder.ParagraphFormat.StyleName = StringResources.GetString(1825);
                    // The school and location are joined first, and that result is then joined
                    // after the dates.
                    builder.Write(JoinNonEmpty(
                        FormatEducationDates(item),
                        JoinNonEmpty(item.School, FormatEducationLocation(item), StringResources.GetString(1849)),
                        StringResources.GetString(1852)));

                    // Write information
                    builder.Font.Italic = true;
                    // Degree and major are joined, and then the GPA text is joined to that result.
                    var degree = JoinNonEmpty(
                        JoinNonEmpty(item.Degree, item.Major, StringResources.GetString(1828)),
                        FormatEducationGpa(item),
                        StringResources.GetString(1852));
                    // Write did not end the paragraph, so this italic degree text continues on the
                    // same line as the school.
                    builder.Write(JoinNonEmpty(StringResources.GetString(1852), degree, StringResources.GetString(1851)));
                    builder.Font.Italic = false;

                    // Null and whitespace-only descriptions are skipped.
                    if (item.Description != null &&
                        !string.IsNullOrEmpty(item.Description.Trim()))
                    {
                        // Write paragraphs
                        builder.InsertHtml(FormatText(item.Description), true);
                    }
                }
            }

            // The row ends after the loop, so every entry shares the one body cell.
            builder.EndRow();
            builder.EndTable();
            table.ClearBorders();
        }
    }
}
