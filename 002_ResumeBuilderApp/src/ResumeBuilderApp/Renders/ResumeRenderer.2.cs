using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Drawing;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer : SectionRenderer
    {
        void BuildDocument(DocumentBuilder builder, Resume resume)
        {
            ResumeFormat format = resume.Format ?? new ResumeFormat() { PageMargin = StringResources.GetString(410), FontSize = StringResources.GetString(389), FontFace = StringResources.GetString(396) };
            columnWidths = GetMargins2(format.PageMargin);
            pageCount = LookupStatusCode(format.FontSize);
            builder.PageSetup.PaperSize = PaperSize.Letter;
            builder.PageSetup.TopMargin = columnWidths[0];
            builder.PageSetup.RightMargin = columnWidths[1];
            builder.PageSetup.BottomMargin = columnWidths[2];
            builder.PageSetup.LeftMargin = columnWidths[3];
            builder.PageSetup.DifferentFirstPageHeaderFooter = true;
            builder.Font.Name = ResolveLabel(format.FontFace);
            builder.Font.Size = pageCount;
            builder.ParagraphFormat.Style.Font.Name = ResolveLabel(format.FontFace);
            builder.ParagraphFormat.Style.Font.Size = LookupStatusCode(format.FontSize);
            builder.CellFormat.LeftPadding = 0;
            builder.CellFormat.RightPadding = 0;
            builder.CellFormat.TopPadding = 0;
            builder.CellFormat.BottomPadding = 0;
            Style style = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(465));
            style.Font.Size = pageCount;
            Style style2 = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(487));
            style2.Font.Size = pageCount * 1.3;
            style2.Font.AllCaps = true;
            style2.ParagraphFormat.SpaceBefore = pageCount * 2;
            style2.ParagraphFormat.SpaceAfter = pageCount;
            Style style3 = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(490));
            style3.Font.Size = pageCount;
            style3.Font.AllCaps = false;
            style3.Font.Bold = true;
            Style style4 = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(502));
            style4.ParagraphFormat.RightIndent = pageCount * 5;
            Border border = style4.ParagraphFormat.Borders[BorderType.Bottom];
            border.Color = Color.Gray;
            border.LineStyle = LineStyle.Single;
            border.LineWidth = 0.75;
        }
    }
}
