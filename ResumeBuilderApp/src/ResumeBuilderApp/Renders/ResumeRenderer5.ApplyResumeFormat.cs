/*
 * Sets up ResumeRenderer5's page and styles. The format falls back to resource defaults when none
 * is set, and the margins, font name and font size are resolved once into locals. These are
 * applied to the page, the builder font and the current paragraph style, and cell padding is
 * zeroed with top vertical alignment. Four named paragraph styles are then added, with sizes
 * derived from the content font size.
 */
using ResumeBuilderApp.Models;
using Aspose.Words;
using Aspose.Words.Tables;
using System.Drawing;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer5 : SectionRenderer
    {
        private static void ApplyResumeFormat(DocumentBuilder builder, Resume resume)
        {
            #region Settings
            // The fallback format lives only in this local, and resume.Format stays null.
            var Format = resume.Format;
            if (Format == null)
            {
                Format = new ResumeFormat
                {
                    PageMargin = StringResources.GetString(1202),
                    FontSize = StringResources.GetString(1213),
                    FontFace = StringResources.GetString(1188),
                };
            }

            // The same margin string is parsed four times; indexes 0 to 3 are read as top, right,
            // bottom and left.
            var cTop = GetMargins(Format.PageMargin)[0];
            var cRight = GetMargins(Format.PageMargin)[1];
            var cBottom = GetMargins(Format.PageMargin)[2];
            var cLeft = GetMargins(Format.PageMargin)[3];
            var ContentFontSize = GetFontSize(Format.FontSize);

            string FontName = GetFontName(Format.FontFace);
            #endregion

            // Page setup.
            builder.PageSetup.PaperSize = PaperSize.Letter;
            builder.PageSetup.TopMargin = cTop;
            builder.PageSetup.RightMargin = cRight;
            builder.PageSetup.BottomMargin = cBottom;
            builder.PageSetup.LeftMargin = cLeft;

            // Default.
            builder.Font.Name = FontName;
            builder.Font.Size = ContentFontSize;
            // This changes the style object of the current paragraph itself, so later paragraphs
            // in that style inherit the font.
            builder.ParagraphFormat.Style.Font.Name = FontName;
            builder.ParagraphFormat.Style.Font.Size = ContentFontSize;

            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;
            // Top alignment makes a short heading cell line up with the first line of a taller
            // body cell beside it.
            builder.CellFormat.VerticalAlignment = CellVerticalAlignment.Top;

            Style contentStyle = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1198));
            contentStyle.Font.Size = ContentFontSize;

            Style headStyle = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1162));
            // The heading style is one point above the content size; 11 gives 12.
            headStyle.Font.Size = ContentFontSize + 1;
            headStyle.Font.Bold = true;

            // Right-aligned style with 10 points after it and a 1-point black single rule above
            // the paragraph.
            Style headTableStyle = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1156));
            headTableStyle.ParagraphFormat.Alignment = ParagraphAlignment.Right;
            headTableStyle.ParagraphFormat.SpaceAfter = 10;
            Border border = headTableStyle.ParagraphFormat.Borders[BorderType.Top];
            border.Color = Color.Black;
            border.LineStyle = LineStyle.Single;
            border.LineWidth = 1;

            Style nameStyle = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1175));
            // The name style is four points above the content size (11 gives 15), bold,
            // right-aligned, with 5 points after it.
            nameStyle.Font.Size = ContentFontSize + 4;
            nameStyle.Font.Bold = true;
            nameStyle.ParagraphFormat.Alignment = ParagraphAlignment.Right;
            nameStyle.ParagraphFormat.SpaceAfter = 5;
        }
    }
}
