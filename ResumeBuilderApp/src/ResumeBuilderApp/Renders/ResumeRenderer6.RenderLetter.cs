/*
 * Writes a letter's body into the document as HTML under a reset paragraph format and a compact
 * named style.
 */
using Aspose.Words;
using Aspose.Words.Saving;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer6 : SectionRenderer
    {
        private void RenderLetter(DocumentBuilder builder, Letter letter)
        {
            builder.ParagraphFormat.ClearFormatting();

            builder.ParagraphFormat.StyleName = "ResumeTitlesCompact";
            // Passing true makes the inserted HTML take the builder's current formatting,
            // including the style set above.
            builder.InsertHtml(FormatText(letter.Body), true);
        }
    }
}
