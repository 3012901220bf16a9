using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer2 : SectionRenderer
    {
        void RenderResumeTable(DocumentBuilder builder, Resume resume)
        {
            PrepareDocument(builder);

            Table table = builder.StartTable();
            builder.InsertCell().CellFormat.SetPaddings(0, 0, 0, 0);

            Table tableInsideCell = builder.StartTable(); // Start a table within the outer cell

            builder.InsertCell().CellFormat.Width = 408 - cellOffsets[1]; // Left cell
            RenderResume(builder, resume);

            builder.InsertCell().CellFormat.Width = 204 - cellOffsets[3]; // Right cell
            WriteResumeBody(builder, resume);

            builder.EndRow();
            builder.EndTable(); // End the inner table

            tableInsideCell.ClearBorders();
            builder.EndRow();
            builder.EndTable(); // End the outer table

            table.ClearBorders();
        }
        void PrepareDocument(DocumentBuilder builder)
        {

        }
    }
}
