/*
 * Writes an education section: a "Heading 1" heading, then for each entry in SortOrder a two-cell
 * table with its borders cleared. The left cell holds the bold school, the location and the degree
 * text; the right cell holds the dates, right-aligned in a fixed 130-point cell. An HTML
 * description follows in "Body Text" when it isn't blank, and entries after the first are
 * separated by an inserted paragraph.
 */
using System;
using System.Linq;
using Aspose.Words;
using Xamarin.Essentials;
using Xamarin.Forms;
using HtmlAgilityPack;
using ResumeBuilderApp.Models;
using Aspose.Words.Tables;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer3 : SectionRenderer
    {
        static private void WriteEducationSection(DocumentBuilder builder, EducationSection section)
        {
            // remove borders
            builder.ParagraphFormat.ClearFormatting();

            // count goes up before the null check, so the separator depends on an entry's place in
            // the sorted list, not on how many entries were written. If the first entry is null,
            // the second still gets a separator at count 2.
            int count = 0;

            // heading
            builder.ParagraphFormat.StyleName = "Heading 1";
            builder.Writeln(section.Heading);

            // rest
            foreach (Education education in section.Educations.OrderBy(x => x.SortOrder))
            {
                count++;
                if (education == null)
                    continue;

                if (count > 1)
                {
                    builder.ParagraphFormat.LineSpacing = 10;     // line space for education
                    builder.ParagraphFormat.ClearFormatting();
                    builder.InsertParagraph();
                }

                builder.ParagraphFormat.ClearFormatting();

                // build the table

                var table = builder.StartTable();
                builder.InsertCell();
                // The left cell takes the content width less 130 so that the two cells together
                // span it; a content width of 540 would give 410 and 130.
                builder.CellFormat.Width = ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 130;

                builder.PushFont();
                builder.Font.Bold = true;
                // ", " always follows the school, even when the location is empty.
                builder.Write(education.School + ", ");
                builder.PopFont();
                builder.Write(FormatEducationLocation(education));

                string degree = JoinNonEmpty(JoinNonEmpty(education.Degree, education.Major, " "), FormatEducationGpa(education), "; ");
                builder.Write(JoinNonEmpty(", ", degree, "\t"));
                builder.InsertCell();
                builder.CellFormat.Width = 130;

                // Right alignment is set while the cursor is in the second cell, so it applies to
                // the dates, and it stays on the builder until the next ClearFormatting.
                builder.ParagraphFormat.Alignment = ParagraphAlignment.Right; // date right

                builder.Write(FormatEducationDates(education));
                builder.EndRow();
                builder.EndTable();
                // remove table borders
                table.ClearBorders();

                builder.ParagraphFormat.StyleName = "Body Text";

                // Zeroing top padding after EndTable affects the cells of the next table the
                // builder starts.
                builder.CellFormat.TopPadding = 0.0;

                // description
                {
                    // get the description
                    var description = education.Description ?? "";

                    // Whitespace-only descriptions are skipped, but the untrimmed text is what
                    // goes to FormatText.
                    if (!string.IsNullOrEmpty(description.Trim()))
                    {
                        builder.InsertHtml(FormatText(education.Description), true);
                    }
                }
            }
        }
    }
}
