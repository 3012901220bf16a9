/*
 * Sets up paper size, margins, default font and three named paragraph styles on an Aspose.Words
 * document from the resume's format settings. It stores pageMargins and baseFontSize in fields
 * that later steps read, such as the column widths in RenderResumeLayout and the font sizes in
 * ApplyParagraphStyle, so those steps depend on this having run first.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using Color = System.Drawing.Color;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer : SectionRenderer
    {
        private void ApplyResumeFormat(DocumentBuilder doc, Resume resume)
        {
            var format = resume.Format ?? new ResumeFormat
                         {
                             PageMargin = StringResources.GetString(976),
                             FontSize = StringResources.GetString(987),
                             FontFace = StringResources.GetString(962)
                         };

            pageMargins = GetPageMargins(format.PageMargin);
            baseFontSize = GetFontSize(format.FontSize);

            doc.PageSetup.PaperSize = PaperSize.Letter;
            // Margins are read in top, right, bottom, left order, the order GetPageMargins returns
            // them.
            doc.PageSetup.TopMargin = pageMargins[0];
            doc.PageSetup.RightMargin = pageMargins[1];
            doc.PageSetup.BottomMargin = pageMargins[2];
            doc.PageSetup.LeftMargin = pageMargins[3];
            doc.PageSetup.DifferentFirstPageHeaderFooter = false;

            doc.Font.Name = GetFontName(format.FontFace);
            // This is the builder's current font; the next two lines give the paragraph style the
            // same face and size.
            doc.Font.Size = baseFontSize;
            doc.ParagraphFormat.Style.Font.Name = GetFontName(format.FontFace);
            doc.ParagraphFormat.Style.Font.Size = GetFontSize(format.FontSize);

            // Zero cell paddings let table columns sit flush against each other.
            doc.CellFormat.LeftPadding = 0;
            doc.CellFormat.RightPadding = 0;
            doc.CellFormat.TopPadding = 0;
            doc.CellFormat.BottomPadding = 0;

            doc.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(972)).Font.Size = baseFontSize;

            Style style1 = doc.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(555));
            // These values scale from baseFontSize. For example, a base of 10 gives 13-point text
            // and line spacing, 20 points before and 10 after.
            style1.Font.Size = baseFontSize * 1.3;
            style1.Font.AllCaps = true;
            style1.ParagraphFormat.LineSpacing = baseFontSize * 1.3;
            style1.ParagraphFormat.SpaceBefore = baseFontSize * 2;
            style1.ParagraphFormat.SpaceAfter = baseFontSize;
            Border b = style1.ParagraphFormat.Borders[BorderType.Bottom];
            // Each paragraph in this style gets a grey 0.75-point single line underneath.
            b.Color = Color.FromArgb(102, 102, 102);
            b.LineStyle = LineStyle.Single;
            b.LineWidth = .75;

            // Same settings as the previous style, under another name.
            Style style2 = doc.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(565));
            style2.Font.Size = baseFontSize * 1.3;
            style2.Font.AllCaps = true;
            style2.ParagraphFormat.LineSpacing = baseFontSize * 1.3;
            style2.ParagraphFormat.SpaceBefore = baseFontSize * 2;
            style2.ParagraphFormat.SpaceAfter = baseFontSize;
            Border b2 = style2.ParagraphFormat.Borders[BorderType.Bottom];
            b2.Color = Color.FromArgb(102, 102, 102);
            b2.LineStyle = LineStyle.Single;
            b2.LineWidth = .75;

            // Base size and bold, with all caps turned off.
            Style style = doc.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(548));
            style.Font.Size = baseFontSize;
            style.Font.AllCaps = false;
            style.Font.Bold = true;
        }
    }
}
