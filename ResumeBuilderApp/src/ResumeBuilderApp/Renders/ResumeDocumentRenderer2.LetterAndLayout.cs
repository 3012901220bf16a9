/*
 * Renders a letter by inserting its body as HTML, and lays out a resume as a borderless two-column
 * table nested in one unpadded cell, with the resume on the left and its body on the right.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer2 : SectionRenderer
    {
        private void BuildLetter(DocumentBuilder builder, Letter letter)
        {
            // Clearing first keeps the letter's paragraphs from taking on formatting left by
            // earlier content.
            builder.ParagraphFormat.ClearFormatting();

            builder.InsertHtml(FormatText(letter.Body), true);
        }

        private void RenderResumeTable(DocumentBuilder builder, Resume resume)
        {
            PrepareDocument(builder);

            Table rowTable = builder.StartTable();
            builder.InsertCell().CellFormat.SetPaddings(0, 0, 0, 0);

            // Left column
            Table tableLeft = builder.StartTable();
            // Each column's width is reduced by one entry of pageMargins: the left column by index
            // 1 and the right by index 3.
            builder.InsertCell().CellFormat.Width = 408 - pageMargins[1];
            RenderResume(builder, resume);

            // Right column
            builder.InsertCell().CellFormat.Width = 204 - pageMargins[3];
            WriteResumeBody(builder, resume);

            // The inner table has to be closed before the outer row can end, and borders are
            // cleared on both tables so that no grid lines show.
            builder.EndRow();
            builder.EndTable();
            tableLeft.ClearBorders();
            builder.EndRow();
            builder.EndTable();
            rowTable.ClearBorders();
        }

        private void PrepareDocument(DocumentBuilder builder)
        {
        }
    }
}
