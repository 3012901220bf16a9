/*
 * Sets up page-wide formatting from the resume's format, falling back to the defaults when the
 * format is null. It records baseFontSize, sets the default paragraph font, and registers the
 * Section, section-title, Title and Column paragraph styles. It also zeroes the builder's cell
 * padding and sets the margins and Letter paper size. It must run before any rendering, because
 * the other methods read baseFontSize and pageMargins and use the style names added here.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using ResumeBuilderApp.Models;
using HtmlAgilityPack;
using System.Drawing;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer2: SectionRenderer
    {
        void ApplyResumeFormat(DocumentBuilder builder, Resume resume)
        {
            var format = resume.Format;

            // A missing format is replaced by one built from the default margin, size and face, so
            // the lookups below always get a value.
            if (format == null)
            {
                format = new ResumeFormat
                {
                    PageMargin = DEFAULT_MARGIN,
                    FontSize = DEFAULT_FONT_SIZE,
                    FontFace = DEFAULT_FONT_FACE
                };
            }

            baseFontSize = GetFontSize(format.FontSize);

            // PAGE
            var style = builder.ParagraphFormat.Style;
            // This is the style of the builder's current paragraph, so text that falls back to
            // that style uses the chosen face and size.
            style.Font.Name = GetFontName(format.FontFace);
            style.Font.Size = GetFontSize(format.FontSize);
            // The builder's direct font is set too, because text written before any style is
            // applied uses it.
            builder.Font.Name = GetFontName(format.FontFace);
            builder.Font.Size = baseFontSize;

            // SECTION
            var sectionStyle = builder.Document.Styles.Add(StyleType.Paragraph, "Section");
            sectionStyle.Font.Size = baseFontSize;

            // SECTION TITLE
            var sectionTitleStyle = builder.Document.Styles.Add(StyleType.Paragraph, CSS_SECTION);
            sectionTitleStyle.Font.Size = baseFontSize;
            sectionTitleStyle.Font.AllCaps = false;
            sectionTitleStyle.Font.Bold = true;

            // TITLE - PAGE HEADER
            var headerStyle = builder.Document.Styles.Add(StyleType.Paragraph, "Title");
            // 1.3 times the base size, so a base of 10 gives a 13-point title.
            headerStyle.Font.Size = baseFontSize * 1.3;
            headerStyle.Font.AllCaps = true;
            // Exact line spacing equal to the font size keeps the shaded band one text line tall,
            // 13 points in the example above.
            headerStyle.ParagraphFormat.LineSpacing = headerStyle.Font.Size;
            headerStyle.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
            // With a base of 10 this gives 20 points before the title and 10 points after it.
            headerStyle.ParagraphFormat.SpaceBefore = baseFontSize * 2;
            headerStyle.ParagraphFormat.SpaceAfter = baseFontSize;

            // SECTION BORDER PARAGRAPH
            headerStyle.ParagraphFormat.Shading.BackgroundPatternColor = Color.FromArgb(222, 222, 222);

            // Top and bottom border distance
            headerStyle.ParagraphFormat.Borders[BorderType.Top].DistanceFromText = 6;
            // The top and bottom border distances (6 and 4 points) control how far those borders
            // sit from the title text.
            headerStyle.ParagraphFormat.Borders[BorderType.Bottom].DistanceFromText = 4;


            // COLUMN
            var columnStyle = builder.Document.Styles.Add(StyleType.Paragraph, "Column");
            // The builder's cell padding is zeroed here, before any table exists, so the layout
            // cells start unpadded. Later steps set padding per column.
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;
            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            // Column repeats the Title settings: 1.3 times the base size, caps, exact spacing,
            // gray shading and the same border distances.
            columnStyle.Font.Size = baseFontSize * 1.3;
            columnStyle.Font.AllCaps = true;
            columnStyle.ParagraphFormat.SpaceBefore = baseFontSize * 2;
            columnStyle.ParagraphFormat.SpaceAfter = baseFontSize;
            columnStyle.ParagraphFormat.LineSpacing = columnStyle.Font.Size;
            columnStyle.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
            columnStyle.ParagraphFormat.Shading.BackgroundPatternColor = Color.FromArgb(222, 222, 222);
            columnStyle.ParagraphFormat.Borders[BorderType.Top].DistanceFromText = 6;
            columnStyle.ParagraphFormat.Borders[BorderType.Bottom].DistanceFromText = 4;
                        
            // PAGE SETUP
            pageMargins = GetPageMargins(format.PageMargin);
            // The margins array is ordered top, right, bottom, left, and the column-width code
            // relies on that order.
            builder.PageSetup.TopMargin = pageMargins[0];
            builder.PageSetup.RightMargin = pageMargins[1];
            builder.PageSetup.BottomMargin = pageMargins[2];
            builder.PageSetup.LeftMargin = pageMargins[3];
            builder.PageSetup.DifferentFirstPageHeaderFooter = false;
            // Letter paper is 612 points wide, which equals the 408 + 204 split that the column
            // widths are built from.
            builder.PageSetup.PaperSize = PaperSize.Letter;
        }
    }
}
