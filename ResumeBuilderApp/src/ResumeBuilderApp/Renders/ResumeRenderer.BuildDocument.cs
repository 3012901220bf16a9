/*
 * Prepares a fresh document from the resume's format. It picks page margins and a base font size
 * and stores them in the pageMargins and baseFontSize fields. It then applies Letter paper, the
 * margins, the font and zero cell padding to the builder, and adds four paragraph styles whose
 * sizes and spacing scale from baseFontSize. Layout and section code read those fields, so this
 * has to run before them.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Drawing;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer : SectionRenderer
    {
        void BuildDocument(DocumentBuilder builder, Resume resume)
        {
            // A resume without a format gets defaults from string resources, so the code below
            // never reads a null format.
            ResumeFormat format = resume.Format ?? new ResumeFormat() { PageMargin = StringResources.GetString(410), FontSize = StringResources.GetString(389), FontFace = StringResources.GetString(396) };
            pageMargins = GetPageMargins(format.PageMargin);
            baseFontSize = GetFontSize(format.FontSize);
            builder.PageSetup.PaperSize = PaperSize.Letter;
            // The margin array is read as top, right, bottom, left.
            builder.PageSetup.TopMargin = pageMargins[0];
            builder.PageSetup.RightMargin = pageMargins[1];
            builder.PageSetup.BottomMargin = pageMargins[2];
            builder.PageSetup.LeftMargin = pageMargins[3];
            // The first page gets its own header, so anything placed in the first-page header
            // shows on that page only.
            builder.PageSetup.DifferentFirstPageHeaderFooter = true;
            builder.Font.Name = GetFontName(format.FontFace);
            builder.Font.Size = baseFontSize;
            // The current paragraph style gets the same font name and size as the builder font, so
            // paragraphs that use it start from the resume's format.
            builder.ParagraphFormat.Style.Font.Name = GetFontName(format.FontFace);
            builder.ParagraphFormat.Style.Font.Size = GetFontSize(format.FontSize);
            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;
            Style style = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(465));
            style.Font.Size = baseFontSize;
            Style style2 = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(487));
            // With baseFontSize 10, this style is 13 pt, with 20 pt of space before and 10 pt
            // after.
            style2.Font.Size = baseFontSize * 1.3;
            style2.Font.AllCaps = true;
            style2.ParagraphFormat.SpaceBefore = baseFontSize * 2;
            style2.ParagraphFormat.SpaceAfter = baseFontSize;
            Style style3 = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(490));
            style3.Font.Size = baseFontSize;
            style3.Font.AllCaps = false;
            style3.Font.Bold = true;
            Style style4 = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(502));
            // The right indent is five base sizes, 50 pt at base 10, so the gray bottom border
            // stops short of the right edge.
            style4.ParagraphFormat.RightIndent = baseFontSize * 5;
            Border border = style4.ParagraphFormat.Borders[BorderType.Bottom];
            border.Color = Color.Gray;
            border.LineStyle = LineStyle.Single;
            border.LineWidth = 0.75;
        }
    }
}
