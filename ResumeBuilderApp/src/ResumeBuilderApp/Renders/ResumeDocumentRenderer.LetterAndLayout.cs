/*
 * Builds Aspose.Words content for a letter and for a two-column resume page. A letter becomes one
 * styled paragraph filled with formatted HTML. The resume layout first draws a shaded rectangle in
 * the primary header and returns the cursor to the body. It then nests a two-cell borderless table
 * inside one borderless cell, sending resume details to the left cell and primary sections to the
 * right.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders {

    internal partial class ResumeDocumentRenderer : SectionRenderer {

        private void RenderLetter(DocumentBuilder builder, Letter letter) {
            // Clearing first keeps paragraph settings left by earlier rendering out of the letter.
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(538);
            builder.InsertHtml(SectionRenderer.FormatText(letter.Body), true);
        }

        private void RenderResumeLayout(DocumentBuilder builder, Resume resume) {
            RenderHeaderFooter(builder);

            Table table1 = builder.StartTable();
            Cell cell1 = builder.InsertCell();
            cell1.CellFormat.SetPaddings(0.0, 0.0, 0.0, 0.0);
            Table table2 = builder.StartTable();
            Cell cell2 = builder.InsertCell();
            // The left column shrinks by the left margin, so a margin of 20 leaves 184 points.
            cell2.CellFormat.Width = 204.0 - this.pageMargins[3];
            this.RenderResume(builder, resume);
            Cell cell3 = builder.InsertCell();
            // The right column spans 408 points less the right margin.
            cell3.CellFormat.Width = 408.0 - this.pageMargins[1];
            this.RenderPrimarySections(builder, resume);
            builder.EndRow();
            builder.EndTable();
            table2.ClearBorders();
            builder.EndRow();
            builder.EndTable();
            table1.ClearBorders();
        }

        private void RenderHeaderFooter(DocumentBuilder builder) {
            builder.MoveToHeaderFooter(HeaderFooterType.HeaderPrimary);
            builder.ParagraphFormat.LineSpacing = 0.1;

            // The left edge plus the width always equals 204 points, the same figure the left
            // column starts from. For example, pageMargins[3] = 20 gives left 10 and width 194.
            Shape shape1 = builder.InsertShape(ShapeType.Rectangle, RelativeHorizontalPosition.Page, this.pageMargins[3] / 2.0, RelativeVerticalPosition.Page, 0.0, 204.0 - this.pageMargins[3] / 2.0, 792.0, WrapType.None);
            shape1.FillColor = System.Drawing.Color.FromArgb(235, 229, 231);
            shape1.StrokeColor = System.Drawing.Color.FromArgb(235, 229, 231);

            // Without this, the tables that follow would be written into the header.
            builder.MoveToDocumentEnd();
        }
    }
}
