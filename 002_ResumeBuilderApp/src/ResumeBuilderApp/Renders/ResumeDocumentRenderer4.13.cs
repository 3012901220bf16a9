using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        private void RenderResume(DocumentBuilder builder, Resume resume)
        {
            ResumeFormat format = resume.Format;

            columnWidths = GetMargins(format.PageMargin);
            pageCount = LookupStatusCode(format.FontSize);

            builder.PageSetup.PaperSize = PaperSize.Letter;
            builder.PageSetup.TopMargin = columnWidths[0];
            builder.PageSetup.RightMargin = columnWidths[1];
            builder.PageSetup.BottomMargin = columnWidths[2];
            builder.PageSetup.LeftMargin = columnWidths[3];
            // The dark band behind the name is on the first page only.
            builder.PageSetup.DifferentFirstPageHeaderFooter = true;

            builder.Font.Name = ResolveLabel(format.FontFace);
            builder.Font.Size = pageCount;
            builder.ParagraphFormat.Style.Font.Name = ResolveLabel(format.FontFace);
            builder.ParagraphFormat.Style.Font.Size = pageCount;

            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;
        }
    }
}
