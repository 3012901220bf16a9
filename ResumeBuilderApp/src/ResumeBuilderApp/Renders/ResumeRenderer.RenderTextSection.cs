/*
 * Writes a text section: a formatted heading paragraph, then the section's text inserted as HTML,
 * leaving spacing after at zero.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer : SectionRenderer
    {
        private void RenderTextSection(DocumentBuilder builder, TextSection section)
        {
            FormatParagraph(builder, StringResources.GetString(30));
            builder.Write(section.Heading);
            builder.InsertParagraph();
            FormatParagraph(builder, StringResources.GetString(5));
            // True applies the builder's current formatting to the inserted HTML.
            builder.InsertHtml(FormatText(section.Text), true);
            builder.ParagraphFormat.SpaceAfter = 0.0;
        }
    }
}
