/*
 * Prepares the document from the resume's format rather than writing content. It fills the
 * pageMargins and baseFontSize fields, sets Letter paper, the margins and the font, and zeroes
 * cell padding. All pages share one header. It also adds four paragraph styles scaled from
 * baseFontSize. Two heading styles share size and spacing and differ only in the color of their
 * bottom border. Code that reads pageMargins or baseFontSize depends on this having run first.
 */
using System.Drawing;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer2 : SectionRenderer
    {
        private void RenderResume(DocumentBuilder builder, Resume resume)
        {
            // Use a default format when the resume has none.
            ResumeFormat format = resume.Format;
            // Without a format, defaults come from three resource strings.
            if (format is null)
            {
                format = new ResumeFormat();
                format.PageMargin = StringResources.GetString(159);
                format.FontSize = StringResources.GetString(134);
                format.FontFace = StringResources.GetString(129);
            }

            pageMargins = GetPageMargins(format.PageMargin);
            baseFontSize = GetFontSize(format.FontSize);

            // Page setup.
            builder.PageSetup.PaperSize = PaperSize.Letter;
            // The margin array is read as top, right, bottom, left.
            builder.PageSetup.TopMargin = pageMargins[0];
            builder.PageSetup.RightMargin = pageMargins[1];
            builder.PageSetup.BottomMargin = pageMargins[2];
            builder.PageSetup.LeftMargin = pageMargins[3];
            // False means the first page uses the same header and footer as every other page.
            builder.PageSetup.DifferentFirstPageHeaderFooter = false;

            // Font settings.
            builder.Font.Name = GetFontName(format.FontFace);
            builder.Font.Size = baseFontSize;
            builder.ParagraphFormat.Style.Font.Name = GetFontName(format.FontFace);
            // The current paragraph style gets the same font as the builder, so paragraphs that
            // use it match the resume's format.
            builder.ParagraphFormat.Style.Font.Size = GetFontSize(format.FontSize);

            // Cell padding.
            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;

            // Create a set of styles.
            builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(225)).Font.Size = baseFontSize;

            // A heading style at 1.3 times the base size, in capitals: at base 10 it is 13 pt,
            // with line spacing 13, 20 pt of space before and 10 pt after.
            Style headerStyle = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(139));
            headerStyle.Font.Size = baseFontSize * 1.3;
            headerStyle.Font.AllCaps = true;
            headerStyle.ParagraphFormat.LineSpacing = baseFontSize * 1.3;
            headerStyle.ParagraphFormat.SpaceBefore = baseFontSize * 2;
            headerStyle.ParagraphFormat.SpaceAfter = baseFontSize;
            Border headerBorder = headerStyle.ParagraphFormat.Borders[BorderType.Bottom];
            // A 0.75-point gray rule runs under each paragraph in this style.
            headerBorder.Color = Color.FromArgb(102, 102, 102);
            headerBorder.LineStyle = LineStyle.Single;
            headerBorder.LineWidth = 0.75;

            // Same size, capitals and spacing as the style above. Only the bottom rule differs,
            // and it is white.
            Style sidebarHeaderStyle = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(214));
            sidebarHeaderStyle.Font.Size = baseFontSize * 1.3;
            sidebarHeaderStyle.Font.AllCaps = true;
            sidebarHeaderStyle.ParagraphFormat.LineSpacing = baseFontSize * 1.3;
            sidebarHeaderStyle.ParagraphFormat.SpaceBefore = baseFontSize * 2;
            sidebarHeaderStyle.ParagraphFormat.SpaceAfter = baseFontSize;
            Border sidebarHeaderBorder = sidebarHeaderStyle.ParagraphFormat.Borders[BorderType.Bottom];
            sidebarHeaderBorder.Color = Color.White;
            sidebarHeaderBorder.LineStyle = LineStyle.Single;
            sidebarHeaderBorder.LineWidth = 0.75;

            // Body-size bold text. AllCaps is set to false explicitly, while the two heading
            // styles above use capitals.
            Style summaryStyle = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(250));
            summaryStyle.Font.Size = baseFontSize;
            summaryStyle.Font.AllCaps = false;
            summaryStyle.Font.Bold = true;
        }
    }
}
