/*
 * Writes a cover letter's body as styled HTML, and lays a resume out in two columns with a tinted
 * rectangle painted behind the right one. The two-column path draws that rectangle in the page
 * header first, then nests a borderless two-cell table inside a padding-free outer cell, filling
 * the left cell with the primary sections and the right cell with the rest of the resume.
 */
using System.Drawing;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        private void RenderLetter(DocumentBuilder a, Letter b)
        {
            // Clearing first keeps formatting left by earlier content from reaching the letter
            // paragraph.
            a.ParagraphFormat.ClearFormatting();
            a.ParagraphFormat.StyleName = StringResources.GetString(3228);
            a.InsertHtml(SectionRenderer.FormatText(b.Body), true);
        }

        private void RenderTwoColumnLayout(DocumentBuilder a, Resume b)
        {
            DrawHeaderBackground(a);
            Aspose.Words.Tables.Table outputTable1 = a.StartTable();
            a.InsertCell().CellFormat.SetPaddings(0.0, 0.0, 0.0, 0.0);
            Aspose.Words.Tables.Table outputTable7 = a.StartTable();
            // The left width 408 equals the rectangle's page offset and the right width 204 equals
            // its width, each less one page-margin entry.
            a.InsertCell().CellFormat.Width = 408.0 - this.pageMargins[1];
            this.RenderPrimarySections(a, b);
            a.InsertCell().CellFormat.Width = 204.0 - this.pageMargins[3];
            this.WriteResume(a, b);
            a.EndRow();
            a.EndTable();
            outputTable7.ClearBorders();
            a.EndRow();
            a.EndTable();
            outputTable1.ClearBorders();
        }

        private void DrawHeaderBackground(DocumentBuilder a)
        {
            // Placing the rectangle in the primary header repeats it on every page that uses that
            // header.
            a.MoveToHeaderFooter(HeaderFooterType.HeaderPrimary);
            Aspose.Words.Drawing.Shape shape = a.InsertShape(
                ShapeType.Rectangle,
                RelativeHorizontalPosition.Page,
                408.0,
                RelativeVerticalPosition.Page,
                0.0,
                204.0,
                792.0,
                WrapType.None);
            shape.FillColor = Color.FromArgb(237, 233, 230);
            shape.StrokeColor = Color.FromArgb(237, 233, 230);
            // The builder has to return to the body here, or the caller's table would be written
            // into the header.
            a.MoveToDocumentEnd();
        }
    }
}
