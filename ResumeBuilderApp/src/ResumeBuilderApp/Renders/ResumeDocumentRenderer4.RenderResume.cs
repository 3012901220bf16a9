/*
 * Reads the resume's format into the shared pageMargins and baseFontSize fields and applies them:
 * a Letter page with those margins, the builder font and current style font, and zero cell
 * padding. RenderHeaderBand and RenderLayout read those fields, so this runs first.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        private void RenderResume(DocumentBuilder builder, Resume resume)
        {
            ResumeFormat format = resume.Format;

            pageMargins = GetMargins(format.PageMargin);
            baseFontSize = GetFontSize(format.FontSize);

            builder.PageSetup.PaperSize = PaperSize.Letter;
            // pageMargins is read as top, right, bottom, left; RenderHeaderBand adds the top
            // margin to the band height.
            builder.PageSetup.TopMargin = pageMargins[0];
            builder.PageSetup.RightMargin = pageMargins[1];
            builder.PageSetup.BottomMargin = pageMargins[2];
            builder.PageSetup.LeftMargin = pageMargins[3];
            // The dark band behind the name is on the first page only.
            builder.PageSetup.DifferentFirstPageHeaderFooter = true;

            builder.Font.Name = GetFontName(format.FontFace);
            builder.Font.Size = baseFontSize;
            builder.ParagraphFormat.Style.Font.Name = GetFontName(format.FontFace);
            builder.ParagraphFormat.Style.Font.Size = baseFontSize;

            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;
        }
    }
}
