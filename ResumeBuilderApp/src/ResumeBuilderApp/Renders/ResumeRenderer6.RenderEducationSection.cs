/*
 * Writes the education section. It starts with a heading line, then gives each education entry, in
 * SortOrder order, a borderless two-cell table: school, location, degree, major and GPA on the
 * left, and dates right-aligned on the right. When an entry's description has text, it follows the
 * table as HTML. Paragraph formatting is reset before each table, so no style carries over from
 * the previous description.
 */
using System.Linq;
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer6 : SectionRenderer
    {
        private void RenderEducationSection(DocumentBuilder builder, EducationSection section)
        {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(337);
            builder.Font.Size = baseFontSize + 2;
            BuildTabbedLine(builder, section.Heading);
            builder.Font.Size = baseFontSize;
            builder.Writeln(StringResources.GetString(339));
            int index = 0;
            foreach (var entry in section.Educations.OrderBy(m => m.SortOrder))
            {
                index++;
                if (entry == null)
                    continue;
                // index counts positions in sorted order, so every entry after the first is
                // preceded by a spacer paragraph with 10-point line spacing.
                if (index > 1)
                {
                    builder.ParagraphFormat.ClearFormatting();
                    builder.ParagraphFormat.LineSpacing = 10;
                    builder.InsertParagraph();
                }
                builder.ParagraphFormat.ClearFormatting();
                builder.ParagraphFormat.StyleName = StringResources.GetString(328);
                Table table = builder.StartTable();
                builder.InsertCell();
                // With 72-point margins the content width is 468, so this cell gets 338 points and
                // the date cell gets the remaining 130.
                builder.CellFormat.Width = ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 130;
                builder.Font.Bold = true;
                builder.Font.Size = baseFontSize;
                builder.Write(entry.School + StringResources.GetString(327));
                builder.Font.Bold = false;
                builder.Write(FormatEducationLocation(entry));
                string degrees_names_with_gpa = JoinNonEmpty(JoinNonEmpty(entry.Degree, entry.Major, StringResources.GetString(322)), FormatEducationGpa(entry), StringResources.GetString(335));
                builder.Write(JoinNonEmpty(StringResources.GetString(327), degrees_names_with_gpa, StringResources.GetString(330)));
                builder.InsertCell();
                builder.CellFormat.Width = 130;
                builder.ParagraphFormat.Alignment = ParagraphAlignment.Right;
                builder.Write(FormatEducationDates(entry));
                builder.EndRow();
                builder.EndTable();
                // Borders are cleared on the returned table after it is closed, so the layout
                // shows no grid.
                table.ClearBorders();
                builder.CellFormat.TopPadding = 0;
                string description = entry.Description ?? "";
                if (!string.IsNullOrEmpty(description.Trim()))
                    builder.InsertHtml(FormatText(entry.Description), true);
            }
        }
    }
}
