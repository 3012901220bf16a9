/*
 * Writes a letter body as HTML under a named paragraph style, and lays out a resume as a
 * borderless two-column table nested inside a one-cell outer table. Secondary sections go in the
 * left column and primary sections in the right, after the header is rendered.
 */
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;
using System.Text;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer2 : SectionRenderer
    {
        private void RenderLetter(Aspose.Words.DocumentBuilder builder, ResumeBuilderApp.Models.Letter letter)
        {
            // Clearing first keeps formatting left from earlier content out of the letter.
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(217);
            builder.InsertHtml(SectionRenderer.FormatText(letter.Body), true);
        }
        private void BuildResumeTables(Aspose.Words.DocumentBuilder builder, ResumeBuilderApp.Models.Resume resume)
        {
            this.RenderHeader(builder);
            Table outerTable = builder.StartTable();
            // Zero padding lets the nested table fill the outer cell.
            builder.InsertCell().CellFormat.SetPaddings(0, 0, 0, 0);
            Table innerTable = builder.StartTable();
            // Widths are in points; if pageMargins[3] were 24, this column would be 180 points
            // wide.
            builder.InsertCell().CellFormat.Width = 204 - this.pageMargins[3];
            this.RenderSecondarySections(builder, resume);
            // The right column shrinks by pageMargins[1].
            builder.InsertCell().CellFormat.Width = 408 - this.pageMargins[1];
            this.RenderPrimarySections(builder, resume);
            // The inner row and table must close before the outer ones.
            builder.EndRow();
            builder.EndTable();
            innerTable.ClearBorders();
            builder.EndRow();
            builder.EndTable();
            outerTable.ClearBorders();
        }
    }
}
