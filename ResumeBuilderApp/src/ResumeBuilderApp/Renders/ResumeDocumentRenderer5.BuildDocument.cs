/*
 * Sets up a fresh document from the resume's format: Letter paper and margins, base font, zero
 * cell padding with top alignment, and four new paragraph styles that the section writers can then
 * name. Being static, it reads no instance fields and recomputes margins and sizes each time they
 * are needed.
 */
using System;
using System.Text;
using Aspose.Words;
using Aspose.Words.Tables;
using System.Drawing;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer5 : SectionRenderer
    {
        private static void BuildDocument(DocumentBuilder asposeBuilder, Resume resume)
        {
            ResumeFormat format = resume.Format;
            // A resume without a Format falls back to default margin, size and face values taken
            // from string resources.
            if (format == null)
            {
                format = new ResumeFormat()
                {
                    PageMargin = StringResources.GetString(1889),
                    FontSize = StringResources.GetString(1896),
                    FontFace = StringResources.GetString(1875)
                };
            }

            asposeBuilder.PageSetup.PaperSize = PaperSize.Letter;
            // GetMargins is called once per side; the array is read as top, right, bottom, left.
            asposeBuilder.PageSetup.TopMargin = GetMargins(format.PageMargin)[0];
            asposeBuilder.PageSetup.RightMargin = GetMargins(format.PageMargin)[1];
            asposeBuilder.PageSetup.BottomMargin = GetMargins(format.PageMargin)[2];
            asposeBuilder.PageSetup.LeftMargin = GetMargins(format.PageMargin)[3];

            asposeBuilder.Font.Name = GetFontName(format.FontFace);
            asposeBuilder.Font.Size = GetFontSize(format.FontSize);
            asposeBuilder.ParagraphFormat.Style.Font.Name = GetFontName(format.FontFace);
            asposeBuilder.ParagraphFormat.Style.Font.Size = GetFontSize(format.FontSize);

            asposeBuilder.CellFormat.LeftPadding = 0.0;
            asposeBuilder.CellFormat.RightPadding = 0.0;
            asposeBuilder.CellFormat.TopPadding = 0.0;
            asposeBuilder.CellFormat.BottomPadding = 0.0;
            asposeBuilder.CellFormat.VerticalAlignment = CellVerticalAlignment.Top;

            asposeBuilder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1968)).Font.Size = GetFontSize(format.FontSize);

            Style style = asposeBuilder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1885));
            // One point above the base size, bold, with 7 points after; 11 points when the base
            // size is 10.
            style.Font.Size = GetFontSize(format.FontSize) + 1;
            style.Font.Bold = true;
            ParagraphFormat paragraphFormat5 = style.ParagraphFormat;
            paragraphFormat5.SpaceAfter = 7.0;

            Style lineStyle = asposeBuilder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1977));
            lineStyle.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            lineStyle.ParagraphFormat.SpaceAfter = 10.0;
            // A single black 1-point top border draws a rule above each paragraph that uses this
            // style.
            Border border = lineStyle.ParagraphFormat.Borders[BorderType.Top];
            border.Color = Color.Black;
            border.LineStyle = LineStyle.Single;
            border.LineWidth = 1.0;

            Style titleStyle = asposeBuilder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1859));
            // Four points above the base size, 14 at size 10, bold and left-aligned with 5 points
            // after.
            titleStyle.Font.Size = GetFontSize(format.FontSize) + 4;
            titleStyle.Font.Bold = true;
            titleStyle.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            titleStyle.ParagraphFormat.SpaceAfter = 5.0;
        }
    }
}
