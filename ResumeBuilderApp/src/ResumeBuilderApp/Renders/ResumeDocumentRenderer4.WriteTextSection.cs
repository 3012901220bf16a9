/*
 * Writes a text section into a Word document as a styled heading paragraph, followed by the
 * section's formatted text inserted as HTML.
 */
using System.Text;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        private void WriteTextSection(Aspose.Words.DocumentBuilder builder, ResumeBuilderApp.Models.TextSection section, bool compact = false)
        {
            ApplyStyle(builder, compact ? StringResources.GetString(3596) : StringResources.GetString(3613));
            builder.Write(section.Heading);
            // Ends the heading paragraph so the body style applies only to the text below it.
            builder.InsertParagraph();
            ApplyStyle(builder, StringResources.GetString(3711));
            // Passing true makes the inserted HTML use the builder's current body formatting.
            builder.InsertHtml(SectionRenderer.FormatText(section.Text), true);
            builder.ParagraphFormat.SpaceAfter = 0;
        }
    }
}
