/*
 * Writes a letter's body as HTML under a paragraph style looked up from string resources, after
 * clearing earlier paragraph formatting.
 */
using ResumeBuilderApp.Models;
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeSectionRenderer : SectionRenderer
    {
        private void RenderLetter(DocumentBuilder builder, Letter _letter)
        {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1583);
            // Passing true makes the inserted HTML use the builder's formatting, so the style set
            // above applies.
            builder.InsertHtml(FormatText(_letter.Body), true);
        }
    }
}
