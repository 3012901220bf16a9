/*
 * Draws the header band, then a borderless two-cell table nested in a zero-padding one-cell table.
 * Secondary sections go on the left, 204 points less the left margin wide, and the name and
 * primary sections go on the right, 408 points less the right margin wide.
 */
using Aspose.Words;
using Aspose.Words.Tables;
using Aspose.Words.Drawing;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        void RenderLayout(DocumentBuilder sw, Resume r)
        {
            RenderHeaderBand(sw);
            Table tab = sw.StartTable();
            sw.InsertCell().CellFormat.SetPaddings(0,0,0,0);
            Table tab2 = sw.StartTable();
            sw.InsertCell().CellFormat.Width = 204 - pageMargins[3];
            RenderResumeBody(sw, r);
            sw.InsertCell().CellFormat.Width = 408 - pageMargins[1];
            RenderPrimarySections(sw, r);
            sw.EndRow();
            sw.EndTable();
            tab2.ClearBorders();
            sw.EndRow();
            sw.EndTable();
            tab.ClearBorders();
        }
    }
}
