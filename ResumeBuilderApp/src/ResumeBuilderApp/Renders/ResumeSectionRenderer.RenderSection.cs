/*
 * Writes a text section: a heading paragraph, then the formatted section text inserted as HTML in
 * a resource-named style.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using ResumeBuilderApp.Models;
using System.Drawing.Imaging;
using Xamarin.Forms;

namespace ResumeBuilderApp.Renders

{
    partial class ResumeSectionRenderer : SectionRenderer
    {
        private void RenderSection(DocumentBuilder builder, TextSection item)
        {
            builder.ParagraphFormat.ClearFormatting();
            // Heading is two points above the body size, baseFontSize.
            builder.Font.Size = baseFontSize + 2;
            builder.Write(item.Heading);
            builder.Font.Size = baseFontSize;
            builder.InsertBreak(BreakType.ParagraphBreak);
            // Set after the break so the style reaches only the body, not the heading.
            builder.ParagraphFormat.StyleName = StringResources.GetString(1703);
            builder.InsertHtml(SectionRenderer.FormatText(item.Text), true);
            // Reset so this style does not leak into whatever is written next.
            builder.ParagraphFormat.ClearFormatting();
        }
    }
}
