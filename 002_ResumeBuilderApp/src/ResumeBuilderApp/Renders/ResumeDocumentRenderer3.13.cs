using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        private void RenderResume(DocumentBuilder builder, Resume resume)
        {
            ResumeFormat format = resume.Format;

            columnOffsets = GetMargins3(format.PageMargin);
            currentStep = LookupStatusCode(format.FontSize);

            builder.PageSetup.PaperSize = PaperSize.Letter;
            builder.PageSetup.TopMargin = columnOffsets[0];
            builder.PageSetup.RightMargin = columnOffsets[1];
            builder.PageSetup.BottomMargin = columnOffsets[2];
            builder.PageSetup.LeftMargin = columnOffsets[3];
            builder.PageSetup.DifferentFirstPageHeaderFooter = false;

            builder.Font.Name = ResolveLabel(format.FontFace);
            builder.Font.Size = currentStep;
            builder.ParagraphFormat.Style.Font.Name = ResolveLabel(format.FontFace);
            builder.ParagraphFormat.Style.Font.Size = currentStep;

            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;
        }
    }
}
