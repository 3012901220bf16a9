/*
 * Builds a borderless two-column layout as a table nested inside a one-cell table with zero
 * padding.
 */
namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        private void RenderTwoColumnLayout(Aspose.Words.DocumentBuilder builder, Models.Resume resume)
        {
            CreateColour(builder);
            Aspose.Words.Tables.Table bigTable = builder.StartTable();
            builder.InsertCell().CellFormat.SetPaddings(0, 0, 0, 0);
            Aspose.Words.Tables.Table leftTable = builder.StartTable();
            // 408 and 204 add up to 612 points, the width of a Letter page; with 36-point margins
            // the columns are 372 and 168 points wide.
            builder.InsertCell().CellFormat.Width = 408 - pageMargins[1];
            RenderResume2(builder, resume);
            builder.InsertCell().CellFormat.Width = 204 - pageMargins[3];
            WriteResume(builder, resume);
            builder.EndRow();
            builder.EndTable();
            leftTable.ClearBorders();
            builder.EndRow();
            builder.EndTable();
            bigTable.ClearBorders();
        }
    }
}
