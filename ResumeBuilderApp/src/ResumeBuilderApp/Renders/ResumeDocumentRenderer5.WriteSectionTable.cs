/*
 * Writes a titled text section as one borderless table row. The heading goes first in a style
 * looked up from string resources. Then a fixed 80-point first cell and a second cell take the
 * rest of the content width, and the second cell holds the section's body inserted as HTML.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer5 : SectionRenderer
    {
        private static void WriteSectionTable(DocumentBuilder b, TextSection section)
        {
            b.ParagraphFormat.ClearFormatting();
            b.ParagraphFormat.StyleName = StringResources.GetString(2033);
            b.Write(section.Heading);

            // All rows should hide all borders.
            var table = b.StartTable();
            b.InsertCell();
            b.CellFormat.Width = 80;
            b.Write("Heading");
            b.InsertCell();
            // The second cell's width is whatever ComputeContentWidth returns for the current
            // margins, less the first cell's 80 points, so the two cells add up to that width.
            b.CellFormat.Width = ComputeContentWidth(b.PageSetup.LeftMargin, b.PageSetup.RightMargin) - 80;
            b.ParagraphFormat.ClearFormatting();
            b.ParagraphFormat.StyleName = "Normal";

            b.InsertHtml(FormatText(section.Text), true);
            b.ParagraphFormat.SpaceAfter = 0;

            b.EndRow();
            b.EndTable();

            table.ClearBorders();
        }
    }
}
