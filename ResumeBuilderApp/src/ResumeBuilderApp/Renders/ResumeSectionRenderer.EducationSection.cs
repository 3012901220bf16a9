/*
 * Writes a resume's education section with an Aspose.Words DocumentBuilder: a heading and a rule
 * line, then one entry per education in SortOrder order. Each entry is a borderless one-row table
 * with the details on the left and the dates right-aligned, followed by the description as HTML
 * when it has text. Formatting set on the builder carries forward to later writes, so the order of
 * the settings matters.
 */
using System;
using System.Linq;

using Aspose.Words;
using Aspose.Words.Tables;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeSectionRenderer : SectionRenderer
    {
        private void WriteEducation(DocumentBuilder wordBuilder, EducationSection educationSection)
        {
            wordBuilder.ParagraphFormat.ClearFormatting();
            wordBuilder.Write(educationSection.Heading);
            wordBuilder.Font.Size = baseFontSize;

            wordBuilder.Writeln("________________________________________________________________________");
            wordBuilder.Font.Size = baseFontSize + 2;

            wordBuilder.ParagraphFormat.StyleName = "Comment Text";

            // OrderBy is a stable sort, so entries with equal SortOrder keep their list order.
            var items = educationSection.Educations.OrderBy( x => x.SortOrder );
            int count = 0;
            foreach (Education education in items)
            {
                count++;
                // From the second entry on, a paragraph is inserted after the previous table, so
                // each entry starts its own table.
                if( count > 1 ) wordBuilder.InsertParagraph();
                wordBuilder.ParagraphFormat.ClearFormatting();
                Table tabTwo = wordBuilder.StartTable();
                wordBuilder.InsertCell();
                // The left cell gets what ComputeContentWidth returns for the margins less 130
                // points, so with the 130-point date cell the row keeps that total width.
                wordBuilder.CellFormat.Width = ComputeContentWidth(wordBuilder.PageSetup.LeftMargin, wordBuilder.PageSetup.RightMargin) - 130;
                wordBuilder.Font.Bold = true;
                wordBuilder.Font.Size = baseFontSize;
                wordBuilder.Write(education.School + " ");
                wordBuilder.Font.Bold = false;
                wordBuilder.Write(FormatEducationLocation(education));

                // Degree and major are joined first; the GPA is then added to that result with " -
                // ".
                var location = JoinNonEmpty(
                        education.Degree,
                        education.Major,
                        " | ");

                var subHeadingDetail = JoinNonEmpty(
                            location,
                            FormatEducationGpa(education),
                            " - ");

                wordBuilder.Write(JoinNonEmpty(" ", subHeadingDetail, ""));
                wordBuilder.InsertCell();
                wordBuilder.CellFormat.Width = 130;
                wordBuilder.ParagraphFormat.Alignment = ParagraphAlignment.Right;
                wordBuilder.Write(FormatEducationDates(education));
                wordBuilder.EndRow();
                wordBuilder.EndTable();
                tabTwo.ClearBorders();

                wordBuilder.ParagraphFormat.StyleName = "Quote";
                wordBuilder.CellFormat.TopPadding = 0;
                // The null-coalesce lets Trim run on a missing description without throwing, and
                // whitespace-only text is skipped like empty text.
                if (!string.IsNullOrEmpty((education.Description ?? string.Empty).Trim()))
                {
                    wordBuilder.InsertHtml(FormatText(education.Description), true);
                }
            }
        }

    }
}
