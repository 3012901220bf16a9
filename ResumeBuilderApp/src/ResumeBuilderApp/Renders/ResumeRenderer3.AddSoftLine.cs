/*
 * Writes a text section as a styled heading paragraph, then its body inserted as HTML.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer3 : SectionRenderer
    {
        static void AddSoftLine(DocumentBuilder builder, TextSection section)
        {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1528);
            builder.Write(section.Heading);
            builder.InsertBreak(BreakType.ParagraphBreak);

            // Reset so heading formatting does not carry into the body.
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1518);
            // True makes the HTML take the builder's formatting, including the style set above.
            builder.InsertHtml(FormatText(section.Text), true);
        }
    }
}
