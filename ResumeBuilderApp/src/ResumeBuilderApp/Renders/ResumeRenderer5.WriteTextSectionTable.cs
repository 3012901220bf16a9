/*
 * Writes a text section as a one-row table with its borders cleared. The heading sits in a
 * 110-point "SecondaryColorHeader" cell, and the text is inserted as HTML in a "Standard" cell
 * that fills the rest of the content width.
 */
using Aspose.Words;
using Aspose.Words.Tables;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer5 : SectionRenderer
    {
        private static void WriteTextSectionTable(DocumentBuilder builder, TextSection section)
        {
            builder.Write("\n\n");
            Table table = builder.StartTable();
            builder.InsertCell();
            builder.CellFormat.Width = 110;
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = "SecondaryColorHeader";
            builder.Write(section.Heading);
            builder.InsertCell();
            builder.CellFormat.Width = ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 110;
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = "Standard";
            builder.InsertHtml(FormatText(section.Text), true);
            // This sets no space after the paragraph where the cursor sits once the HTML has been
            // inserted.
            builder.ParagraphFormat.SpaceAfter = 0;
            builder.EndRow();
            builder.EndTable();
            table.ClearBorders();
        }
    }
}
