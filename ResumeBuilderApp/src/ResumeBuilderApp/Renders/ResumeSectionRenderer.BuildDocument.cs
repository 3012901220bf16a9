/*
 * Sets up the page and the default text formatting from the résumé's format before any section is
 * written: base font size, Letter paper, margins, font face and zero cell padding.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeSectionRenderer : SectionRenderer
    {
        private void BuildDocument(DocumentBuilder builder, Resume resume)
        {
            ResumeFormat format = resume.Format;

            // The base font size the writers size their text from.
            baseFontSize = GetFontSize(format.FontSize);

            builder.PageSetup.PaperSize = PaperSize.Letter;
            // GetMargins returns four values in top, right, bottom, left order. Letter paper
            // matches the 612-point width that ComputeContentWidth assumes.
            builder.PageSetup.TopMargin = GetMargins(format.PageMargin)[0];
            builder.PageSetup.RightMargin = GetMargins(format.PageMargin)[1];
            builder.PageSetup.BottomMargin = GetMargins(format.PageMargin)[2];
            builder.PageSetup.LeftMargin = GetMargins(format.PageMargin)[3];

            builder.Font.Name = GetFontName(format.FontFace);
            builder.Font.Size = baseFontSize;
            builder.ParagraphFormat.Style.Font.Name = GetFontName(format.FontFace);
            builder.ParagraphFormat.Style.Font.Size = baseFontSize;

            // Zero padding lets the table cells built by the section writers line up with the page
            // margins.
            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;
        }
    }
}
