/*
 * Builds a borderless two-column page. An outer one-cell table with zero padding holds a nested
 * one-row table. RenderResume fills the nested table's first cell and RenderPrimarySections fills
 * its second.
 */
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer : SectionRenderer
    {
        void RenderResumeLayout(DocumentBuilder documentBuilder, Resume resume)
        {
            d(documentBuilder);
            Table table = documentBuilder.StartTable();
            documentBuilder.InsertCell().CellFormat.SetPaddings(0, 0, 0, 0);
            Table nested = documentBuilder.StartTable();
            // With 54-point margins, this first cell is 204 - 54 = 150 points wide and the second
            // is 408 - 54 = 354.
            documentBuilder.InsertCell().CellFormat.Width = (double)(204.0 - this.pageMargins[3]);
            RenderResume(documentBuilder, resume);
            documentBuilder.InsertCell().CellFormat.Width = (double)(408.0 - this.pageMargins[1]);
            RenderPrimarySections(documentBuilder, resume);
            // This closes the nested row and table first, then the outer ones.
            documentBuilder.EndRow();
            documentBuilder.EndTable();
            nested.ClearBorders();
            documentBuilder.EndRow();
            documentBuilder.EndTable();
            table.ClearBorders();
        }
    }
}
