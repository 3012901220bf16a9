/*
 * Lays out resume pages and cover letters with Aspose.Words' DocumentBuilder. BuildLayout draws a
 * header band, then a borderless outer table whose cell holds a borderless inner table with a
 * narrow and a wide column.
 */
using Aspose.Words;
using Aspose.Words.Tables;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer : SectionRenderer
    {
        private void WriteLetter(DocumentBuilder builder, Letter letter)
        {
            // Cleared first so direct formatting left by earlier output does not carry into the
            // letter.
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = "Contact";

            // Passing true makes the inserted HTML use the builder's formatting, so the body takes
            // the Contact style.
            builder.InsertHtml(FormatText(letter.Body), true);
        }

        private void BuildLayout(DocumentBuilder builder, Resume resume)
        {
            RenderHeaderBand(builder);

            Table outer = builder.StartTable();

            WriteResume(builder, resume);

            // Zero padding lets the nested table fill the outer cell edge to edge.
            builder.InsertCell().CellFormat.SetPaddings(0, 0, 0, 0);

            Table inner = builder.StartTable();

            // Column bases 204 and 408 sum to 612 points, each reduced by a page margin.
            builder.InsertCell().CellFormat.Width = 204 - pageMargins[3];
            RenderResume(builder, resume);

            builder.InsertCell().CellFormat.Width = 408 - pageMargins[1];
            RenderPrimarySections(builder, resume);

            // The inner row and table must close before the outer ones, because EndTable ends the
            // innermost open table.
            builder.EndRow();
            builder.EndTable();
            inner.ClearBorders();

            builder.EndRow();
            builder.EndTable();
            outer.ClearBorders();
        }
    }
}
